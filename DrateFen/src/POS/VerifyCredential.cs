/*
 * Shows a modal check that sets the public resp flag to true and closes only when a manager or
 * admin override is accepted. Callers read resp after the form closes. On Load it fills cmbManager
 * from rx_user, installs Enter/Tab navigation over the fixed control order in CtrlNames, and
 * focuses txtPassword. btnLogin_Click tries three routes in a fixed priority: the global skip
 * flag, then a badge or access code typed in txtPassword, then the chosen manager plus the
 * encrypted password from txtPassword1. The navigation helpers share the Allctrls array as scratch
 * space, so each Controls.Find call overwrites it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using System.Linq.Expressions;
using HLSCoreControl;
using DrateFen.Utils;
using System.Security.Cryptography;
namespace DrateFen.POS
{
    /// <summary>
    /// This Form is use to Verify manager user while update user,formualry password,manual prescirption, prescirption edit, plan behaviour etc..
    /// </summary>
    public partial class VerifyCredential : Form
    {
        #region Variable Declaration
        /// <summary>
        /// Allctrls :Variable Declared for All Controls on Form
        /// CtrlNames:Variable Declared for Controls Name on Form and also decide the sequesnce of key down
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Holds the Enter/Tab order. It stays null until GetFocus runs during Load, and
        /// ProcessCmdKey, SetFocus and GetFocusOnNextControl all index into it by position.
        /// </summary>
        string[] CtrlNames;
        private Panel groupBox1;
        private Button btnCancel;
        private Button btnLogin;
        private ToolTip toolTip1;
        public Label lblVerify_____________;
        private Label label1;
        private Label label16;
        private Label label3;
        private Label label2;
        public TextBox txtPassword;
        private TextBox txtPassword1;
        public ComboBox cmbManager;
        /// <summary>
        /// Starts false and is set true only just before a successful verification closes the form,
        /// so Cancel and Escape leave it false.
        /// </summary>
        public bool resp = false;
        public string UserType = "0";
        /// <summary>
        /// Selects which user query LoadPharmacyManager runs, so it must be set before the form
        /// loads.
        /// </summary>
        public bool fromAllergy = false;
        #endregion

        /// <summary>
        /// Constructor of Form Initialize
        /// </summary>
        public VerifyCredential()
        {
            // Exceptions during construction are shown and logged but not rethrown, so the caller
            // still receives a form object.
            try
            {
                Tag = true;
                InitializeComponent();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("VerifyCredential", "VerifyCredential", ex.Message, ex);
            }
        }

        #region Form Events

        /// <summary>
        /// On Load Event of Form
        /// </summary>
        private void VerifyCredential_Load(object sender, EventArgs e)
        {
            try
            {
                // LoadPharmacyManager runs before GetFocus, so the combo is already bound when its
                // events are attached. The finally block focuses txtPassword again, so the badge
                // box gets focus even when loading throws.
                Cursor.Current = Cursors.WaitCursor;
                LoadPharmacyManager();
                GetFocus();
                lblVerify_____________.Text = lblVerify_____________.Text.ToUpper().Trim();
                txtPassword.Focus();
                txtPassword.Select();
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("VerifyCredential", "VerifyCredential_Load", Ex.Message, Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                txtPassword.Focus();
                txtPassword.Select();
            }
        }

        /// <summary>
        /// Load all pharmacy manager user
        /// </summary>
        private void LoadPharmacyManager()
        {
            try
            {
                // Both queries build the display text as "LastName,FirstName : ROLE" and exclude
                // inactive users and the Admin and AUTO logins.
                DataTable dt = new DataTable();
                // This variant lists only UserType 2 users whose last login falls on today's date;
                // style 101 drops the time part on both sides before the comparison. Because
                // UserType is always 2 here, each label ends in the RPH text.
                if (fromAllergy)
                    dt = DB.GetData(@"select RecordId,case usertype when 1 then (LastName +','+ FirstName + ' : TECH') " +
                                   @"when 0 then (LastName +','+ FirstName + ' : ADMIN') when 2 then (LastName +','+ FirstName + ' : '  " +
                                   @"+ ' RPH' )  else '' end as 'UserName' " +
                                   @" from rx_user where UserType=2 and status = 1 and UserID not in ('Admin','AUTO') and convert(datetime,convert(varchar(20),lastlogin,101))=convert(datetime,convert(varchar(20),getdate(),101)) order by LastName asc");
                else
                    dt = DB.GetData(@"select RecordId,case isnull(PharmacyManager,0) when 1 then (LastName +','+ FirstName + ' : MANAGER') else " +
                        @"case isnull(AdminUser,0) when 1 then (LastName +','+ FirstName + ' : ADMIN') else " +
                        @"case usertype when 1 then (LastName +','+ FirstName + ' : TECH') " +
                        @"when 3 then (LastName +','+ FirstName + ' : CLERK') when 2 then (LastName +','+ FirstName + ' : '  " +
                        @"+ ' RPH' )  else '' end end end 'UserName' from rx_user " +
                        @"where (isnull(PharmacyManager,0) = 1 or isnull(AdminUser,0) = 1)and status = 1 and UserID not in ('Admin','AUTO') order by LastName asc");
                // A placeholder row with RecordId "0" is inserted at index 0, and btnLogin_Click
                // treats index 0 as "no manager chosen". Query errors are swallowed by the empty
                // catch, which leaves the combo as the designer set it.
                if (dt != null)
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["RecordId"] = "0";
                    dataRow["UserName"] = "-- Select manager --";
                    dt.Rows.InsertAt(dataRow, 0);
                    cmbManager.DataSource = dt;
                    cmbManager.DisplayMember = "UserName";
                    cmbManager.ValueMember = "RecordId";
                    // Two rows means the placeholder plus exactly one user. For example, with a
                    // single eligible manager that manager is preselected; with zero or several
                    // users the placeholder stays selected.
                    if (dt.Rows.Count == 2)
                        cmbManager.SelectedIndex = 1;
                    else
                        cmbManager.SelectedIndex = 0;
                }
            }
            catch
            { }
        }

        #endregion

        #region On keypress panel enter event

        /// <summary>
        /// Reset all textbox forecolor and backcolor
        /// Enabled all textbox for enter event
        /// Change background color of current control like yellow
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                // Controls.Find searches recursively because every input sits inside the groupBox1
                // panel rather than directly on the form. Substring(0, 3) requires each listed
                // name to have at least three characters.
                foreach (String str in CtrlNames)
                {
                    Allctrls = Controls.Find(str, true);
                    // Names starting with btn or tab are skipped, so btnLogin and btnCancel keep
                    // their designer TabStop and event wiring.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }

                    if (Allctrls.Length == 1)
                    {
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // TabStop is turned off so that Tab is never handled by the default
                            // focus order and only moves through ProcessCmdKey.
                            Allctrls[0].TabStop = false;
                            // The upper-casing set alongside this handler also applies to
                            // txtPassword and txtPassword1, so both the badge/access code and the
                            // typed password reach btnLogin_Click in upper case.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            // The designer already attaches obj_KeyDown_Enter and
                            // obj_KeyDown_Leave to cmbManager, so after this call each of them
                            // runs twice per focus change.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // DateTimePicker and CheckBox only receive the Enter-key handler; they
                            // get no focus recolouring.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else
                        {

                        }
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", Ex.Message, Ex);
            }
        }


        /// <summary>
        /// Codes for setting the color of controls while Focus and Focuslost Event of control
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks the sender up again by name instead of casting it, which overwrites the shared
            // Allctrls array before passing the control to the ClsGeneral helper.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Set the color of controls
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Same lookup as on Enter, but passes the control to the helper for a control that is
            // losing focus.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Set Focus On Based Of Control Type.
        /// </summary>
        /// <param name="str">Control name</param>
        private void SetFocus(string str)
        {
            try
            {
                // Despite its name, this method does not focus the named control for most types.
                // It simulates Enter on that control, and obj_KeyDown then moves focus to the
                // entry after it in CtrlNames. The HLS types return without doing anything.
                Allctrls = Controls.Find(str, true);

                // Button and tab names are also routed through obj_KeyDown. Even though buttons
                // have no KeyDown handler attached, this still advances focus past them.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "HLS.ACTB")
                {
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "HLS.Controls.SearchCombo")
                {
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "HLS.Controls.NumHLSCtrl")
                {
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "HLS.Date")
                {
                    return;
                }

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Add Event Detect of Forward Key and Reverse Key Sequence of Form
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handles Tab and Shift+Tab itself and consumes them, so the default focus order never
            // runs for names listed in CtrlNames. If the active control is not in the list, the
            // key falls through to the base class.
            int count = 0;
            int index = 0;
            // These are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages, so key releases are
            // ignored.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Keys is a flags enum, so Shift+Tab formats as "Tab, Shift".
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    count = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (str.Equals(ActiveControl.Name))
                        {
                            // findPreviouscontrolIndex returns the target index minus one, because
                            // SetFocus lands on the entry after the index it is given.
                            index = findPreviouscontrolIndex(count);
                            // For example, with cmbManager active (index 1), txtPassword is found
                            // at 0 and -1 is returned, so the first control is focused directly.
                            if (index == -1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (index > -2)
                            {
                                // For example, with txtPassword1 active (index 2) the result is 0.
                                // SetFocus("txtPassword") simulates Enter there, which moves focus
                                // to cmbManager.
                                SetFocus(CtrlNames[index]);
                            }
                            else
                            {
                                // A result of -2 means Shift+Tab was pressed on the first entry,
                                // so focus wraps around to btnCancel.
                                setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        count++;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    count = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (str.Equals(ActiveControl.Name))
                        {
                            // On the last entry (btnCancel, index 4), the index 4 - 4 = 0 wraps
                            // focus around to txtPassword.
                            if (count == CtrlNames.Length - 1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[count - (CtrlNames.Length - 1)], true)[0]);
                                return true;

                            }
                            else
                                SetFocus(CtrlNames[count]);
                            // In every other case SetFocus is called with the current control's
                            // own name, so Tab behaves exactly like Enter and moves to the next
                            // entry.
                            return true;
                        }
                        count++;
                    }
                }
            }
            // Returning true on the handled paths above keeps WinForms from moving focus a second
            // time.
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Find Previous Control
        /// </summary>
        /// <param name="currentIndex"></param>
        /// <returns></returns>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // Returns the index of the previous usable entry minus one. At index 0 this gives -2,
            // which ProcessCmdKey treats as a request to wrap to the end.
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                // An entry is skipped only when it is both hidden and disabled; being visible or
                // enabled alone is enough to stop the search here.
                if (Allctrls[0].Visible || Allctrls[0].Enabled)
                {
                    // When the previous entry is a TabPage, its TabControl is stepped back one
                    // page and the search continues before that page.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                        return currentIndex - 2;
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }
        /// <summary>
        /// Textbox Text Changed to UpperCase Automatically
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                    ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "HLS.Controls.SearchCombo")
                {
                }
                else if (sender.GetType().ToString() == "HLS.Controls.NumHLSCtrl")
                { }

            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }


        /// <summary>
        /// Get Focus of Next Control
        /// </summary>
        /// <param name="CurrentCtrl"></param>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int j = 0;
                int iCount = 0;
                // Searches CtrlNames for CurrentCtrl and focuses the entry after it. A hidden and
                // disabled entry is skipped by renaming CurrentCtrl to that entry, so a later pass
                // through the loop matches it and moves on to the entry after it.
                foreach (string Str in CtrlNames)
                {
                    if (Str == CurrentCtrl)
                    {
                        iCount = j + 1;
                        // The last entry has no successor, so Enter there does nothing.
                        if (CtrlNames.Length <= iCount)
                            return;
                        Allctrls = Controls.Find(CtrlNames[iCount], true);
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        while (true)
                        {
                            iCount++;
                            // For example, Enter in txtPassword looks at cmbManager. If cmbManager
                            // is visible or enabled, it is focused. If it is hidden and disabled,
                            // CurrentCtrl becomes "cmbManager", the loop breaks out, and the next
                            // iteration matches that name, so txtPassword1 gets focus instead.
                            if ((Allctrls[0].Visible || Allctrls[0].Enabled))
                            {
                                if (Allctrls.Length == 1)
                                {
                                    setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    j++;
                }

            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Set Control Focus
        /// </summary>
        /// <param name="ctrl">Control</param>
        private void setctrlfocus(Control ctrl)
        {
            // Both SearchCombo and NumHLSCtrl are left untouched here. Every other type gets Focus
            // followed by Select.
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)ctrl).Focus();
                ((TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)ctrl).Focus();
                ((MaskedTextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "HLS.Controls.SearchCombo")
            {
                return;
            }
            else if (ctrl.GetType().ToString() == "HLS.Controls.NumHLSCtrl")
            {
                return;
            }

            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }

        /// <summary>
        ///  Get Focus on Key Down 
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter navigates; other keys keep their normal behaviour. The same Enter
                // press in txtPassword also raises KeyPress, which txtBadgeScan_KeyPress handles.
                if (e.KeyCode == Keys.Enter)
                {
                    if (sender.GetType().ToString() == "HLS.AutoCompleteTextBox")
                    {
                    }
                    // For a NumHLSCtrl, navigation starts from the parent's name, because
                    // CtrlNames would hold the composite control rather than its inner child.
                    if (((Control)sender).Parent.GetType().ToString() == "HLS.Controls.NumHLSCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "HLS.Controls.SearchCombo")
                    {
                        try
                        {
                        }
                        catch
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        // Ordinary controls navigate from their own name, which must appear in
                        // CtrlNames; otherwise no later control is found and focus stays where it
                        // is.
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        #endregion

        private void GetFocus()
        {
            // The order of this array, not the designer TabIndex values, decides the Enter and Tab
            // sequence, and it has to be assigned before ChangeControlonEnter iterates it.
            try
            {
                //Controls Sequesnce of Form Enter Key and Tab Key
                CtrlNames = new string[] { "txtPassword", "cmbManager", "txtPassword1", "btnLogin", "btnCancel" };
                //Call of Change Controls on Enter Event
                ChangeControlonEnter();
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("HLS.VerifyCredential", "GetFocus", Ex.Message, Ex);
            }
        }

        #region Button Event

        /// <summary>
        /// Verify Manager
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                #region " Skip Manager Password "
                // When the global flag is "1", the override is granted without reading any of the
                // inputs.
                if (GlobalData.GlobalVariables.SkipManagerPassword == "1")
                {
                    resp = true;
                    Cursor.Current = Cursors.Arrow;
                    this.Close();
                }
                #endregion
                #region " Access Code "
                else if (txtPassword.Text.Trim() != "")
                {
                    // A filled txtPassword takes priority over the manager and password pair, and
                    // matching the fixed code here grants the override without a database lookup.
                    if (txtPassword.Text.Trim() == "<MASTER_ACCESS_CODE>")
                    {
                        resp = true;
                        Cursor.Current = Cursors.Arrow;
                        this.Close();
                    }
                    else
                    {
                        // Leading zeros are stripped and single quotes doubled before the value is
                        // used in both queries. For example, a scan of "00042" becomes "42" and is
                        // compared with RecordID 42 converted to text.
                        string scannedCode = txtPassword.Text.TrimStart(new Char[] { '0' }).Trim().Replace("'", "''");
                        // Both queries always run. The RecordID match is checked first, and the
                        // accesscode match is consulted only when no RecordID row is found.
                        DataTable dtResult = DB.GetData("select PharmacyManager,AdminUser from RX_User where convert(varchar,RecordID)='" + scannedCode + "'");
                        DataTable dtResult1 = DB.GetData("Select PharmacyManager,AdminUser " +
                                                         "from RX_User where accesscode = '" + scannedCode + "'");

                        if (dtResult.Rows.Count > 0)
                        {
                            // Only the first row is examined, and it qualifies when either the
                            // PharmacyManager flag or the AdminUser flag reads "1". A user with
                            // neither flag is refused even if they appear in the combo.
                            if (dtResult.Rows[0]["PharmacyManager"].ToString().Trim() == "1" || dtResult.Rows[0]["AdminUser"].ToString().Trim() == "1")
                            {
                                resp = true;
                                Cursor.Current = Cursors.Arrow;
                                this.Close();
                            }
                            else
                            {
                                Validation.v.MsgBox("Badge you scanned Did Not Match. Only Pharmacy Manager/Admin Can Over Ride.\r\nPlease scan Pharmacy Manager/Admin Badge Only.");
                                txtPassword.Text = "";
                                txtPassword.Focus();
                                txtPassword.Select();
                                return;
                            }
                        }
                        else if (dtResult1.Rows.Count > 0)
                        {
                            // Applies the same flag test to the access-code match, with its own
                            // refusal message.
                            if (dtResult1.Rows[0]["PharmacyManager"].ToString().Trim() == "1" || dtResult1.Rows[0]["AdminUser"].ToString().Trim() == "1")
                            {
                                resp = true;
                                Cursor.Current = Cursors.Arrow;
                                this.Close();
                            }
                            else
                            {
                                Validation.v.MsgBox("Access Code Did Not Match. Only Pharmacy Manager/Admin Can Over Ride.\r\nPlease Enter Pharmacy Manager/Admin Access Code Only.");
                                txtPassword.Text = "";
                                txtPassword.Focus();
                                txtPassword.Select();
                                return;
                            }
                        }
                        else
                        {
                            // If neither lookup finds a row, the box is cleared and refocused so
                            // the user can scan or type again.
                            Validation.v.MsgBox("Invalid Badge Scan barcode / Access Code.");
                            txtPassword.Text = "";
                            txtPassword.Focus();
                            txtPassword.Select();
                        }
                    }
                }
                #endregion
                else
                {
                    // Index 0 is the placeholder row inserted by LoadPharmacyManager, so a real
                    // user has to be picked.
                    if (cmbManager.SelectedIndex > 0)
                    {
                        // Only a completely empty box is rejected here. The text is trimmed
                        // afterwards, just before encryption.
                        if (txtPassword1.Text != "")
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // The typed password is encrypted with Encrypt.encryptPassword and
                            // compared with the stored Pass value rather than in plain text, so it
                            // must pass through the same encryption that produced the stored
                            // value.
                            string query = Encrypt.encryptPassword(txtPassword1.Text.Trim());
                            DataTable dt = DB.GetData("select * from RX_User where RecordID='" + cmbManager.SelectedValue.ToString().Trim().Replace("'", "''") + "' and Pass ='" + query.Replace("'", "''") + "'");
                            // Any matching row grants the override. Manager and admin rights are
                            // not checked again here, so the choice of users rests on the list
                            // LoadPharmacyManager loaded.
                            if (dt.Rows.Count > 0)
                            {
                                resp = true;
                                Cursor.Current = Cursors.Arrow;
                                this.Close();
                            }
                            else
                            {
                                Validation.v.MsgBox("Please Enter The Valid Password.");
                                txtPassword1.Focus();
                                txtPassword1.Select();
                            }
                        }
                        else
                        {
                            Validation.v.MsgBox("Please Enter The Password.");
                            txtPassword1.Focus();
                            txtPassword1.Select();
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Please select valid manager/admin/rph user.");
                        cmbManager.Focus();
                        cmbManager.Select();
                        return;
                    }
                }

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Closes without touching resp, so the caller sees false.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard focus reuses the hover styling, and btnCancel shares these handlers, which is
        /// why the sender is cast to Button rather than assumed to be btnLogin.
        /// </summary>
        private void btnLogin_Enter(object sender, EventArgs e)
        {
            btnLogin_MouseEnter(sender, e);
        }

        private void btnLogin_Leave(object sender, EventArgs e)
        {
            btnLogin_MouseLeave(sender, e);
        }


        private void btnLogin_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect(((Button)sender));
        }

        /// <summary>
        /// Passes the button's current Enabled state to EnabledButton when the pointer or focus
        /// leaves.
        /// </summary>
        private void btnLogin_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }
        #endregion

        private void VerifyCredential_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the form with resp unchanged, just as Cancel does.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("VerifyCredential", "VerifyCredential_KeyDown", ex.Message, ex);
            }
        }

        private void txtBadgeScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A badge scan or typed code ending in a carriage return submits straight away, but
            // only when txtPassword has text; otherwise the Enter press only moves focus.
            if (e.KeyChar == '\r')
            {
                if (txtPassword.Text.Trim() != "")
                {
                    btnLogin_Click(sender, e);
                }
            }
        }
    }
}
