/*
 * Modal notice shown at POS start while a daily batch is still open. The caller must set
 * DailyBatchOpenDate before the form loads, because the message is built in Load.
 */
using System;
using System.Windows.Forms;

namespace DrateFen
{
    /// <summary>
    /// Warns at the POS start that the daily batch opened at DailyBatchOpenDate is still open.
    /// </summary>
    public class BelmeRixBackupNotifyPopup : Form
    {
        public string DailyBatchOpenDate = "";

        private Label lblMessage;

        public BelmeRixBackupNotifyPopup()
        {
            Tag = true;
            InitializeComponent();
        }

        private void BelmeRixBackupNotifyPopup_Load(object sender, EventArgs e)
        {
            lblMessage.Text = "The daily batch opened on" + DailyBatchOpenDate + " is not closed yet.\r\n\r\nPlease run the EOD to close it.";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // OK also serves as Accept and Cancel button, so Enter and Escape close too.
            Close();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            PopupLayout.Setup(this, "BelmeRixBackupNotifyPopup", "Daily batch open", 420, 150);
            lblMessage = PopupLayout.AddLabel(this, "", 12, 12, 395);
            lblMessage.Height = 80;
            Button btnOk = PopupLayout.AddButton(this, "&OK", 160, 100, 100, new EventHandler(btnOk_Click));
            AcceptButton = btnOk;
            CancelButton = btnOk;
            Load += new EventHandler(BelmeRixBackupNotifyPopup_Load);
            ResumeLayout(false);
        }
    }
}
