/*
 * A dialog that the caller fills before showing it: lbl______NDC takes the item's details and
 * dgvList takes the vendor rows, which is why both are public.
 */
using System;
using System.Windows.Forms;

namespace DrateFen.POS
{
    /// <summary>
    /// The vendors' costs found online for an item (opened by the one-click item screen's online
    /// price look-up): the item's details in lbl______NDC and one row per vendor in dgvList.
    /// </summary>
    public class OnlineDBCostPopup : Form
    {
        public Label lbl______NDC;
        public DataGridView dgvList;
        private Button btnClose;
        private System.ComponentModel.IContainer components = null;

        public OnlineDBCostPopup()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnClose is the CancelButton and has DialogResult Cancel, so pressing Esc or Close ends
        /// the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl______NDC = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl______NDC
            // 
            this.lbl______NDC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl______NDC.Location = new System.Drawing.Point(12, 9);
            this.lbl______NDC.Name = "lbl______NDC";
            this.lbl______NDC.Size = new System.Drawing.Size(636, 96);
            this.lbl______NDC.TabIndex = 0;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(12, 108);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.Size = new System.Drawing.Size(636, 250);
            this.dgvList.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(557, 364);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 27);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // OnlineDBCostPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(660, 400);
            this.Controls.Add(this.lbl______NDC);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "OnlineDBCostPopup";
            this.Text = "Online Cost";
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
