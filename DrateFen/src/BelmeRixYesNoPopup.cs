/*
 * A topmost yes/no prompt drawn over the warning background. Callers set txtMsg, show the form,
 * then read result. It is "yes" after btnYes or the Y key, and "no" after btnNo, N or Escape. Any
 * other way of closing leaves it empty. Both buttons carry DialogResult.Cancel, so the string, not
 * the dialog result, tells the answers apart. Enter accepts Yes, and focus and hover share
 * handlers that pass styling to ClsGeneral.
 */
namespace DrateFen
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class BelmeRixYesNoPopup : Form
    {
        public Button btnNo;
        public Button btnYes;
        public Label txtMsg;
        private IContainer components = null;
        public string result = "";

        public BelmeRixYesNoPopup()
        {
            this.Tag = true;
            this.InitializeComponent();
        }

        private void BelmeRixYesNoPopup_Load(object sender, EventArgs e)
        {
            // Only the message font is reset on load. First focus follows TabIndex, which is 0 on
            // btnYes.
            this.txtMsg.Font = new Font(this.txtMsg.Font.FontFamily, 11f, FontStyle.Bold);
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.result = "no";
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

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.result = "yes";
            base.Close();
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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(BelmeRixYesNoPopup));
            this.btnNo = new Button();
            this.btnYes = new Button();
            this.txtMsg = new Label();
            base.SuspendLayout();
            this.btnNo.BackColor = Color.Transparent;
            this.btnNo.BackgroundImage = (Image) manager.GetObject("btnNo.BackgroundImage");
            this.btnNo.DialogResult = DialogResult.Cancel;
            this.btnNo.FlatAppearance.MouseDownBackColor = Color.Orange;
            this.btnNo.FlatAppearance.MouseOverBackColor = Color.OrangeRed;
            this.btnNo.FlatStyle = FlatStyle.Popup;
            this.btnNo.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnNo.ForeColor = Color.White;
            this.btnNo.Location = new Point(0x184, 0x14c);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(0x55, 0x1d);
            this.btnNo.TabIndex = 0x2d;
            this.btnNo.Text = "&No";
            this.btnNo.UseVisualStyleBackColor = false;
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            this.btnNo.Enter += new EventHandler(this.btnOk_Enter);
            this.btnNo.Leave += new EventHandler(this.btnOk_Leave);
            this.btnNo.MouseEnter += new EventHandler(this.btnOk_MouseEnter);
            this.btnNo.MouseLeave += new EventHandler(this.btnOk_MouseLeave);
            this.btnYes.BackColor = Color.Transparent;
            this.btnYes.BackgroundImage = (Image) manager.GetObject("btnYes.BackgroundImage");
            this.btnYes.DialogResult = DialogResult.Cancel;
            this.btnYes.FlatAppearance.MouseDownBackColor = Color.Orange;
            this.btnYes.FlatAppearance.MouseOverBackColor = Color.OrangeRed;
            this.btnYes.FlatStyle = FlatStyle.Popup;
            this.btnYes.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnYes.ForeColor = Color.White;
            this.btnYes.Location = new Point(0xe4, 0x14c);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(0x53, 0x1d);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "&Yes";
            this.btnYes.UseVisualStyleBackColor = false;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            this.btnYes.Enter += new EventHandler(this.btnOk_Enter);
            this.btnYes.Leave += new EventHandler(this.btnOk_Leave);
            this.btnYes.MouseEnter += new EventHandler(this.btnOk_MouseEnter);
            this.btnYes.MouseLeave += new EventHandler(this.btnOk_MouseLeave);
            this.txtMsg.BackColor = Color.Transparent;
            this.txtMsg.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtMsg.Location = new Point(0x75, 0xad);
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.Size = new Size(0x1d4, 140);
            this.txtMsg.TabIndex = 0x2e;
            this.txtMsg.Text = "......................";
            this.txtMsg.TextAlign = ContentAlignment.MiddleCenter;
            base.AcceptButton = this.btnYes;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.BackgroundImage = Properties.Resources.WarningPopup;
            this.BackgroundImageLayout = ImageLayout.Center;
            base.CancelButton = this.btnNo;
            base.ClientSize = new Size(700, 0x1d3);
            base.ControlBox = false;
            base.Controls.Add(this.txtMsg);
            base.Controls.Add(this.btnNo);
            base.Controls.Add(this.btnYes);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "BelmeRixYesNoPopup";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.TopMost = true;
            base.Load += new EventHandler(this.BelmeRixYesNoPopup_Load);
            base.ResumeLayout(false);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 is WM_KEYDOWN and 260 is WM_SYSKEYDOWN, so the shortcuts also fire while Alt
            // is held.
            if ((msg.Msg == 0x100 || msg.Msg == 260))
            {
                // A bare letter key's name is upper case, "Y", so the first test already matches.
                // With a modifier the name becomes "Y, Shift", and neither test matches.
                if ((keyData.ToString().Trim() == "Y") || (keyData.ToString().ToLower().Trim() == "y"))
                {
                    this.result = "yes";
                    this.Close();
                }
                else if ((keyData.ToString().Trim() == "N") || (keyData.ToString().ToLower().Trim() == "n"))
                {
                    this.result = "no";
                    this.Close();
                }
                else if ((keyData.ToString().Trim() == "Escape"))
                {
                    this.result = "no";
                    this.Close();
                }
            }
            // The key is passed to the base afterwards, so a form closed above still goes through
            // default key handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
