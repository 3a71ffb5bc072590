/*
 * Shows the open card batch and settles it through one of two paths, chosen by the global
 * PaymentGatway value. Gateway "1" uses Monetra UniTerm's open batch list and settlement. Any
 * other value uses the processor that FactoryProcessCard returns for the form's Config, with
 * ManageBatch code 30 to read the batch and code 31 to close it. The card type combo, passed as
 * text to ManageBatch, is shown only when credit and debit settings differ. Each settle attempt,
 * even one that fails, is followed by a fresh ShowBatch.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.CardProcess;

namespace DrateFen.PCCharge
{
    /// <summary>
    /// Reports ▸ Card Processor Batches with the other gateways: lists the open batch and settles
    /// it. Gateway "1" asks Monetra UniTerm (GetOpenBatchList, ProcessBatchSettlement); otherwise
    /// PCCharge through the processor FactoryProcessCard picks (ManageBatch 30 shows the batch, 31
    /// closes it), for the card type chosen when credit and debit go to different merchants.
    /// </summary>
    public class Batch : Form
    {
        private Label label1;
        private Label lblCardType;
        private ComboBox cboCardType;
        private DataGridView dgvBatch;
        private Button btnSettle;
        private Button btnClose;
        /// <summary>
        /// Built on the first load from the signed-in user, then reused by ShowBatch and
        /// btnSettle_Click.
        /// </summary>
        private Config config;

        public Batch()
        {
            Tag = true;
            InitializeComponent();
        }

        private void Batch_Load(object sender, EventArgs e)
        {
            // Created only when missing, so a second load keeps the same settings object.
            if (config == null)
                config = new Config("", GlobalData.GlobalVariables.UserRID.ToString());
            // As on the card report: the card type is asked only when credit and debit use a
            // different processor or merchant number.
            if (GlobalData.GlobalVariables.PaymentGatway != "1" && (config.glbCreditCardProcessor != config.glbDebitCardProcessor || config.glbCreditCardMerchantNum != config.glbDebitCardMerchantNum))
            {
                cboCardType.Visible = true;
                lblCardType.Visible = true;
            }
            // Index 0 is "CreditCard". It is selected even when the combo stays hidden, so
            // ManageBatch then always gets "CreditCard".
            cboCardType.SelectedIndex = 0;
            ShowBatch();
        }

        private void ShowBatch()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (GlobalData.GlobalVariables.PaymentGatway == "1")
                {
                    string errormsg;
                    // A null table means the call failed. The grid is bound to null and errormsg
                    // explains why.
                    DataTable OpenBatch = new MonetraUniterm().GetOpenBatchList(out errormsg);
                    dgvBatch.DataSource = OpenBatch;
                    if (OpenBatch == null)
                        Validation.v.MsgBox(errormsg);
                }
                else
                {
                    // The grid is emptied first, so any path below that does not bind a table
                    // leaves it blank.
                    dgvBatch.DataSource = null;
                    // Code 30 asks the processor for the open batch of the chosen card type.
                    ProcessResult result = FactoryProcessCard.getProcessor(config).ManageBatch(30, cboCardType.Text);
                    // A null result means no reply. Isvalidation carries a message in Result
                    // instead of batch figures.
                    if (result == null)
                    {
                        Validation.v.MsgBox("No Response Generated");
                    }
                    else if (result.Isvalidation)
                    {
                        Validation.v.MsgBox(result.Result);
                    }
                    else
                    {
                        // The processor's reply becomes a single-row table with ItemCount and
                        // Balance, so the grid shows it like the Monetra list.
                        DataTable OpenBatch = new DataTable();
                        OpenBatch.Columns.Add("ItemCount");
                        OpenBatch.Columns.Add("Balance");
                        OpenBatch.Rows.Add(result.ItemCount, result.Balances);
                        dgvBatch.DataSource = OpenBatch;
                    }
                }
                ClsGeneral.DgvSetting(dgvBatch, false, "", "");
                dgvBatch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Batch", "ShowBatch", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void btnSettle_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, for example after a failed or empty batch
            // read, so there is nothing to settle.
            if (dgvBatch.CurrentRow == null)
            {
                Validation.v.MsgBox("No Open Batch Found..!!");
                return;
            }
            if (Validation.v.MsgBoxWarningYesNo("Do you want to settle the batch..?") != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                if (GlobalData.GlobalVariables.PaymentGatway == "1")
                {
                    string errormsg;
                    // The Monetra path settles the batch number in the current row's BatchNum
                    // column, and sends the pharmacy name along with it.
                    Hashtable htList = new MonetraUniterm().ProcessBatchSettlement(dgvBatch.CurrentRow.Cells["BatchNum"].Value.ToString().Trim(), GlobalData.GlobalVariables.PharmacyName.Trim(), out errormsg);
                    // A null table means no reply. Otherwise errormsg is shown with the verbiage
                    // entry of the reply.
                    if (htList == null)
                        Validation.v.MsgBox("No Response Generated\r\n" + errormsg);
                    else
                        Validation.v.MsgBox(errormsg + "\r\n" + htList["verbiage"]);
                }
                else
                {
                    // Code 31 closes the batch for the chosen card type. The reply gives the batch
                    // number, status, item count and balance shown below.
                    ProcessResult result = FactoryProcessCard.getProcessor(config).ManageBatch(31, cboCardType.Text);
                    if (result == null)
                        Validation.v.MsgBox("No Response Generated");
                    else if (result.Isvalidation)
                        Validation.v.MsgBox(result.Result);
                    else
                        Validation.v.MsgBox("Result : " + result.Result + "\r\nBatch No : " + result.BatchNumber + "\r\nStatus : " + result.Status + "\r\nItem Count : " + result.ItemCount + "\r\nBalance : " + result.Balances);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Batch", "btnSettle_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
            // This runs after the catch, so the grid is re-read after every settle attempt,
            // including one that threw. Declining the confirmation returns before this point.
            ShowBatch();
        }

        /// <summary>
        /// Changing the card type re-reads the batch for that type's merchant.
        /// </summary>
        private void cboCardType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ShowBatch();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it.
            Dispose();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lblCardType = new System.Windows.Forms.Label();
            this.cboCardType = new System.Windows.Forms.ComboBox();
            this.dgvBatch = new System.Windows.Forms.DataGridView();
            this.btnSettle = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatch)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 11);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Card Processor Batches";
            // 
            // lblCardType
            // 
            this.lblCardType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardType.Location = new System.Drawing.Point(4, 44);
            this.lblCardType.Name = "lblCardType";
            this.lblCardType.Size = new System.Drawing.Size(47, 16);
            this.lblCardType.TabIndex = 1;
            this.lblCardType.Text = "TYPE";
            this.lblCardType.Visible = false;
            // 
            // cboCardType
            // 
            this.cboCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCardType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCardType.Items.AddRange(new object[] {
            "CreditCard",
            "DebitCard"});
            this.cboCardType.Location = new System.Drawing.Point(56, 41);
            this.cboCardType.Name = "cboCardType";
            this.cboCardType.Size = new System.Drawing.Size(83, 21);
            this.cboCardType.TabIndex = 2;
            this.cboCardType.Visible = false;
            this.cboCardType.SelectionChangeCommitted += new System.EventHandler(this.cboCardType_SelectionChangeCommitted);
            // 
            // btnSettle
            // 
            this.btnSettle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.btnSettle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettle.ForeColor = System.Drawing.Color.White;
            this.btnSettle.Location = new System.Drawing.Point(748, 38);
            this.btnSettle.Name = "btnSettle";
            this.btnSettle.Size = new System.Drawing.Size(107, 24);
            this.btnSettle.TabIndex = 3;
            this.btnSettle.Text = "&Settle Batch";
            this.btnSettle.UseVisualStyleBackColor = false;
            this.btnSettle.Click += new System.EventHandler(this.btnSettle_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(858, 38);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(107, 24);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvBatch
            // 
            this.dgvBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBatch.BackgroundColor = System.Drawing.Color.White;
            this.dgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBatch.Location = new System.Drawing.Point(4, 70);
            this.dgvBatch.MultiSelect = false;
            this.dgvBatch.Name = "dgvBatch";
            this.dgvBatch.Size = new System.Drawing.Size(961, 511);
            this.dgvBatch.TabIndex = 5;
            // 
            // Batch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 585);
            this.Controls.Add(this.dgvBatch);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSettle);
            this.Controls.Add(this.cboCardType);
            this.Controls.Add(this.lblCardType);
            this.Controls.Add(this.label1);
            this.Name = "Batch";
            this.Text = "Card Processor Batches";
            this.Load += new System.EventHandler(this.Batch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
