/*
 * Shows a lock screen that unlocks the running application once a numeric access code matches an
 * active user. On load the form sets ClsGeneral.IsLocked. The digit, Back and CLR buttons edit
 * txtAccessCode through the shared txt field, always at the caret. OK or Enter calls setcode,
 * which checks the code against RX_User through CheckAccesCode. On a match the user's IDs are
 * copied into GlobalData.GlobalVariables, the lock flag is cleared and the form closes. Exit ends
 * the whole application instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DrateFen
{
    public partial class AccesCodeNew : Form
    {
        #region Global Declaration
        DataTable dtPharmacyInfo = new DataTable();
        public string DailyBatchOpenDate = "";
        public string CategoryName;
        public string CategoryID = string.Empty;
        public string FormMode;
        public int OkPressed = 0;
        public int flag = 0;
        public decimal CurrentAmount = 0;
        public int Quentity = 0;
        public int lockselectedindex = 0;
        public decimal DiscountAmount;
        public string DiscountType;
        /// <summary>
        /// The text box the keypad handlers edit; each handler sets it to txtAccessCode on first
        /// use, so all of them share one target.
        /// </summary>
        private TextBox txt;
        #endregion

        public AccesCodeNew()
        {
            try
            {
                // Tag is set to true just before the test, so the else branch runs and
                // InitializeComponent builds the controls.
                this.Tag = true;
                if (!(bool)this.Tag) Close();
                else
                InitializeComponent();
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("AccesCodeNew", "AccesCodeNew", ex.Message, ex); }
        }

        #region Function for txtbox "Number Calculation"

        /// <summary>
        /// Every digit button uses this handler, and the button's Text is the character inserted;
        /// text containing "." is inserted only when the box has no "." yet.
        /// </summary>
        private void btn1_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (txt == null) { txt = txtAccessCode; }

                if (((Button)sender).Text.Trim().Contains("."))
                {
                    if (!txt.Text.Trim().Contains("."))
                    {
                        SetData(((Button)sender).Text);
                    }
                }
                else
                {
                    SetData(((Button)sender).Text);
                }
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("AccesCodeNew", "btn1_Click_1", ex.Message, ex); }
        }

        /// <summary>
        /// Replaces any selected text with input at the caret, then puts the caret after it: "123"
        /// with "2" selected and input "9" becomes "13", then "193", with the caret at 2.
        /// </summary>
        private void SetData(string input)
        {
            try
            {
                int selstart = Convert.ToInt32(txt.SelectionStart);
                txt.Text = txt.Text.Remove(selstart, txt.SelectedText.Length);

                // Applies only to a box named txtQty, so it never runs while txt is txtAccessCode.
                if (txt.Name == "txtQty")
                {
                    if (txt.Text.Trim() == "0") txt.Text = "";
                    input = input.Replace(".", "");
                    if (txt.Text.Length > txt.MaxLength) return;
                }

                // An empty box with the caret past 0 would make Insert throw, so the caret falls
                // back to 0.
                if (txt.Text.Trim() == "" && selstart > 0) selstart = 0;
                txt.Text = txt.Text.Insert(selstart, input.ToString());

                txt.Focus();
                txt.Select(selstart + input.Length, 0);
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("AccesCodeNew", "SetData", ex.Message, ex); }
        }

        /// <summary>
        /// Empties the box and returns focus to it, so the next digit starts a new code.
        /// </summary>
        private void btnClear_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (txt == null) { txt = txtAccessCode; }
                txt.Clear();
                txt.Focus();

                if (txt.Text.Length > 0)
                {
                    txt.Select(txt.Text.Length, 0);
                }
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("AccesCodeNew", "btnClear_Click_1", ex.Message, ex); }
        }

        /// <summary>
        /// Deletes the character before the caret: "1234" with the caret at 4 gives selstart 3,
        /// leaving "123" with the caret at 3. With the caret at 0 the clamp removes the first
        /// character instead.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt == null) { txt = txtAccessCode; }

                if (txt.Text.Length > 0)
                {
                    int selstart = txt.SelectionStart - 1;
                    if (selstart < 0) selstart = 0;
                    txt.Text = txt.Text.Remove(selstart, 1);
                    if (txt.Text == "" && selstart > 0) selstart = 0;
                    txt.Focus();
                    txt.Select(selstart, 0);
                }
                else txt.Focus();
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("AccesCodeNew", "btnBack_Click", ex.Message, ex); }
        }
        #endregion

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Shared by the OK button and the Enter key. A failed check refocuses the box for another
        /// try; a match clears the global lock before closing.
        /// </summary>
        private void setcode()
        {
            if (!CheckAccesCode())
            {
                txtAccessCode.Focus();
            }
            else
            {
                ClsGeneral.IsLocked = false;
                this.Close();
            }


        }
        private void btnok_Click(object sender, EventArgs e)
        {
            setcode();
        }
        private void setCurrentDate()
        {
            // Reads the server's time once and copies it into both BLL.DB and ClsGeneral, so the
            // two hold the same value.
            BLL.DB.CurrentDateTime = ClsDate.ServerDateTime();
            ClsGeneral.CurrentDateTime = BLL.DB.CurrentDateTime;
        }

        private void AccesCodeNew_Load(object sender, EventArgs e)
        {
            // The lock flag is raised as soon as the form loads and is cleared only by a
            // successful setcode.
            ClsGeneral.IsLocked = true;
            this.Icon = Properties.Resources.Pos;
            GlobalData.GlobalVariables.PharmacyName = GlobalData.GlobalVariables.PharmacyName == null ? "BelmeRix" : GlobalData.GlobalVariables.PharmacyName.ToString();

            // Enter in the box is routed to setcode here, as well as through the OK button.
            txtAccessCode.KeyDown += new KeyEventHandler(txtAccessCode_KeyDown);
            txtAccessCode.Focus();
            txtAccessCode.Select();

        }

        private bool CheckAccesCode()
        {
            DataTable dtuser = null;
            try
            {
                if (txtAccessCode.Text.Trim() != "")
                {
                    try
                    {
                        // Single quotes are doubled so the code stays inside the SQL string
                        // literal; top 1 keeps only the first user with this code.
                        dtuser = BLL.DB.GetData("Select top 1 RecordID,Userid,Rph_Initials,ISNULL(status,0) status from RX_User where accesscode = '" + txtAccessCode.Text.Trim().Replace("'", "''") + "'");

                        if (dtuser != null && dtuser.Rows.Count > 0)
                        {
                            // ISNULL turns a null status into 0, so only a stored status of 1
                            // counts as active.
                            if (dtuser.Rows[0]["status"].ToString() != "1")
                            {
                                txtAccessCode.Text = "";
                                Validation.v.MsgBox("User is In-Active.");
                                txtAccessCode.Focus();
                                return false;
                            }

                            // The same RecordID is stored as both the user's ID and the RPH record
                            // ID.
                            GlobalData.GlobalVariables.UserRID = dtuser.Rows[0]["RecordID"].ToString();
                            GlobalData.GlobalVariables.RPH_RecordID = GlobalData.GlobalVariables.UserRID;
                            GlobalData.GlobalVariables.UserId = dtuser.Rows[0]["Userid"].ToString();
                            GlobalData.GlobalVariables.Rph = dtuser.Rows[0]["Rph_Initials"].ToString();
                            return true;
                        }
                        else
                        {
                            // An unknown code clears the box so the next attempt starts empty.
                            txtAccessCode.Text = "";
                            Validation.v.MsgBox("Invalid Access Code.");
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A database failure is shown to the user and counts as a failed check, so
                        // the form stays locked.
                        Validation.v.MsgBox("Error..!!\r\n\r\n" + ex.Message);
                        return false;
                    }
                }
                else
                {
                    // A blank or whitespace-only code is rejected without querying the database.
                    Validation.v.MsgBox("Invalid Access Code.");
                    return false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox("Error..!!\r\n\r\n" + ex.Message);
                return false;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Forms left to their finalizers go now: under Mono those wait for the form list that
            // Application.Exit holds while MDIPOS's FormClosing runs FlushMemory.
            MemoryManagement.FlushMemory();
            Application.Exit();
        }

        private void ____btnok_Click(object sender, EventArgs e)
        {
            setcode();
        }

        private void txtAccessCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key triggers the check; other keys reach the box as normal typing.
            if (e.KeyCode == Keys.Return)
            {
                setcode();
            }
        }
    }

}
