namespace DrateFen
{
    partial class PatientCounsellingPopup
    {
        public System.Windows.Forms.Button btnYes;
        public System.Windows.Forms.Button btnNo;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientCounsellingPopup));
            this.btnNo = new System.Windows.Forms.Button();
            this.btnYes = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnNo
            // 
            this.btnNo.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnNo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNo.BackgroundImage")));
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Orange;
            this.btnNo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.OrangeRed;
            this.btnNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNo.ForeColor = System.Drawing.Color.White;
            this.btnNo.Location = new System.Drawing.Point(117, 237);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(147, 56);
            this.btnNo.TabIndex = 45;
            this.btnNo.Text = "&Refused";
            this.btnNo.UseVisualStyleBackColor = false;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            this.btnNo.Enter += new System.EventHandler(this.btnOk_Enter);
            this.btnNo.Leave += new System.EventHandler(this.btnOk_Leave);
            this.btnNo.MouseEnter += new System.EventHandler(this.btnOk_MouseEnter);
            this.btnNo.MouseLeave += new System.EventHandler(this.btnOk_MouseLeave);
            // 
            // btnYes
            // 
            this.btnYes.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnYes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnYes.BackgroundImage")));
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnYes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Orange;
            this.btnYes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.OrangeRed;
            this.btnYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYes.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYes.ForeColor = System.Drawing.Color.White;
            this.btnYes.Location = new System.Drawing.Point(117, 162);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(147, 56);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "&Accepted";
            this.btnYes.UseVisualStyleBackColor = false;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            this.btnYes.Enter += new System.EventHandler(this.btnOk_Enter);
            this.btnYes.Leave += new System.EventHandler(this.btnOk_Leave);
            this.btnYes.MouseEnter += new System.EventHandler(this.btnOk_MouseEnter);
            this.btnYes.MouseLeave += new System.EventHandler(this.btnOk_MouseLeave);
            // 
            // PatientCounsellingPopup
            // 
            this.AcceptButton = this.btnYes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::DrateFen.Properties.Resources.patientcounselling;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(380, 380);
            this.ControlBox = false;
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PatientCounsellingPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
