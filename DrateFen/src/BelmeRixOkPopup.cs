/*
 * A topmost, borderless message box with a single OK button over the warning background. Callers
 * put the message into the multiline, vertically scrolling txt______Msg and show the form. OK,
 * Enter through AcceptButton, Escape through CancelButton, and the O key all close it. No result
 * is recorded because there is only one choice.
 */
namespace DrateFen
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class BelmeRixOkPopup : Form
    {
        public Button btnOk;
        public TextBox txt______Msg;
        private IContainer components = null;

        public BelmeRixOkPopup()
        {
            this.Tag = true;
            this.InitializeComponent();
        }

        private void BelmeRixOkPopup_Load(object sender, EventArgs e)
        {
            this.btnOk.Focus();
            this.btnOk.Select();
            // Focus is placed on OK before the message font is reset to 11pt bold in its own
            // family.
            this.txt______Msg.Font = new Font(this.txt______Msg.Font.FontFamily, 11f, FontStyle.Bold);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnOk_Enter(object sender, EventArgs e)
        {
            this.btnOk_MouseEnter(sender, e);
        }

        private void btnOk_Leave(object sender, EventArgs e)
        {
            this.btnOk_MouseLeave(sender, e);
        }

        private void btnOk_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button) sender);
        }

        private void btnOk_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button) sender }, ((Button) sender).Enabled);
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
            this.btnOk = new Button();
            this.txt______Msg = new TextBox();
            base.SuspendLayout();
            this.btnOk.BackColor = Color.Transparent;
            this.btnOk.BackgroundImage = Properties.Resources.silver_small_button;
            this.btnOk.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOk.Cursor = Cursors.Hand;
            this.btnOk.DialogResult = DialogResult.Cancel;
            this.btnOk.FlatAppearance.MouseDownBackColor = Color.Orange;
            this.btnOk.FlatAppearance.MouseOverBackColor = Color.OrangeRed;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.ForeColor = Color.White;
            this.btnOk.Location = new Point(0x12f, 0x151);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x5f, 0x21);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.txt______Msg.BorderStyle = BorderStyle.FixedSingle;
            this.txt______Msg.Location = new Point(0x74, 0xac);
            this.txt______Msg.Multiline = true;
            this.txt______Msg.Name = "txt______Msg";
            this.txt______Msg.ScrollBars = ScrollBars.Vertical;
            this.txt______Msg.Size = new Size(0x1d6, 0x8f);
            this.txt______Msg.TabIndex = 1;
            this.txt______Msg.Text = "..";
            this.txt______Msg.TextAlign = HorizontalAlignment.Center;
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.BackgroundImage = Properties.Resources.WarningPopup;
            this.BackgroundImageLayout = ImageLayout.Center;
            base.CancelButton = this.btnOk;
            base.ClientSize = new Size(700, 0x1d3);
            base.ControlBox = false;
            base.Controls.Add(this.txt______Msg);
            base.Controls.Add(this.btnOk);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "BelmeRixOkPopup";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.TopMost = true;
            base.Load += new EventHandler(this.BelmeRixOkPopup_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 260 (0x104) are WM_KEYDOWN and WM_SYSKEYDOWN. keyData.ToString() yields
            // the Keys name, so a plain O gives "O" and matches after lowercasing. Shift+O gives
            // "O, Shift" and does not match.
            if (((msg.Msg == 260) || (msg.Msg == 0x100)) && ((keyData.ToString().Trim() == "Escape") || (keyData.ToString().ToLower().Trim() == "o")))
            {
                this.btnOk_Click(this.btnOk, new EventArgs());
            }
            // The key still goes to the base handler after the close request, so default
            // processing such as AcceptButton and CancelButton also runs.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
