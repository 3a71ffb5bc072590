/*
 * Shows a borderless, topmost Yes/No prompt and leaves the answer in result for the caller to read
 * after the form closes. The Accepted button or the Y key gives "yes"; the Refused button, the N
 * key or Escape gives "no". Both buttons carry DialogResult.Cancel, so ShowDialog's return value
 * cannot tell the answers apart, and result stays "" if the form closes any other way.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DrateFen.BLL;

namespace DrateFen
{
    public partial class PatientCounsellingPopup : Form
    {
        public string result = "";

        public PatientCounsellingPopup()
        {
            this.Tag = true;
            InitializeComponent();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.result = "yes";
            this.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.result = "no";
            this.Close();
        }

        /// <summary>
        /// Keyboard focus reuses the hover colouring, so tabbing highlights a button the same way
        /// the mouse does.
        /// </summary>
        private void btnOk_Enter(object sender, EventArgs e)
        {
             btnOk_MouseEnter(sender, e);
        }

        private void btnOk_Leave(object sender, EventArgs e)
        {
             btnOk_MouseLeave(sender, e);
        }

        private void btnOk_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = Color.OrangeRed;
        }

        /// <summary>
        /// Sets Orange, not the designer's starting colour, so a button keeps Orange once the
        /// pointer or focus has left it.
        /// </summary>
        private void btnOk_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = Color.Orange;
        }

        /// <summary>
        /// Only two message codes are acted on. A key combined with a modifier turns into text such
        /// as "Y, Shift", which matches none of the tests. After Close, the base handler still
        /// runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                if (keyData.ToString().Trim() == "89" || keyData.ToString().ToLower().Trim() == "y")
                {
                    this.result = "yes";
                    this.Close();
                }
                else if (keyData.ToString().Trim() == "78" || keyData.ToString().ToLower().Trim() == "n")
                {
                    this.result = "no";
                    this.Close();
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    this.result = "no";
                    this.Close();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
