/*
 * Clocks one employee in or out through a small popup. The user is identified before anything is
 * written: either directly from UserID, or from a typed access code when UserID is "0". Once
 * identified, the user's newest open log entry is closed, or a new entry is opened if there is
 * none. The caller must set UserID before the form loads, because the Load handler reads it only
 * once. Any failure is logged and shown, and the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using GlobalData;

namespace DrateFen.Administration
{
    /// <summary>
    /// Employee clock in / out. The user is UserID, or, when UserID is "0", the active user whose
    /// access code is entered. An open entry in POS_TimingLog is closed (clock out); otherwise a
    /// new one is opened (clock in).
    /// </summary>
    public class InOutCredential : Form
    {
        public bool flag = false;
        /// <summary>
        /// Must be set before the form is shown, because InOutCredential_Load reads it only once to
        /// decide whether the access code box appears.
        /// </summary>
        public string UserID = "0";

        private TextBox txtAccessCode;

        public InOutCredential()
        {
            Tag = true;
            InitializeComponent();
        }

        private void InOutCredential_Load(object sender, EventArgs e)
        {
            // When the caller already names the user, the access code box is hidden and OK acts on
            // UserID at once.
            txtAccessCode.Visible = UserID == "0";
            txtAccessCode.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                string userID = UserID;
                if (userID == "0")
                {
                    // A null status is read as 0, so a user whose status was never set counts as
                    // inactive below.
                    DataTable dtUser = DB.Query("select top 1 RecordID, isnull(status,0) as status from RX_User where accesscode=@p0", txtAccessCode.Text.Trim());
                    // Blank text is always rejected, whatever the query returned.
                    if (txtAccessCode.Text.Trim() == "" || dtUser.Rows.Count == 0)
                    {
                        txtAccessCode.Text = "";
                        Validation.v.MsgBox("Invalid Access Code.");
                        txtAccessCode.Focus();
                        return;
                    }
                    // Only status 1 counts as active.
                    if (dtUser.Rows[0]["status"].ToString() != "1")
                    {
                        txtAccessCode.Text = "";
                        Validation.v.MsgBox("User is In-Active.");
                        txtAccessCode.Focus();
                        return;
                    }
                    // From here on the user's RecordID, not the access code, identifies the
                    // employee in the log.
                    userID = dtUser.Rows[0]["RecordID"].ToString();
                }

                // Only the newest entry without TimeOut is taken, so if several are open, one
                // clock out closes just the latest.
                DataTable dtOpen = DB.Query("select top 1 RecordID from POS_TimingLog where UserID=@p0 and TimeOut is null order by RecordID desc", userID);
                if (dtOpen.Rows.Count > 0)
                {
                    // The computer name stored at clock in is replaced by the one where the clock
                    // out happens.
                    DB.Query("update POS_TimingLog set TimeOut=getdate(), ComputerName=@p1 where RecordID=@p0", dtOpen.Rows[0]["RecordID"], GlobalVariables.ComputerName);
                    Validation.v.MsgBox("Clocked out.");
                }
                else
                {
                    DB.Query("insert into POS_TimingLog(UserID,ComputerName,TimeIn) values(@p0,@p1,getdate())", userID, GlobalVariables.ComputerName);
                    Validation.v.MsgBox("Clocked in.");
                }
                // The form closes only after a clock in or out is written; the early returns above
                // leave it open for another try.
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InOutCredential", "btnOk_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            PopupLayout.Setup(this, "InOutCredential", "Clock In / Out", 320, 110);
            PopupLayout.AddLabel(this, "Access Code", 12, 12, 100);
            txtAccessCode = PopupLayout.AddEntry<TextBox>(this, "txtAccessCode", 115, 12, 190);
            txtAccessCode.PasswordChar = '*';
            AcceptButton = PopupLayout.AddButton(this, "&OK", 115, 56, 90, new EventHandler(btnOk_Click));
            CancelButton = PopupLayout.AddButton(this, "Cancel", 215, 56, 90, new EventHandler(btnCancel_Click));
            Load += new EventHandler(InOutCredential_Load);
            ResumeLayout(false);
        }
    }
}
