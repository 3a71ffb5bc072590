namespace DrateFen
{
    partial class PaxEsign
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel __panel3;
        private System.Windows.Forms.Panel __panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        public System.Windows.Forms.PictureBox picSigBox;
        public System.Windows.Forms.Label lblPatient;
        public System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.Label lblPleaseWait_______;
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPatient = new System.Windows.Forms.Label();
            this.__panel2 = new System.Windows.Forms.Panel();
            this.lblPleaseWait_______ = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.__panel3 = new System.Windows.Forms.Panel();
            this.picSigBox = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.__panel2.SuspendLayout();
            this.__panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSigBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblPatient);
            this.panel1.Controls.Add(this.__panel2);
            this.panel1.Controls.Add(this.__panel3);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(390, 296);
            this.panel1.TabIndex = 0;
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatient.Location = new System.Drawing.Point(7, 43);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(65, 20);
            this.lblPatient.TabIndex = 17;
            this.lblPatient.Text = "patient";
            // 
            // __panel2
            // 
            this.__panel2.BackColor = System.Drawing.Color.Lavender;
            this.__panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.__panel2.Controls.Add(this.lblPleaseWait_______);
            this.__panel2.Controls.Add(this.label1);
            this.__panel2.Location = new System.Drawing.Point(-1, -1);
            this.__panel2.Name = "__panel2";
            this.__panel2.Size = new System.Drawing.Size(390, 40);
            this.__panel2.TabIndex = 6;
            // 
            // lblPleaseWait_______
            // 
            this.lblPleaseWait_______.AutoSize = true;
            this.lblPleaseWait_______.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPleaseWait_______.Location = new System.Drawing.Point(223, 9);
            this.lblPleaseWait_______.Name = "lblPleaseWait_______";
            this.lblPleaseWait_______.Size = new System.Drawing.Size(150, 20);
            this.lblPleaseWait_______.TabIndex = 18;
            this.lblPleaseWait_______.Text = "Please wait..........";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(196, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "Patient Signature";
            // 
            // __panel3
            // 
            this.__panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.__panel3.Controls.Add(this.picSigBox);
            this.__panel3.Controls.Add(this.button1);
            this.__panel3.Controls.Add(this.button3);
            this.__panel3.Controls.Add(this.button2);
            this.__panel3.Location = new System.Drawing.Point(-1, 104);
            this.__panel3.Name = "__panel3";
            this.__panel3.Size = new System.Drawing.Size(390, 184);
            this.__panel3.TabIndex = 5;
            // 
            // picSigBox
            // 
            this.picSigBox.BackColor = System.Drawing.Color.GhostWhite;
            this.picSigBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSigBox.Location = new System.Drawing.Point(15, 4);
            this.picSigBox.Name = "picSigBox";
            this.picSigBox.Size = new System.Drawing.Size(357, 134);
            this.picSigBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSigBox.TabIndex = 20;
            this.picSigBox.TabStop = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(7, 147);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(184, 32);
            this.button1.TabIndex = 229;
            this.button1.TabStop = false;
            this.button1.Text = "&Signature Request";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.button3.ForeColor = System.Drawing.Color.Black;
            this.button3.Location = new System.Drawing.Point(288, 147);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(91, 32);
            this.button3.TabIndex = 230;
            this.button3.TabStop = false;
            this.button3.Text = "Ca&ncel";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Location = new System.Drawing.Point(197, 147);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(85, 32);
            this.button2.TabIndex = 228;
            this.button2.TabStop = false;
            this.button2.Text = "&Save";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PaxEsign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(398, 303);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PaxEsign";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PaxEsign";
            this.Load += new System.EventHandler(this.PaxEsign_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.__panel2.ResumeLayout(false);
            this.__panel2.PerformLayout();
            this.__panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSigBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
