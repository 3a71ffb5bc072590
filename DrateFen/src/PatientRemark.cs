/*
 * Shows a patient's name and remark in a borderless, read-only popup. Callers set PName and
 * PRemark before the form loads, and the Load handler copies them into the controls. Escape or the
 * Cancel button closes it.
 */
namespace DrateFen
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Resources;
    using System.Windows.Forms;

    internal class PatientRemark : Form
    {
        public PatientRemark()
        {
            this.Tag = true;
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private IContainer components = null;
        public Label lblHeader;
        /// <summary>
        /// Read only once, in PatientRemark_Load, so changes after loading are not shown.
        /// </summary>
        public string PName = "";
        public Label lblPName;
        public string PRemark = "";
        private Panel panel2;
        private Label lblName;
        private Label label3;
        #region ES0012
        private TextBox lblRemark;

        #endregion ES0012
        private Button btnCancel;
        

        private void PatientRemark_Load(object sender, EventArgs e)
        {
            this.lblName.Text = this.PName;
            // The remark is upper-cased and then trimmed, so " follow up " displays as "FOLLOW
            // UP".
            this.lblRemark.Text = this.PRemark.ToUpper().Trim();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 260 are WM_KEYDOWN and WM_SYSKEYDOWN. Only plain Escape matches, since
            // Shift+Escape stringifies as "Escape, Shift".
            if (((msg.Msg == 0x100) || (msg.Msg == 260)) && (keyData.ToString().Trim() == "Escape"))
            {
                this.Close();
                return true;
            }

            // Any other key gets the normal form handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblHeader = new Label();
            this.panel2 = new Panel();
            this.lblRemark = new TextBox();
            this.lblName = new Label();
            this.label3 = new Label();
            this.lblPName = new Label();
            this.btnCancel = new Button();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = Color.Transparent;
            this.lblHeader.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHeader.Location = new Point(7, 8);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(119, 17);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Patient Remark";
            this.panel2.BackColor = SystemColors.MenuBar;
            this.panel2.BackgroundImage = Properties.Resources.panel_blue;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(lblRemark);
            this.panel2.Controls.Add(this.lblHeader);
            this.panel2.Controls.Add(this.lblName);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.lblPName);
            this.panel2.Location = new Point(5, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(377, 195);
            this.panel2.TabIndex = 1;
            this.lblRemark.BackColor = Color.White;
            this.lblRemark.BorderStyle = BorderStyle.FixedSingle;
            this.lblRemark.Font = new Font("Microsoft Sans Serif", 8f);
            this.lblRemark.Location = new Point(87, 58);
            this.lblRemark.Multiline = true;
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.ReadOnly = true;
            this.lblRemark.Size = new Size(286, 128);
            this.lblRemark.TabIndex = 767564919;
            this.lblName.BackColor = Color.Transparent;
            this.lblName.Location = new Point(87, 38);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(284, 13);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "Name";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(0x1f, 0x3e);
            this.label3.Name = "label3";
            this.label3.Size = new Size(50, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Remark :";
            this.lblPName.AutoSize = true;
            this.lblPName.BackColor = Color.Transparent;
            this.lblPName.Location = new Point(0x23, 0x25);
            this.lblPName.Name = "lblPName";
            this.lblPName.Size = new Size(0x2e, 13);
            this.lblPName.TabIndex = 1;
            this.lblPName.Text = "Patient :";
            this.btnCancel.Location = new Point(440, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(10, 10);
            this.btnCancel.TabIndex = 767564920;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.SteelBlue;
            this.BackgroundImage = Properties.Resources.silver_big_button;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(0x182, 0xcb);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.panel2);
            this.ForeColor = SystemColors.ControlText;
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "PatientRemark";
            base.Padding = new Padding(9);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PatientRemark";
            base.Load += new EventHandler(this.PatientRemark_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
