namespace DrateFen.POS
{
    partial class UserReconcileEOD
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserReconcileEOD));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkTerminal2__________ = new System.Windows.Forms.LinkLabel();
            this.lnkFSA__________ = new System.Windows.Forms.LinkLabel();
            this.lnkCheque__________ = new System.Windows.Forms.LinkLabel();
            this.lnkDebitCard__________ = new System.Windows.Forms.LinkLabel();
            this.lnkCreditCard__________ = new System.Windows.Forms.LinkLabel();
            this.lnkCash__________ = new System.Windows.Forms.LinkLabel();
            this.button10 = new System.Windows.Forms.Button();
            this.btnchargeAccOK = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtEverywareVT = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPBT = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTerminal2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFSA = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCheque = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDebitCard = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCreditCard = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCash = new System.Windows.Forms.TextBox();
            this.lblHeader_____________ = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Lavender;
            this.panel1.BackgroundImage = global::DrateFen.Properties.Resources.panel_blue;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.lnkTerminal2__________);
            this.panel1.Controls.Add(this.lnkFSA__________);
            this.panel1.Controls.Add(this.lnkCheque__________);
            this.panel1.Controls.Add(this.lnkDebitCard__________);
            this.panel1.Controls.Add(this.lnkCreditCard__________);
            this.panel1.Controls.Add(this.lnkCash__________);
            this.panel1.Controls.Add(this.button10);
            this.panel1.Controls.Add(this.btnchargeAccOK);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtEverywareVT);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtPBT);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtTerminal2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtFSA);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtCheque);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtDebitCard);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtCreditCard);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txtCash);
            this.panel1.Controls.Add(this.lblHeader_____________);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(333, 337);
            this.panel1.TabIndex = 0;
            // 
            // lnkTerminal2__________
            // 
            this.lnkTerminal2__________.AutoSize = true;
            this.lnkTerminal2__________.BackColor = System.Drawing.Color.Transparent;
            this.lnkTerminal2__________.LinkColor = System.Drawing.Color.Green;
            this.lnkTerminal2__________.Location = new System.Drawing.Point(221, 212);
            this.lnkTerminal2__________.Name = "lnkTerminal2__________";
            this.lnkTerminal2__________.Size = new System.Drawing.Size(49, 13);
            this.lnkTerminal2__________.TabIndex = 247;
            this.lnkTerminal2__________.TabStop = true;
            this.lnkTerminal2__________.Text = "Matched";
            // 
            // lnkFSA__________
            // 
            this.lnkFSA__________.AutoSize = true;
            this.lnkFSA__________.BackColor = System.Drawing.Color.Transparent;
            this.lnkFSA__________.LinkColor = System.Drawing.Color.Green;
            this.lnkFSA__________.Location = new System.Drawing.Point(221, 185);
            this.lnkFSA__________.Name = "lnkFSA__________";
            this.lnkFSA__________.Size = new System.Drawing.Size(49, 13);
            this.lnkFSA__________.TabIndex = 246;
            this.lnkFSA__________.TabStop = true;
            this.lnkFSA__________.Text = "Matched";
            // 
            // lnkCheque__________
            // 
            this.lnkCheque__________.AutoSize = true;
            this.lnkCheque__________.BackColor = System.Drawing.Color.Transparent;
            this.lnkCheque__________.LinkColor = System.Drawing.Color.Green;
            this.lnkCheque__________.Location = new System.Drawing.Point(221, 159);
            this.lnkCheque__________.Name = "lnkCheque__________";
            this.lnkCheque__________.Size = new System.Drawing.Size(49, 13);
            this.lnkCheque__________.TabIndex = 245;
            this.lnkCheque__________.TabStop = true;
            this.lnkCheque__________.Text = "Matched";
            // 
            // lnkDebitCard__________
            // 
            this.lnkDebitCard__________.AutoSize = true;
            this.lnkDebitCard__________.BackColor = System.Drawing.Color.Transparent;
            this.lnkDebitCard__________.LinkColor = System.Drawing.Color.Green;
            this.lnkDebitCard__________.Location = new System.Drawing.Point(221, 133);
            this.lnkDebitCard__________.Name = "lnkDebitCard__________";
            this.lnkDebitCard__________.Size = new System.Drawing.Size(49, 13);
            this.lnkDebitCard__________.TabIndex = 244;
            this.lnkDebitCard__________.TabStop = true;
            this.lnkDebitCard__________.Text = "Matched";
            // 
            // lnkCreditCard__________
            // 
            this.lnkCreditCard__________.AutoSize = true;
            this.lnkCreditCard__________.BackColor = System.Drawing.Color.Transparent;
            this.lnkCreditCard__________.LinkColor = System.Drawing.Color.Green;
            this.lnkCreditCard__________.Location = new System.Drawing.Point(221, 107);
            this.lnkCreditCard__________.Name = "lnkCreditCard__________";
            this.lnkCreditCard__________.Size = new System.Drawing.Size(49, 13);
            this.lnkCreditCard__________.TabIndex = 243;
            this.lnkCreditCard__________.TabStop = true;
            this.lnkCreditCard__________.Text = "Matched";
            // 
            // lnkCash__________
            // 
            this.lnkCash__________.AutoSize = true;
            this.lnkCash__________.BackColor = System.Drawing.Color.Transparent;
            this.lnkCash__________.LinkColor = System.Drawing.Color.Green;
            this.lnkCash__________.Location = new System.Drawing.Point(221, 55);
            this.lnkCash__________.Name = "lnkCash__________";
            this.lnkCash__________.Size = new System.Drawing.Size(49, 13);
            this.lnkCash__________.TabIndex = 242;
            this.lnkCash__________.TabStop = true;
            this.lnkCash__________.Text = "Matched";
            // 
            // button10
            // 
            this.button10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button10.BackgroundImage")));
            this.button10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button10.FlatAppearance.BorderSize = 0;
            this.button10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button10.ForeColor = System.Drawing.Color.White;
            this.button10.Location = new System.Drawing.Point(162, 297);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(129, 35);
            this.button10.TabIndex = 10;
            this.button10.Text = "&Cancel";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // btnchargeAccOK
            // 
            this.btnchargeAccOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnchargeAccOK.BackgroundImage")));
            this.btnchargeAccOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnchargeAccOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnchargeAccOK.FlatAppearance.BorderSize = 0;
            this.btnchargeAccOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnchargeAccOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnchargeAccOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnchargeAccOK.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnchargeAccOK.ForeColor = System.Drawing.Color.White;
            this.btnchargeAccOK.Location = new System.Drawing.Point(40, 297);
            this.btnchargeAccOK.Name = "btnchargeAccOK";
            this.btnchargeAccOK.Size = new System.Drawing.Size(95, 35);
            this.btnchargeAccOK.TabIndex = 9;
            this.btnchargeAccOK.Text = "&OK";
            this.btnchargeAccOK.UseVisualStyleBackColor = true;
            this.btnchargeAccOK.Click += new System.EventHandler(this.btnchargeAccOK_Click);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(5, 261);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 16);
            this.label7.TabIndex = 241;
            this.label7.Text = "EverywareVT";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEverywareVT
            // 
            this.txtEverywareVT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEverywareVT.Location = new System.Drawing.Point(130, 259);
            this.txtEverywareVT.MaxLength = 8;
            this.txtEverywareVT.Name = "txtEverywareVT";
            this.txtEverywareVT.Size = new System.Drawing.Size(87, 20);
            this.txtEverywareVT.TabIndex = 8;
            this.txtEverywareVT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEverywareVT_KeyPress);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(5, 235);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 16);
            this.label6.TabIndex = 239;
            this.label6.Text = "PBT";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPBT
            // 
            this.txtPBT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPBT.Location = new System.Drawing.Point(130, 233);
            this.txtPBT.MaxLength = 8;
            this.txtPBT.Name = "txtPBT";
            this.txtPBT.Size = new System.Drawing.Size(87, 20);
            this.txtPBT.TabIndex = 7;
            this.txtPBT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPBT_KeyPress);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(5, 209);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 16);
            this.label5.TabIndex = 237;
            this.label5.Text = "Terminal2";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTerminal2
            // 
            this.txtTerminal2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTerminal2.Location = new System.Drawing.Point(130, 207);
            this.txtTerminal2.MaxLength = 8;
            this.txtTerminal2.Name = "txtTerminal2";
            this.txtTerminal2.Size = new System.Drawing.Size(87, 20);
            this.txtTerminal2.TabIndex = 6;
            this.txtTerminal2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTerminal2_KeyPress);
            this.txtTerminal2.Leave += new System.EventHandler(this.txtTerminal2_Leave);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 183);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(118, 16);
            this.label4.TabIndex = 235;
            this.label4.Text = "FSA/HRA";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFSA
            // 
            this.txtFSA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFSA.Location = new System.Drawing.Point(130, 181);
            this.txtFSA.MaxLength = 8;
            this.txtFSA.Name = "txtFSA";
            this.txtFSA.Size = new System.Drawing.Size(87, 20);
            this.txtFSA.TabIndex = 5;
            this.txtFSA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFSA_KeyPress);
            this.txtFSA.Leave += new System.EventHandler(this.txtFSA_Leave);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 16);
            this.label3.TabIndex = 233;
            this.label3.Text = "Cheque";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCheque
            // 
            this.txtCheque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCheque.Location = new System.Drawing.Point(130, 155);
            this.txtCheque.MaxLength = 8;
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.Size = new System.Drawing.Size(87, 20);
            this.txtCheque.TabIndex = 4;
            this.txtCheque.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCheque_KeyPress);
            this.txtCheque.Leave += new System.EventHandler(this.txtCheque_Leave);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 16);
            this.label2.TabIndex = 231;
            this.label2.Text = "Debit Card";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDebitCard
            // 
            this.txtDebitCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDebitCard.Location = new System.Drawing.Point(130, 129);
            this.txtDebitCard.MaxLength = 8;
            this.txtDebitCard.Name = "txtDebitCard";
            this.txtDebitCard.Size = new System.Drawing.Size(87, 20);
            this.txtDebitCard.TabIndex = 3;
            this.txtDebitCard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDebitCard_KeyPress);
            this.txtDebitCard.Leave += new System.EventHandler(this.txtDebitCard_Leave);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 16);
            this.label1.TabIndex = 229;
            this.label1.Text = "Credit Card";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCreditCard
            // 
            this.txtCreditCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreditCard.Location = new System.Drawing.Point(130, 103);
            this.txtCreditCard.MaxLength = 8;
            this.txtCreditCard.Name = "txtCreditCard";
            this.txtCreditCard.Size = new System.Drawing.Size(87, 20);
            this.txtCreditCard.TabIndex = 2;
            this.txtCreditCard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreditCard_KeyPress);
            this.txtCreditCard.Leave += new System.EventHandler(this.txtCreditCard_Leave);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(5, 74);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(321, 22);
            this.label16.TabIndex = 227;
            this.label16.Text = "Cash";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtCash
            // 
            this.txtCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCash.Location = new System.Drawing.Point(130, 51);
            this.txtCash.MaxLength = 8;
            this.txtCash.Name = "txtCash";
            this.txtCash.Size = new System.Drawing.Size(87, 20);
            this.txtCash.TabIndex = 1;
            this.txtCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCash_KeyPress);
            this.txtCash.Leave += new System.EventHandler(this.txtCash_Leave);
            // 
            // lblHeader_____________
            // 
            this.lblHeader_____________.AutoSize = true;
            this.lblHeader_____________.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader_____________.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_____________.ForeColor = System.Drawing.Color.Blue;
            this.lblHeader_____________.Location = new System.Drawing.Point(36, 8);
            this.lblHeader_____________.Name = "lblHeader_____________";
            this.lblHeader_____________.Size = new System.Drawing.Size(258, 22);
            this.lblHeader_____________.TabIndex = 198;
            this.lblHeader_____________.Text = "User Reconciliation at EOD";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(6, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(118, 16);
            this.label8.TabIndex = 248;
            this.label8.Text = "Cash";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UserReconcileEOD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::DrateFen.Properties.Resources.silver_small_button;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(345, 349);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UserReconcileEOD";
            this.Text = "UserReconcileEOD";
            this.Load += new System.EventHandler(this.UserReconcileEOD_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader_____________;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtEverywareVT;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtPBT;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtTerminal2;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtFSA;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtCheque;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtDebitCard;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtCreditCard;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox txtCash;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button btnchargeAccOK;
        public System.Windows.Forms.LinkLabel lnkTerminal2__________;
        public System.Windows.Forms.LinkLabel lnkFSA__________;
        public System.Windows.Forms.LinkLabel lnkCheque__________;
        public System.Windows.Forms.LinkLabel lnkDebitCard__________;
        public System.Windows.Forms.LinkLabel lnkCreditCard__________;
        public System.Windows.Forms.LinkLabel lnkCash__________;
        private System.Windows.Forms.Label label8;
    }
}
