/*
 * A topmost, borderless confirmation dialog drawn over a warning background image. Callers set
 * txtMsg's text, show the form, then read result. Escape presses btnCancel through CancelButton,
 * and Enter presses btnOk through AcceptButton. Both buttons share the focus and hover handlers,
 * which pass styling to ClsGeneral.
 */
namespace DrateFen
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class BelmeRixOkCancelPopup : Form
    {
        public Button btnCancel;
        public Button btnOk;
        public Label txtMsg;
        private IContainer components = null;
        /// <summary>
        /// Stays empty unless a button is clicked. Both buttons carry DialogResult.Cancel, so
        /// ShowDialog returns Cancel either way and only this string tells "ok" from "cancel".
        /// </summary>
        public string result = "";

        public BelmeRixOkCancelPopup()
        {
            this.Tag = true;
            this.InitializeComponent();
        }

        private void BelmeRixOkCancelPopup_Load(object sender, EventArgs e)
        {
            // Replaces the designer's 11.25pt font with 11pt bold in the same family, then gives
            // focus to OK.
            this.txtMsg.Font = new Font(this.txtMsg.Font.FontFamily, 11f, FontStyle.Bold);
            this.btnOk.Focus();
            this.btnOk.Select();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.result = "cancel";
            base.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.result = "ok";
            base.Close();
        }

        /// <summary>
        /// Keyboard focus reuses the hover handlers, so tabbing onto a button styles it the same
        /// way as pointing at it.
        /// </summary>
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
            // Passes the button and its current Enabled state to ClsGeneral once the pointer or
            // focus leaves.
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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(BelmeRixOkCancelPopup));
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.txtMsg = new Label();
            base.SuspendLayout();
            this.btnCancel.BackgroundImage = (Image) manager.GetObject("btnCancel.BackgroundImage");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point(0x182, 0x148);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x5d, 0x24);
            this.btnCancel.TabIndex = 0x2d;
            this.btnCancel.Text = "Can&cel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new EventHandler(this.btnOk_Enter);
            this.btnCancel.Leave += new EventHandler(this.btnOk_Leave);
            this.btnCancel.MouseEnter += new EventHandler(this.btnOk_MouseEnter);
            this.btnCancel.MouseLeave += new EventHandler(this.btnOk_MouseLeave);
            this.btnOk.BackgroundImage = (Image) manager.GetObject("btnOk.BackgroundImage");
            this.btnOk.DialogResult = DialogResult.Cancel;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.ForeColor = Color.White;
            this.btnOk.Location = new Point(0xdd, 0x148);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x58, 0x24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "O&k";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnOk.Enter += new EventHandler(this.btnOk_Enter);
            this.btnOk.Leave += new EventHandler(this.btnOk_Leave);
            this.btnOk.MouseEnter += new EventHandler(this.btnOk_MouseEnter);
            this.btnOk.MouseLeave += new EventHandler(this.btnOk_MouseLeave);
            this.txtMsg.BackColor = Color.Transparent;
            this.txtMsg.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtMsg.Location = new Point(0x75, 0xad);
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.Size = new Size(0x1d4, 141);
            this.txtMsg.TabIndex = 0x2f;
            this.txtMsg.Text = "......................";
            this.txtMsg.TextAlign = ContentAlignment.MiddleCenter;
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.BackgroundImage = Properties.Resources.WarningPopup;
            this.BackgroundImageLayout = ImageLayout.Center;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(700, 0x1d3);
            base.ControlBox = false;
            base.Controls.Add(this.txtMsg);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "BelmeRixOkCancelPopup";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.TopMost = true;
            base.Load += new EventHandler(this.BelmeRixOkCancelPopup_Load);
            base.ResumeLayout(false);
        }
    }
}
