namespace DrateFen
{
    partial class Printing
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPrinting = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPOSPrinter = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDefaultPrinter = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRegRecPrintNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCCRecPrintNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtChgRecPrintNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtChargeAccCCRecprint = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtChargeAccPayRecPrint = new System.Windows.Forms.TextBox();
            this.grpPrinting.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPrinting
            // 
            this.grpPrinting.BackgroundImage = global::DrateFen.Properties.Resources.panel_blue;
            this.grpPrinting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grpPrinting.Controls.Add(this.label10);
            this.grpPrinting.Controls.Add(this.btnSave);
            this.grpPrinting.Controls.Add(this.btnCancel);
            this.grpPrinting.Controls.Add(this.label1);
            this.grpPrinting.Controls.Add(this.cmbPOSPrinter);
            this.grpPrinting.Controls.Add(this.label2);
            this.grpPrinting.Controls.Add(this.cmbDefaultPrinter);
            this.grpPrinting.Controls.Add(this.label3);
            this.grpPrinting.Controls.Add(this.txtRegRecPrintNo);
            this.grpPrinting.Controls.Add(this.label4);
            this.grpPrinting.Controls.Add(this.txtCCRecPrintNo);
            this.grpPrinting.Controls.Add(this.label5);
            this.grpPrinting.Controls.Add(this.txtChgRecPrintNo);
            this.grpPrinting.Controls.Add(this.label6);
            this.grpPrinting.Controls.Add(this.txtChargeAccCCRecprint);
            this.grpPrinting.Controls.Add(this.label7);
            this.grpPrinting.Controls.Add(this.txtChargeAccPayRecPrint);
            this.grpPrinting.Location = new System.Drawing.Point(54, 12);
            this.grpPrinting.Name = "grpPrinting";
            this.grpPrinting.Size = new System.Drawing.Size(806, 560);
            this.grpPrinting.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(3, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(140, 20);
            this.label10.TabIndex = 17;
            this.label10.Text = "Printer Settings";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(40, 57);
            this.label1.Name = "label1";
            this.label1.TabIndex = 20;
            this.label1.Text = "POS Printer";
            // 
            // cmbPOSPrinter
            // 
            this.cmbPOSPrinter.Location = new System.Drawing.Point(260, 54);
            this.cmbPOSPrinter.Name = "cmbPOSPrinter";
            this.cmbPOSPrinter.Size = new System.Drawing.Size(300, 21);
            this.cmbPOSPrinter.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(40, 87);
            this.label2.Name = "label2";
            this.label2.TabIndex = 21;
            this.label2.Text = "Default Printer";
            // 
            // cmbDefaultPrinter
            // 
            this.cmbDefaultPrinter.Location = new System.Drawing.Point(260, 84);
            this.cmbDefaultPrinter.Name = "cmbDefaultPrinter";
            this.cmbDefaultPrinter.Size = new System.Drawing.Size(300, 21);
            this.cmbDefaultPrinter.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(40, 117);
            this.label3.Name = "label3";
            this.label3.TabIndex = 22;
            this.label3.Text = "Regular Receipt Copies";
            // 
            // txtRegRecPrintNo
            // 
            this.txtRegRecPrintNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegRecPrintNo.Location = new System.Drawing.Point(260, 114);
            this.txtRegRecPrintNo.MaxLength = 3;
            this.txtRegRecPrintNo.Name = "txtRegRecPrintNo";
            this.txtRegRecPrintNo.Size = new System.Drawing.Size(56, 20);
            this.txtRegRecPrintNo.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(40, 147);
            this.label4.Name = "label4";
            this.label4.TabIndex = 23;
            this.label4.Text = "Credit Card Receipt Copies";
            // 
            // txtCCRecPrintNo
            // 
            this.txtCCRecPrintNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCCRecPrintNo.Location = new System.Drawing.Point(260, 144);
            this.txtCCRecPrintNo.MaxLength = 3;
            this.txtCCRecPrintNo.Name = "txtCCRecPrintNo";
            this.txtCCRecPrintNo.Size = new System.Drawing.Size(56, 20);
            this.txtCCRecPrintNo.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(40, 177);
            this.label5.Name = "label5";
            this.label5.TabIndex = 24;
            this.label5.Text = "Charge Account Receipt Copies";
            // 
            // txtChgRecPrintNo
            // 
            this.txtChgRecPrintNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChgRecPrintNo.Location = new System.Drawing.Point(260, 174);
            this.txtChgRecPrintNo.MaxLength = 3;
            this.txtChgRecPrintNo.Name = "txtChgRecPrintNo";
            this.txtChgRecPrintNo.Size = new System.Drawing.Size(56, 20);
            this.txtChgRecPrintNo.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(40, 207);
            this.label6.Name = "label6";
            this.label6.TabIndex = 25;
            this.label6.Text = "Charge Account Card Receipt Copies";
            // 
            // txtChargeAccCCRecprint
            // 
            this.txtChargeAccCCRecprint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChargeAccCCRecprint.Location = new System.Drawing.Point(260, 204);
            this.txtChargeAccCCRecprint.MaxLength = 3;
            this.txtChargeAccCCRecprint.Name = "txtChargeAccCCRecprint";
            this.txtChargeAccCCRecprint.Size = new System.Drawing.Size(56, 20);
            this.txtChargeAccCCRecprint.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(40, 237);
            this.label7.Name = "label7";
            this.label7.TabIndex = 26;
            this.label7.Text = "Charge Account Payment Receipt Copies";
            // 
            // txtChargeAccPayRecPrint
            // 
            this.txtChargeAccPayRecPrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChargeAccPayRecPrint.Location = new System.Drawing.Point(260, 234);
            this.txtChargeAccPayRecPrint.MaxLength = 3;
            this.txtChargeAccPayRecPrint.Name = "txtChargeAccPayRecPrint";
            this.txtChargeAccPayRecPrint.Size = new System.Drawing.Size(56, 20);
            this.txtChargeAccPayRecPrint.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(260, 274);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 27);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(372, 274);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 27);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Printing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DrateFen.Properties.Resources.panel_blue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(903, 585);
            this.Controls.Add(this.grpPrinting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Printing";
            this.Text = "Printer Settings";
            this.Load += new System.EventHandler(this.Printing_Load);
            this.grpPrinting.ResumeLayout(false);
            this.grpPrinting.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel grpPrinting;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPOSPrinter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbDefaultPrinter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRegRecPrintNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCCRecPrintNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtChgRecPrintNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtChargeAccCCRecprint;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtChargeAccPayRecPrint;
    }
}
