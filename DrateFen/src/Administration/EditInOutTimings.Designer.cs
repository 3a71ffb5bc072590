namespace DrateFen.Administration
{
    partial class EditInOutTimings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnl________In = new System.Windows.Forms.Panel();
            this.btnUpdateNotes = new System.Windows.Forms.Button();
            this.btnUpdateClockOut = new System.Windows.Forms.Button();
            this.dtpOut = new System.Windows.Forms.DateTimePicker();
            this.dtpIn = new System.Windows.Forms.DateTimePicker();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnUpdateClockIn = new System.Windows.Forms.Button();
            this.pnl________In.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl________In
            // 
            this.pnl________In.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnl________In.BackgroundImage = global::DrateFen.Properties.Resources.updateclockinclockout;
            this.pnl________In.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl________In.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl________In.Controls.Add(this.btnUpdateNotes);
            this.pnl________In.Controls.Add(this.btnUpdateClockOut);
            this.pnl________In.Controls.Add(this.dtpOut);
            this.pnl________In.Controls.Add(this.dtpIn);
            this.pnl________In.Controls.Add(this.txtNotes);
            this.pnl________In.Controls.Add(this.btnCancel);
            this.pnl________In.Controls.Add(this.btnUpdateClockIn);
            this.pnl________In.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl________In.Location = new System.Drawing.Point(0, 0);
            this.pnl________In.Name = "pnl________In";
            this.pnl________In.Size = new System.Drawing.Size(507, 456);
            this.pnl________In.TabIndex = 22;
            // 
            // btnUpdateNotes
            // 
            this.btnUpdateNotes.Location = new System.Drawing.Point(188, 401);
            this.btnUpdateNotes.Name = "btnUpdateNotes";
            this.btnUpdateNotes.Size = new System.Drawing.Size(152, 26);
            this.btnUpdateNotes.TabIndex = 767564899;
            this.btnUpdateNotes.Text = "&Update Notes";
            this.btnUpdateNotes.UseVisualStyleBackColor = true;
            this.btnUpdateNotes.Click += new System.EventHandler(this.btnUpdateNotes_Click);
            this.btnUpdateNotes.Enter += new System.EventHandler(this.cmdProcess_Enter);
            this.btnUpdateNotes.Leave += new System.EventHandler(this.cmdProcess_Leave);
            this.btnUpdateNotes.MouseEnter += new System.EventHandler(this.cmdProcess_MouseEnter);
            this.btnUpdateNotes.MouseLeave += new System.EventHandler(this.cmdProcess_MouseLeave);
            // 
            // btnUpdateClockOut
            // 
            this.btnUpdateClockOut.Location = new System.Drawing.Point(312, 213);
            this.btnUpdateClockOut.Name = "btnUpdateClockOut";
            this.btnUpdateClockOut.Size = new System.Drawing.Size(165, 26);
            this.btnUpdateClockOut.TabIndex = 767564898;
            this.btnUpdateClockOut.Text = "&Update Clock Out";
            this.btnUpdateClockOut.UseVisualStyleBackColor = true;
            this.btnUpdateClockOut.Click += new System.EventHandler(this.btnUpdateClockOut_Click);
            this.btnUpdateClockOut.Enter += new System.EventHandler(this.cmdProcess_Enter);
            this.btnUpdateClockOut.Leave += new System.EventHandler(this.cmdProcess_Leave);
            this.btnUpdateClockOut.MouseEnter += new System.EventHandler(this.cmdProcess_MouseEnter);
            this.btnUpdateClockOut.MouseLeave += new System.EventHandler(this.cmdProcess_MouseLeave);
            // 
            // dtpOut
            // 
            this.dtpOut.CustomFormat = "HH:mm:ss";
            this.dtpOut.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOut.Location = new System.Drawing.Point(189, 216);
            this.dtpOut.Name = "dtpOut";
            this.dtpOut.Size = new System.Drawing.Size(77, 20);
            this.dtpOut.TabIndex = 767564897;
            this.dtpOut.Value = new System.DateTime(2017, 10, 16, 0, 0, 0, 0);
            // 
            // dtpIn
            // 
            this.dtpIn.CustomFormat = "HH:mm:ss";
            this.dtpIn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIn.Location = new System.Drawing.Point(189, 178);
            this.dtpIn.Name = "dtpIn";
            this.dtpIn.Size = new System.Drawing.Size(77, 20);
            this.dtpIn.TabIndex = 767564896;
            this.dtpIn.Value = new System.DateTime(2017, 10, 16, 0, 0, 0, 0);
            // 
            // txtNotes
            // 
            this.txtNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNotes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.txtNotes.Location = new System.Drawing.Point(187, 255);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(285, 113);
            this.txtNotes.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(360, 401);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.cmdProcess_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.cmdProcess_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.cmdProcess_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.cmdProcess_MouseLeave);
            // 
            // btnUpdateClockIn
            // 
            this.btnUpdateClockIn.Location = new System.Drawing.Point(312, 174);
            this.btnUpdateClockIn.Name = "btnUpdateClockIn";
            this.btnUpdateClockIn.Size = new System.Drawing.Size(165, 26);
            this.btnUpdateClockIn.TabIndex = 4;
            this.btnUpdateClockIn.Text = "&Update Clock In";
            this.btnUpdateClockIn.UseVisualStyleBackColor = true;
            this.btnUpdateClockIn.Click += new System.EventHandler(this.btnLogin_Click);
            this.btnUpdateClockIn.Enter += new System.EventHandler(this.cmdProcess_Enter);
            this.btnUpdateClockIn.Leave += new System.EventHandler(this.cmdProcess_Leave);
            this.btnUpdateClockIn.MouseEnter += new System.EventHandler(this.cmdProcess_MouseEnter);
            this.btnUpdateClockIn.MouseLeave += new System.EventHandler(this.cmdProcess_MouseLeave);
            // 
            // EditInOutTimings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(507, 456);
            this.Controls.Add(this.pnl________In);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EditInOutTimings";
            this.Text = "InOutCredential";
            this.Load += new System.EventHandler(this.InOutCredential_Load);
            this.pnl________In.ResumeLayout(false);
            this.pnl________In.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnl________In;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnUpdateClockIn;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.DateTimePicker dtpIn;
        private System.Windows.Forms.DateTimePicker dtpOut;
        private System.Windows.Forms.Button btnUpdateClockOut;
        private System.Windows.Forms.Button btnUpdateNotes;
    }
}
