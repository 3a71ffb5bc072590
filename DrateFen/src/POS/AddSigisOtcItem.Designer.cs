namespace DrateFen.POS
{
    partial class AddSigisOtcItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpEligibiltyVarification = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnInvoiceImport = new System.Windows.Forms.Button();
            this.dgvInvoice = new System.Windows.Forms.DataGridView();
            this.grpEligibiltyVarification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).BeginInit();
            this.SuspendLayout();
            // 
            // grpEligibiltyVarification
            // 
            this.grpEligibiltyVarification.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpEligibiltyVarification.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grpEligibiltyVarification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpEligibiltyVarification.Controls.Add(this.btnInvoiceImport);
            this.grpEligibiltyVarification.Controls.Add(this.label1);
            this.grpEligibiltyVarification.Location = new System.Drawing.Point(6, 6);
            this.grpEligibiltyVarification.Name = "grpEligibiltyVarification";
            this.grpEligibiltyVarification.Size = new System.Drawing.Size(987, 41);
            this.grpEligibiltyVarification.TabIndex = 184;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Import Sigis Eligible Item";
            // 
            // btnInvoiceImport
            // 
            this.btnInvoiceImport.Location = new System.Drawing.Point(437, 8);
            this.btnInvoiceImport.Name = "btnInvoiceImport";
            this.btnInvoiceImport.Size = new System.Drawing.Size(111, 23);
            this.btnInvoiceImport.TabIndex = 6;
            this.btnInvoiceImport.Text = "Item &Import";
            this.btnInvoiceImport.UseVisualStyleBackColor = true;
            this.btnInvoiceImport.Click += new System.EventHandler(this.btnInvoiceImport_Click);
            // 
            // dgvInvoice
            // 
            this.dgvInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoice.Location = new System.Drawing.Point(6, 50);
            this.dgvInvoice.Name = "dgvInvoice";
            this.dgvInvoice.Size = new System.Drawing.Size(987, 509);
            this.dgvInvoice.TabIndex = 185;
            this.dgvInvoice.TabStop = false;
            // 
            // AddSigisOtcItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 678);
            this.Controls.Add(this.dgvInvoice);
            this.Controls.Add(this.grpEligibiltyVarification);
            this.Name = "AddSigisOtcItem";
            this.Text = "AddSigisOtcItem";
            this.grpEligibiltyVarification.ResumeLayout(false);
            this.grpEligibiltyVarification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel grpEligibiltyVarification;
        private System.Windows.Forms.Button btnInvoiceImport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvInvoice;
    }
}
