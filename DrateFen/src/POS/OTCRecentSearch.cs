/*
 * Shows a caller-supplied table of recent OTC searches in a grid and lets the user pick one item
 * from it. The caller must fill DtOTC before the form loads, and the Load handler binds it and
 * sizes a fixed set of named columns. Double-clicking a data row copies that row's hidden
 * OTCItemID into OtcItemID and closes the form. Cancel or Escape closes it with OtcItemID left
 * empty, so that field alone tells which item was picked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DrateFen.BLL;

namespace DrateFen.POS
{
    public class OTCRecentSearch : Form
    {
        /// <summary>
        /// Scratch array shared by the focus handlers; each call overwrites it with the controls
        /// found under the sender's name.
        /// </summary>
        Control[] Allctrls = null;

        /// <summary>
        /// Must be assigned before the form loads; if it is null, reading Rows in the Load handler
        /// throws and the message is shown instead of a grid.
        /// </summary>
        public System.Data.DataTable DtOTC = null;
        private DataGridView dgvSearchFamMember;
        private Panel panel1;
        private Button btncancel;
        private Label label1____________;
        private LinkLabel linkLabel1;

        /// <summary>
        /// Stays empty unless a data row is double-clicked, so an empty value after the form closes
        /// means nothing was chosen.
        /// </summary>
        public string OtcItemID = "";
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public OTCRecentSearch()
        {
            // Tag is set to true without condition; unlike the category form, this one does no
            // rights check before building its controls.
            Tag = true;
            InitializeComponent();
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Find searches nested controls too, and only the first control matching the name gets
            // the highlight colour.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void btnReport_Enter(object sender, EventArgs e)
        {

        }
        private void btnReport_Leave(object sender, EventArgs e)
        {

        }
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {

        }
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {

        }
        private void OTCRecentSearch_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // With zero rows the grid is left unbound and no columns are touched. Every column
                // named below must exist in DtOTC, since a missing name makes the indexer return
                // null and the next property access throws into the catch.
                if (DtOTC.Rows.Count > 0)
                {
                    dgvSearchFamMember.DataSource = DtOTC;
                    ClsGeneral.DgvSetting(dgvSearchFamMember, false, "", "SNo,Primary");
                    
                    dgvSearchFamMember.Columns["OTCItemID"].Visible = false;


                    dgvSearchFamMember.Columns["SNo"].Width = 20;
                    dgvSearchFamMember.Columns["SNo"].HeaderText = "";
                    dgvSearchFamMember.Columns["ItemName"].Width = 140;
                    dgvSearchFamMember.Columns["Mfg"].Width = 100;                    
                    dgvSearchFamMember.Columns["Price"].Width = 50;
                    dgvSearchFamMember.Columns["Tax"].Width = 40;
                    dgvSearchFamMember.Columns["BarCode"].Width = 65;
                    dgvSearchFamMember.Columns["UPC"].Width = 65;
                    dgvSearchFamMember.Columns["NDC"].Width = 65;                   
                    dgvSearchFamMember.Columns["QOH"].Width = 45;
                    
                    dgvSearchFamMember.Columns["SearchBy"].Width =100;
                    dgvSearchFamMember.Columns["Date"].Width = 100;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs whether or not binding succeeded; because Cancel gets focus, pressing Enter
                // right away closes the form without a pick.
                Cursor.Current = Cursors.Default;
                btncancel.Focus();
                btncancel.Select();
            }
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvSearchFamMember_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                
            }
            catch
            {


            }
        }

        private void dgvSearchFamMember_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // RowIndex -1 is the column header and ColumnIndex -1 the row header; clicks there
                // are ignored.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    OtcItemID = dgvSearchFamMember.Rows[e.RowIndex].Cells["OTCItemID"].Value.ToString().Trim();
                    // Close on a modal form leaves DialogResult as Cancel, so OtcItemID, not
                    // DialogResult, distinguishes a pick from a cancel.
                    Close();
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvSearchFamMember = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1____________ = new System.Windows.Forms.Label();
            this.btncancel = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchFamMember)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSearchFamMember
            // 
            this.dgvSearchFamMember.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchFamMember.Location = new System.Drawing.Point(4, 46);
            this.dgvSearchFamMember.Name = "dgvSearchFamMember";
            this.dgvSearchFamMember.Size = new System.Drawing.Size(919, 482);
            this.dgvSearchFamMember.TabIndex = 1;
            this.dgvSearchFamMember.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchFamMember_CellClick);
            this.dgvSearchFamMember.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchFamMember_CellDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Lavender;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.label1____________);
            this.panel1.Controls.Add(this.btncancel);
            this.panel1.Location = new System.Drawing.Point(4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(919, 38);
            this.panel1.TabIndex = 2;
            // 
            // label1____________
            // 
            this.label1____________.AutoSize = true;
            this.label1____________.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1____________.Location = new System.Drawing.Point(4, 6);
            this.label1____________.Name = "label1____________";
            this.label1____________.Size = new System.Drawing.Size(194, 22);
            this.label1____________.TabIndex = 25;
            this.label1____________.Text = "OTC Search History";
            // 
            // btncancel
            // 
            this.btncancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btncancel.Location = new System.Drawing.Point(839, 5);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(72, 27);
            this.btncancel.TabIndex = 18;
            this.btncancel.Text = "&Cancel";
            this.btncancel.UseVisualStyleBackColor = true;
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            this.btncancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btncancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btncancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btncancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(400, 11);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(224, 13);
            this.linkLabel1.TabIndex = 26;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Double click on row to select otc item for sale.";
            // 
            // OTCRecentSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CancelButton = this.btncancel;
            this.ClientSize = new System.Drawing.Size(928, 532);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvSearchFamMember);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OTCRecentSearch";
            this.Text = "PatientFamily";
            this.Load += new System.EventHandler(this.OTCRecentSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchFamMember)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
