/*
 * The caller writes the amount into the public label1 before showing the form. The button's
 * DialogResult.OK makes Enter, Escape and a click all return OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrateFen
{
    /// <summary>
    /// Shows the change to hand back after a payment ("Change Due = 5.00"); OK, Enter or Escape
    /// closes it.
    /// </summary>
    public class ChangePopUp : Form
    {
        public Label label1;
        private Button btnOk;

        public ChangePopUp()
        {
            Tag = true;
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.btnOk = new Button();
            this.SuspendLayout();
            // label1
            this.label1.Font = new Font("Arial", 20F, FontStyle.Bold);
            this.label1.ForeColor = Color.DarkGreen;
            this.label1.Location = new Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(396, 60);
            this.label1.Text = "Change Due = 0.00";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // btnOk
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.btnOk.Location = new Point(162, 95);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(95, 36);
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // ChangePopUp
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnOk;
            this.ClientSize = new Size(420, 145);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePopUp";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Change Due";
            this.ResumeLayout(false);
        }
    }
}
