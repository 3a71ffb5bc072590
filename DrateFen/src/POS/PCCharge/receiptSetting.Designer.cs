using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrateFen.POS.PCCharge
{
    public class receiptSetting : Form
    {
        private string m_TID;
        private string m_MID;
        private string m_ReceiptHeader1;
        private string m_ReceiptHeader2;
        private string m_ReceiptHeader3;
        private string m_ReceiptHeader4;
        private string m_ReceiptHeader5;
        private Button Button_OK;
        private Button Button_Cancel;
        private Label Lable_description;
        private Label Lable_MID;
        private TextBox TextBox_MID;
        private Label Lable_TID;
        private TextBox TextBox_TID;
        private Label Lable_ReceiptHeader1;
        private TextBox TextBox_Receiptheader1;
        private Label Lable_ReceiptHeader2;
        private TextBox TextBox_ReceiptHeader2;
        private Label Lable_ReceiptHeader3;
        private TextBox TextBox_ReceiptHeader3;
        private Label Lable_ReceiptHeader4;
        private TextBox TextBox_ReceiptHeader4;
        private Label Lable_ReceiptHeader5;
        private TextBox TextBox_ReceiptHeader5;

        private System.ComponentModel.IContainer components = null;

        public receiptSetting()
        {
            InitializeComponent();
            m_TID = "";
            m_MID = "";
            m_ReceiptHeader1 = "";
            m_ReceiptHeader2 = "";
            m_ReceiptHeader3 = "";
            m_ReceiptHeader4 = "";
            m_ReceiptHeader5 = "";
        }

        public string TID()
        {
            return m_TID;
        }

        public string MID()
        {
            return m_MID;
        }

        public string ReceiptHeader1()
        {
            return m_ReceiptHeader1;
        }

        public string ReceiptHeader2()
        {
            return m_ReceiptHeader2;
        }

        public string ReceiptHeader3()
        {
            return m_ReceiptHeader3;
        }
        public string ReceiptHeader4()
        {
            return m_ReceiptHeader4;
        }

        public string ReceiptHeader5()
        {
            return m_ReceiptHeader5;
        }

    

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            m_TID = "";
            m_MID = "";
            m_ReceiptHeader1 = "";
            m_ReceiptHeader2 = "";
            m_ReceiptHeader3 = "";
            m_ReceiptHeader4 = "";
            m_ReceiptHeader5 = "";
            if (this.TextBox_MID.Text != "")
                m_MID = this.TextBox_MID.Text;
            if (this.TextBox_TID.Text != "")
                m_TID = this.TextBox_TID.Text;
            if (this.TextBox_Receiptheader1.Text != "")
                m_ReceiptHeader1 = this.TextBox_Receiptheader1.Text;
            if (this.TextBox_ReceiptHeader2.Text != "")
                m_ReceiptHeader2 = this.TextBox_ReceiptHeader2.Text;
            if (this.TextBox_ReceiptHeader3.Text != "")
                m_ReceiptHeader3 = this.TextBox_ReceiptHeader3.Text;
            if (this.TextBox_ReceiptHeader4.Text != "")
                m_ReceiptHeader4 = this.TextBox_ReceiptHeader4.Text;
            if (this.TextBox_ReceiptHeader5.Text != "")
                m_ReceiptHeader5 = this.TextBox_ReceiptHeader5.Text;
            this.Hide();
        }

        private void receiptSetting_Load(object sender, EventArgs e)
        {

        }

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
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Lable_description = new System.Windows.Forms.Label();
            this.Lable_MID = new System.Windows.Forms.Label();
            this.TextBox_MID = new System.Windows.Forms.TextBox();
            this.Lable_TID = new System.Windows.Forms.Label();
            this.TextBox_TID = new System.Windows.Forms.TextBox();
            this.Lable_ReceiptHeader1 = new System.Windows.Forms.Label();
            this.TextBox_Receiptheader1 = new System.Windows.Forms.TextBox();
            this.Lable_ReceiptHeader2 = new System.Windows.Forms.Label();
            this.TextBox_ReceiptHeader2 = new System.Windows.Forms.TextBox();
            this.Lable_ReceiptHeader3 = new System.Windows.Forms.Label();
            this.TextBox_ReceiptHeader3 = new System.Windows.Forms.TextBox();
            this.Lable_ReceiptHeader4 = new System.Windows.Forms.Label();
            this.TextBox_ReceiptHeader4 = new System.Windows.Forms.TextBox();
            this.Lable_ReceiptHeader5 = new System.Windows.Forms.Label();
            this.TextBox_ReceiptHeader5 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new System.Drawing.Point(196, 345);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(75, 23);
            this.Button_OK.TabIndex = 0;
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Location = new System.Drawing.Point(58, 345);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Button_Cancel.TabIndex = 1;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Lable_description
            // 
            this.Lable_description.AutoSize = true;
            this.Lable_description.Location = new System.Drawing.Point(24, 9);
            this.Lable_description.Name = "Lable_description";
            this.Lable_description.Size = new System.Drawing.Size(0, 13);
            this.Lable_description.TabIndex = 2;
            // 
            // Lable_MID
            // 
            this.Lable_MID.AutoSize = true;
            this.Lable_MID.Location = new System.Drawing.Point(12, 22);
            this.Lable_MID.Name = "Lable_MID";
            this.Lable_MID.Size = new System.Drawing.Size(27, 13);
            this.Lable_MID.TabIndex = 3;
            this.Lable_MID.Text = "MID";
            // 
            // TextBox_MID
            // 
            this.TextBox_MID.Location = new System.Drawing.Point(45, 19);
            this.TextBox_MID.Name = "TextBox_MID";
            this.TextBox_MID.Size = new System.Drawing.Size(100, 20);
            this.TextBox_MID.TabIndex = 4;
            // 
            // Lable_TID
            // 
            this.Lable_TID.AutoSize = true;
            this.Lable_TID.Location = new System.Drawing.Point(165, 22);
            this.Lable_TID.Name = "Lable_TID";
            this.Lable_TID.Size = new System.Drawing.Size(25, 13);
            this.Lable_TID.TabIndex = 5;
            this.Lable_TID.Text = "TID";
            // 
            // TextBox_TID
            // 
            this.TextBox_TID.Location = new System.Drawing.Point(196, 19);
            this.TextBox_TID.Name = "TextBox_TID";
            this.TextBox_TID.Size = new System.Drawing.Size(107, 20);
            this.TextBox_TID.TabIndex = 6;
            // 
            // Lable_ReceiptHeader1
            // 
            this.Lable_ReceiptHeader1.AutoSize = true;
            this.Lable_ReceiptHeader1.Location = new System.Drawing.Point(12, 58);
            this.Lable_ReceiptHeader1.Name = "Lable_ReceiptHeader1";
            this.Lable_ReceiptHeader1.Size = new System.Drawing.Size(88, 13);
            this.Lable_ReceiptHeader1.TabIndex = 7;
            this.Lable_ReceiptHeader1.Text = "ReceiptHeader 1";
            // 
            // TextBox_Receiptheader1
            // 
            this.TextBox_Receiptheader1.Location = new System.Drawing.Point(100, 50);
            this.TextBox_Receiptheader1.MaxLength = 32;
            this.TextBox_Receiptheader1.Name = "TextBox_Receiptheader1";
            this.TextBox_Receiptheader1.Size = new System.Drawing.Size(203, 20);
            this.TextBox_Receiptheader1.TabIndex = 8;
            // 
            // Lable_ReceiptHeader2
            // 
            this.Lable_ReceiptHeader2.AutoSize = true;
            this.Lable_ReceiptHeader2.Location = new System.Drawing.Point(13, 85);
            this.Lable_ReceiptHeader2.Name = "Lable_ReceiptHeader2";
            this.Lable_ReceiptHeader2.Size = new System.Drawing.Size(85, 13);
            this.Lable_ReceiptHeader2.TabIndex = 9;
            this.Lable_ReceiptHeader2.Text = "ReceiptHeader2";
            // 
            // TextBox_ReceiptHeader2
            // 
            this.TextBox_ReceiptHeader2.Location = new System.Drawing.Point(100, 77);
            this.TextBox_ReceiptHeader2.MaxLength = 32;
            this.TextBox_ReceiptHeader2.Name = "TextBox_ReceiptHeader2";
            this.TextBox_ReceiptHeader2.Size = new System.Drawing.Size(203, 20);
            this.TextBox_ReceiptHeader2.TabIndex = 10;
            // 
            // Lable_ReceiptHeader3
            // 
            this.Lable_ReceiptHeader3.AutoSize = true;
            this.Lable_ReceiptHeader3.Location = new System.Drawing.Point(13, 110);
            this.Lable_ReceiptHeader3.Name = "Lable_ReceiptHeader3";
            this.Lable_ReceiptHeader3.Size = new System.Drawing.Size(85, 13);
            this.Lable_ReceiptHeader3.TabIndex = 11;
            this.Lable_ReceiptHeader3.Text = "ReceiptHeader3";
            // 
            // TextBox_ReceiptHeader3
            // 
            this.TextBox_ReceiptHeader3.Location = new System.Drawing.Point(100, 104);
            this.TextBox_ReceiptHeader3.MaxLength = 32;
            this.TextBox_ReceiptHeader3.Name = "TextBox_ReceiptHeader3";
            this.TextBox_ReceiptHeader3.Size = new System.Drawing.Size(203, 20);
            this.TextBox_ReceiptHeader3.TabIndex = 12;
            // 
            // Lable_ReceiptHeader4
            // 
            this.Lable_ReceiptHeader4.AutoSize = true;
            this.Lable_ReceiptHeader4.Location = new System.Drawing.Point(13, 137);
            this.Lable_ReceiptHeader4.Name = "Lable_ReceiptHeader4";
            this.Lable_ReceiptHeader4.Size = new System.Drawing.Size(85, 13);
            this.Lable_ReceiptHeader4.TabIndex = 13;
            this.Lable_ReceiptHeader4.Text = "ReceiptHeader4";
            // 
            // TextBox_ReceiptHeader4
            // 
            this.TextBox_ReceiptHeader4.Location = new System.Drawing.Point(100, 130);
            this.TextBox_ReceiptHeader4.MaxLength = 32;
            this.TextBox_ReceiptHeader4.Name = "TextBox_ReceiptHeader4";
            this.TextBox_ReceiptHeader4.Size = new System.Drawing.Size(203, 20);
            this.TextBox_ReceiptHeader4.TabIndex = 14;
            // 
            // Lable_ReceiptHeader5
            // 
            this.Lable_ReceiptHeader5.AutoSize = true;
            this.Lable_ReceiptHeader5.Location = new System.Drawing.Point(13, 162);
            this.Lable_ReceiptHeader5.Name = "Lable_ReceiptHeader5";
            this.Lable_ReceiptHeader5.Size = new System.Drawing.Size(85, 13);
            this.Lable_ReceiptHeader5.TabIndex = 15;
            this.Lable_ReceiptHeader5.Text = "ReceiptHeader5";
            // 
            // TextBox_ReceiptHeader5
            // 
            this.TextBox_ReceiptHeader5.Location = new System.Drawing.Point(100, 156);
            this.TextBox_ReceiptHeader5.MaxLength = 32;
            this.TextBox_ReceiptHeader5.Name = "TextBox_ReceiptHeader5";
            this.TextBox_ReceiptHeader5.Size = new System.Drawing.Size(203, 20);
            this.TextBox_ReceiptHeader5.TabIndex = 16;
            // 
            // receiptSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 404);
            this.Controls.Add(this.TextBox_ReceiptHeader5);
            this.Controls.Add(this.Lable_ReceiptHeader5);
            this.Controls.Add(this.TextBox_ReceiptHeader4);
            this.Controls.Add(this.Lable_ReceiptHeader4);
            this.Controls.Add(this.TextBox_ReceiptHeader3);
            this.Controls.Add(this.Lable_ReceiptHeader3);
            this.Controls.Add(this.TextBox_ReceiptHeader2);
            this.Controls.Add(this.Lable_ReceiptHeader2);
            this.Controls.Add(this.TextBox_Receiptheader1);
            this.Controls.Add(this.Lable_ReceiptHeader1);
            this.Controls.Add(this.TextBox_TID);
            this.Controls.Add(this.Lable_TID);
            this.Controls.Add(this.TextBox_MID);
            this.Controls.Add(this.Lable_MID);
            this.Controls.Add(this.Lable_description);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_OK);
            this.Name = "receiptSetting";
            this.Text = "Receipt Setting";
            this.Load += new System.EventHandler(this.receiptSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
