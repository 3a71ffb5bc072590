namespace DrateFen
{
    partial class ChargeAccPayment
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPatient;
        private DrateFen.Controls.SearchCombo txtPatient;
        private System.Windows.Forms.DataGridView DGVPatient;
        private System.Windows.Forms.Label lblBalanceCaption;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Button btnPayment;
        private System.Windows.Forms.Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lblPatient = new System.Windows.Forms.Label();
            this.txtPatient = new DrateFen.Controls.SearchCombo();
            this.DGVPatient = new System.Windows.Forms.DataGridView();
            this.lblBalanceCaption = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.btnPayment = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPatient)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 11);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Charge Acc Payment";
            // 
            // lblPatient
            // 
            this.lblPatient.Location = new System.Drawing.Point(20, 55);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(90, 18);
            this.lblPatient.Text = "Patient :";
            // 
            // txtPatient
            // 
            this.txtPatient.AllowThreading = 0;
            this.txtPatient.BackColor = System.Drawing.Color.Transparent;
            this.txtPatient.CtrlType = "ChargeAccount";
            this.txtPatient.DatabaseName = "";
            this.txtPatient.DirectSearch = true;
            this.txtPatient.DisplayMember = "PName";
            this.txtPatient.Filter = "";
            this.txtPatient.HidenMember = "RecordID,ChargeAccount";
            this.txtPatient.LoadProfileData = false;
            this.txtPatient.Location = new System.Drawing.Point(116, 52);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Password = "";
            this.txtPatient.Query = " ";
            this.txtPatient.QueryName = "";
            this.txtPatient.SearchingMember = "";
            this.txtPatient.ServerName = "";
            this.txtPatient.SetCtr = this.DGVPatient;
            this.txtPatient.Size = new System.Drawing.Size(380, 20);
            this.txtPatient.TabIndex = 1;
            this.txtPatient.Tag = "";
            this.txtPatient.TotalRowAllowed = 10;
            this.txtPatient.UserId = "";
            this.txtPatient.ValueMember = "RecordID";
            this.txtPatient.XMLFieldDisplay = "";
            this.txtPatient.XmlFilePath = "";
            // 
            // DGVPatient
            // 
            this.DGVPatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPatient.Location = new System.Drawing.Point(116, 74);
            this.DGVPatient.Name = "DGVPatient";
            this.DGVPatient.Size = new System.Drawing.Size(576, 150);
            this.DGVPatient.TabIndex = 5;
            this.DGVPatient.Visible = false;
            // 
            // lblBalanceCaption
            // 
            this.lblBalanceCaption.Location = new System.Drawing.Point(20, 90);
            this.lblBalanceCaption.Name = "lblBalanceCaption";
            this.lblBalanceCaption.Size = new System.Drawing.Size(90, 18);
            this.lblBalanceCaption.Text = "Balance :";
            // 
            // lblBalance
            // 
            this.lblBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalance.Location = new System.Drawing.Point(116, 90);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(150, 18);
            this.lblBalance.Text = "$ 0.00";
            // 
            // btnPayment
            // 
            this.btnPayment.Location = new System.Drawing.Point(116, 125);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(91, 30);
            this.btnPayment.TabIndex = 2;
            this.btnPayment.Text = "&Payment";
            this.btnPayment.UseVisualStyleBackColor = true;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(213, 125);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 30);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ChargeAccPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 585);
            this.Controls.Add(this.DGVPatient);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblPatient);
            this.Controls.Add(this.txtPatient);
            this.Controls.Add(this.lblBalanceCaption);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.btnPayment);
            this.Controls.Add(this.btnClose);
            this.Name = "ChargeAccPayment";
            this.Text = "Charge Acc Payment";
            this.Load += new System.EventHandler(this.ChargeAccPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGVPatient)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
