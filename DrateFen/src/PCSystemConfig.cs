/*
 * Edits the card-processor settings stored in the PCChargeUser table through two views: a grid
 * that lists the saved rows and an entry view for a single row. Every record travels through the
 * one shared objPCCharge object. It carries the field values into AddUser or UpdateUser, and its
 * PCID tells update and delete which row to use. Load runs first: it sets CtrlNames, wires
 * Enter-key navigation, fills the grid and blanks the entry fields. Opening a row (double-click or
 * Alt+F) goes through getSearchData, which sets RecordId so Save updates that row instead of
 * inserting one. The processor type index decides which panel is enabled and which fields
 * ValidateForm requires. Index 2 also reads device settings from commsetting.ini and writes them
 * back through the POSLink library.
 */
using System;
using System.Windows.Forms;

using DrateFen.BLL.POS;
using DrateFen.BLL;
using System.Text.RegularExpressions;
using HLSCustomControl;

namespace DrateFen
{
    public partial class PCSystemConfig : Form
    {
        /// <summary>
        /// One instance serves as both the record being edited and the gateway for List, AddUser,
        /// UpdateUser and GetUserRecord. Its PCID is set when a record is loaded, and
        /// btnDelete_Click and UpdateUser read it later.
        /// </summary>
        BLL.PCCharge objPCCharge = new BLL.PCCharge();
        /// <summary>
        /// Holds the rights string returned for right "200". It is public, so code outside the form
        /// can read it after construction.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Data source for dgvList, refreshed by Getdata after each load, save and delete.
        /// </summary>
        System.Data.DataTable dtList;
        Validation objValidation = new Validation();
        /// <summary>
        /// Its OnKeyPress handler is attached in PCSystemConfig_Load to the fields that should
        /// accept numeric input.
        /// </summary>
        NumericTextBox objNumericTextBox = new NumericTextBox();
        /// <summary>
        /// Scratch result of Controls.Find shared by all the focus and highlight helpers. Each
        /// helper overwrites it, so no value survives from one call to the next.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Enter/Tab order of the entry view by control name. PCSystemConfig_Load fills it, and
        /// ProcessCmdKey, GetFocusOnNextControl and findPreviouscontrolIndex all index into it.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// Created fresh on each Alt+F. Its Flag and SNo report which grid row the user picked.
        /// </summary>
        SearchPopUp objSearchPopUp;
        /// <summary>
        /// Empty string means the entry view holds a new record. Otherwise it holds the PCID of the
        /// loaded record, and SaveUser uses that to choose UpdateUser over AddUser.
        /// </summary>
        private string RecordId = "";
        /// <summary>
        /// Row set for the record being edited, from GetUserRecord or, failing that, from the
        /// hard-disk-id lookup.
        /// </summary>
        System.Data.DataTable dtUserRecord;

        /// <summary>
        /// Checks access before any control exists. A denied user gets the message from
        /// CheckUserRights and Close is called, so InitializeComponent never runs for that
        /// instance.
        /// </summary>
        public PCSystemConfig()
        {
            try
            {
                // Tag keeps the boxed result of the rights check on the form.
                Tag = CheckUserRights();
                // Convert.ToBoolean unboxes the bool stored in Tag, so false is exactly the denied
                // case.
                if (Convert.ToBoolean(Tag) == false)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "PCSystemConfig", ex.Message, ex);
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                // Only "FullAccess" and "ReadOnly" pass. Any other string returned for right
                // "200", including an empty one, is refused.
                Flag = ClsGeneral.GetUserRights("200");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // An exception while reading rights counts as a refusal: it returns false, and the
                // constructor then closes the form.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Saving happens only when ValidateForm passes. ValidateForm has already shown its message
        /// and focused the offending field, so nothing more is done here on failure.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateForm())
                {
                    SaveUser();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "btnSave_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// Copies every entry field into objPCCharge, then inserts or updates depending on
        /// RecordId. Afterwards it returns to the list view and reloads the grid. Text fields are
        /// trimmed, and the two radio buttons and the SSL checkbox are stored as "1" or "0"
        /// strings.
        /// </summary>
        private void SaveUser()
        {
            try
            {
                // Each record is tagged with this machine's name and hard-disk id from the global
                // variables. getSearchData later falls back to the hard-disk id when the id lookup
                // finds nothing.
                objPCCharge.ComputerName = GlobalData.GlobalVariables.ComputerName;
                objPCCharge.harddiskid = GlobalData.GlobalVariables.harddiskid;
                objPCCharge.UserName = txtUser.Text.Trim();
                objPCCharge.CashierName = txtCashier.Text.Trim();
                // Only the encoded form is stored. getSearchData reverses it with DecodePassword
                // when it loads a record.
                objPCCharge.CashierPassword = ClsGeneral.EncodePassword(txtPassword.Text.Trim());
                objPCCharge.CreditCardProcessorID = txtCreditPro.Text.Trim();
                objPCCharge.CCMerchantAccountNo = txtCreditMerchant.Text.Trim();
                objPCCharge.DebitCardProcessorID = txtDebitPro.Text.Trim();
                objPCCharge.DCMerchantAccountNo = txtDebitMerchant.Text.Trim();

                // The radio buttons sit in the same panel, so exactly one of IP and IsFileTransfer
                // is normally "1".
                if (rdbIP.Checked == true)
                {
                    objPCCharge.IP = "1";
                }
                else
                {
                    objPCCharge.IP = "0";
                }
                objPCCharge.IPAddress = txtIPAddress.Text.Trim();
                objPCCharge.Port = txtPort.Text.Trim();
                if (chkEnable.Checked == true)
                {
                    objPCCharge.EnableSSL = "1";
                }
                else
                {
                    objPCCharge.EnableSSL = "0";
                }
                objPCCharge.SSLPort = txtSSLPort.Text.Trim();
                objPCCharge.Certificate = txtCertificate.Text.Trim();
                objPCCharge.Location = txtLocation.Text.Trim();
                objPCCharge.Issuer = txtIssuer.Text.Trim();
                objPCCharge.SerialNumber = txtSerialNo.Text.Trim();
                if (rdbFileTransfer.Checked == true)
                {
                    objPCCharge.IsFileTransfer = "1";
                }
                else
                {
                    objPCCharge.IsFileTransfer = "0";
                }

                // Makes sure the path ends with a backslash; for example "C:\Charge" becomes
                // "C:\Charge\". The text box itself is changed, so the user sees the corrected
                // path. The Length check repeats the IsNullOrEmpty test and never changes the
                // outcome.
                if (!string.IsNullOrEmpty(txtFileTransfer.Text.Trim()))
                {
                    if (txtFileTransfer.Text.Trim().Length > 0)
                    {
                        if ((txtFileTransfer.Text.Trim().Substring(txtFileTransfer.Text.Trim().Length - 1, 1) != "\\"))
                            txtFileTransfer.Text = txtFileTransfer.Text + "\\";
                    }
                }
                objPCCharge.PathToPCcharge = txtFileTransfer.Text.Trim();
                objPCCharge.TimeOutAuth = txtTimeoutAuth.Text.Trim();
                objPCCharge.TimeOutSettlement = txtTimeoutSettlement.Text.Trim();
                objPCCharge.LastValidDate = txtLastValidDate.Text.Trim();
                objPCCharge.PcChargeVersion = txtPCChargeVersion.Text.Trim();
                // Stores the position in the combo ("0", "1" or "2"), not its text. getSearchData
                // turns it back into SelectedIndex, so reordering the combo items changes what
                // saved records mean.
                objPCCharge.ProcessorType = cmbProcessorType.SelectedIndex.ToString().Trim();
                objPCCharge.UnitermProfileNo = txtUnitermProfileNo.Text.Trim();
                objPCCharge.UnitermUserName = txtUnitermUserName.Text.Trim();
                objPCCharge.UnitermPassword = txtUnitermPassword.Text.Trim();
                objPCCharge.UnitermHost = txtUnitermHost.Text.Trim();
                objPCCharge.UnitermPort = txtUnitermPort.Text.Trim();
                objPCCharge.UnitermPath = txtUnitermPath.Text.Trim();
                // The device fields are saved even when another processor type is selected. In
                // that case they hold the defaults set by Blank or whatever the ini file supplied.
                objPCCharge.PaxCommType = RT_CB_CommType.Text.Trim();
                objPCCharge.PaxTimeOut = RT_TB_TimeOut.Text.Trim();
                objPCCharge.PaxSerialPort = RT_TB_SerialPort.Text.Trim();
                objPCCharge.PaxBaudRate = RT_CB_BaudRate.Text.Trim();
                objPCCharge.PaxDestIP = RT_TB_DestIP.Text.Trim();
                objPCCharge.PaxDestPort = RT_TB_DestPort.Text.Trim();

                
                // Empty RecordId means Add New was used, so a new row is inserted. Otherwise the
                // row named by objPCCharge.PCID is updated.
                if (RecordId == "")
                {
                    objPCCharge.AddUser(objPCCharge);
                    Validation.v.MsgBox("Saved Successfuly..!!");
                    // For processor type index 2, the device settings are also written through
                    // UpdatePaxSetting. Passing false suppresses its own success message.
                    if (cmbProcessorType.SelectedIndex == 2)
                        UpdatePaxSetting(false);
                    VisibleControl();
                    Getdata();
                }//Saved
                else
                {
                    // objPCCharge.PCID was set when the record was loaded by getSearchData or
                    // Alt+F. It must still match RecordId at this point.
                    objPCCharge.UpdateUser(objPCCharge, objPCCharge.PCID);
                    if (cmbProcessorType.SelectedIndex == 2)
                        UpdatePaxSetting(false);
                    Validation.v.MsgBox("Updated Successfuly..!!");
                    VisibleControl();
                    Getdata();
                    // RecordId is cleared so the next save from a blank form inserts rather than
                    // overwriting this record.
                    RecordId = "";
                }//Updated
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("PCSystemConfig", "SaveUser", Ex.Message, Ex);

            }
        }

        /// <summary>
        /// Returns to the list view without saving. Entry fields keep their text until Blank runs
        /// again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                VisibleControl();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "btnCancel_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Switches to the list view: the grid panel is shown and the entry panels are hidden. The
        /// entry views are reopened by button1_Click_1 and getSearchData.
        /// </summary>
        private void VisibleControl()
        {
            try
            {
                grbList.Visible = true;
                grbCommunication.Visible = false;
                grbSettings.Visible = false;
                PnlButton.Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "VisibleControl", ex.Message, ex);
            }
        }

        /// <summary>
        /// Enables or disables entry fields to match the IP, file-transfer and SSL choices. It runs
        /// on load, after a record is loaded, and whenever one of those three controls changes.
        /// </summary>
        private void ValidateControl()
        {
            try
            {
                // The SSL detail fields follow the checkbox alone. They stay enabled if SSL was
                // checked before switching to file transfer.
                if (chkEnable.Checked == false)
                {
                    txtSSLPort.Enabled = false;
                    txtCertificate.Enabled = false;
                    txtLocation.Enabled = false;
                    txtIssuer.Enabled = false;
                    txtSerialNo.Enabled = false;
                }
                else
                {
                    txtSSLPort.Enabled = true;
                    txtCertificate.Enabled = true;
                    txtLocation.Enabled = true;
                    txtIssuer.Enabled = true;
                    txtSerialNo.Enabled = true;
                }
                // The IP address, port and SSL checkbox are usable only in IP mode.
                if (rdbIP.Checked == false)
                {
                    txtIPAddress.Enabled = false;
                    txtPort.Enabled = false;
                    chkEnable.Enabled = false;
                }
                else
                {
                    txtIPAddress.Enabled = true;
                    txtPort.Enabled = true;
                    chkEnable.Enabled = true;
                }
                // This block runs after the IP block, so choosing file transfer disables the SSL
                // checkbox again even though the IP block may have just enabled it.
                if (rdbFileTransfer.Checked == false)
                {
                    txtFileTransfer.Enabled = false;
                }
                else
                {
                    txtFileTransfer.Enabled = true;
                    chkEnable.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "ValidateControl", ex.Message, ex);
            }
        }

        /// <summary>
        /// Wires keyboard navigation for every name in CtrlNames. It attaches obj_KeyDown for the
        /// Enter key and the highlight handlers for focus, by control type. Every call adds
        /// handlers again, so calling it twice makes each handler fire twice.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string str in CtrlNames)
                {
                    if (str != null)
                    {
                        // The search covers nested containers, because the fields live inside
                        // panels and the group box.
                        Allctrls = this.Controls.Find(str, true);
                        // Names starting with "btn" are skipped, so buttons keep their usual tab
                        // stop and click behaviour.
                        if (Allctrls[0].Name.Substring(0, 3) == "btn")
                            continue;
                        // Only a single match is wired. The type test compares the exact runtime
                        // type name, so subclasses of these controls do not match.
                        if (Allctrls.Length == 1)
                        {
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                            {
                                // Tab stops are turned off because Tab is handled by
                                // ProcessCmdKey, which walks CtrlNames instead of the form's tab
                                // order.
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            
                            else if (Allctrls[0].GetType().ToString() == "DrateFen.Controls.SearchCombo")
                            {
                                ((Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                                ((Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                            }
                            else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
                            {
                                ((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.TabStop = false;
                                ((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                            {
                                // Radio buttons and checkboxes get only the Enter-key handler,
                                // with no highlight on focus.
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangePassword", "ChangeControlonEnter", ex.Message, ex);
            }

        }

        /// <summary>
        /// Moves focus to the first visible control after CurrentCtrl in CtrlNames. It returns
        /// quietly when CurrentCtrl is the last entry or is not in the list.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                // i tracks the position of str in CtrlNames; j is the index of the candidate next
                // control.
                int i = 0; int j = 0;
                foreach (string str in CtrlNames)
                {
                    if (str == CurrentCtrl)
                    {
                        j = i + 1;
                        if (CtrlNames.Length <= j)
                            return;
                        // Only the entry right after the match is looked up here. Further entries
                        // are reached by the outer loop, not by j.
                        Allctrls = this.Controls.Find(CtrlNames[j], true);
                        while (true)
                        {
                            j++;
                            // A visible candidate gets focus and the method ends.
                            if (Allctrls[0].Visible == true)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    Allctrls[0].Focus();
                                    Allctrls[0].Select();
                                    return;
                                }
                            }
                            else
                            {
                                // For a hidden candidate, CurrentCtrl is renamed to it and the
                                // inner loop exits. On the outer loop's next pass that name
                                // matches, so the entry after it is tried. For example, if entries
                                // 4 and 5 are hidden and the search starts at 3, it goes 4, then
                                // 5, then focuses 6.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    // Advanced on every pass, so i always equals the index of str.
                    i++;
                }


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangePassword", "GetFocusOnNextControl", ex.Message, ex);
            }
        }

        /// <summary>
        /// Turns the Enter key into "move to the next field" along CtrlNames. Other keys pass
        /// through untouched.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    //SearchCombo
                    if (((System.Windows.Forms.Control)sender).Parent.GetType().ToString() == "DrateFen.Controls.SearchCombo")
                    {
                        // When the key comes from inside a SearchCombo, focus moves only while its
                        // SetCtr part is not visible. The move uses the SearchCombo's own name,
                        // because that is the name listed in CtrlNames.
                        if (!((Controls.SearchCombo)((System.Windows.Forms.Control)sender).Parent).SetCtr.Visible)
                        {
                            GetFocusOnNextControl(((DrateFen.Controls.SearchCombo)((System.Windows.Forms.Control)sender).Parent).Name);
                        }
                    }
                    else
                    {
                        GetFocusOnNextControl(((System.Windows.Forms.Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangePassword", "obj_KeyDown", ex.Message, ex);
            }
        }

        /// <summary>
        /// Highlights the control that gained focus. It looks the control up by name, so a
        /// duplicate name elsewhere on the form would make the first match get the colour.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal background when focus leaves, the counterpart of obj_KeyDown_Enter.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Installs a shorter control order without the processor type combo and the merchant-setup
        /// fields, then wires it with ChangeControlonEnter.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                CtrlNames = new string[] { "rdbIP", "txtIPAddress", "rdbFileTransfer", "txtFileTransfer", "txtPort", "txtSSLPort",
                "txtCertificate", "txtLocation", "txtIssuer", "txtSerialNo", "txtUser", "txtCashier", "txtPassword", "txtCreditPro",
                "txtCreditMerchant", "txtDebitPro", "txtDebitMerchant",  "txtLastValidDate", "txtTimeoutAuth", "txtTimeoutSettlement", "btnSave", "btnCancel"};
                ChangeControlonEnter();
            
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("HLS.ChargeAccountStatement", "EnterControl", ex.Message, ex);
            }

        }

        /// <summary>
        /// Moves focus to the control after str by simulating an Enter keypress on str itself.
        /// obj_KeyDown then calls GetFocusOnNextControl. ProcessCmdKey depends on this one-step
        /// offset.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                // The first three characters of the name are compared, so the name must be at
                // least three characters long.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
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
                else if (Allctrls[0].GetType().ToString() == "DrateFen.Controls.SearchCombo")
                {
                    // For composite controls the inner text box is passed on, mirroring where
                    // ChangeControlonEnter attached the Enter handler.
                    obj_KeyDown(((Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
                {
                    obj_KeyDown(((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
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
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception e)
            {
                Validation.v.MsgBox(e.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", e.Message, e);
            }
        }

        /// <summary>
        /// Intercepts keys before the focused control sees them. Tab and Shift+Tab follow
        /// CtrlNames, Escape closes the form, Alt+F opens the row search, and PageUp/PageDown
        /// scroll the grid. Any other key falls through to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            // 0x100 and 0x104 are the Windows key-down and system-key-down messages, so Alt
            // combinations are caught as well.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Keys is a flags enum, and Shift+Tab formats as "Tab, Shift".
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (str.Equals(this.ActiveControl.Name))
                        {
                            // findPreviouscontrolIndex usually returns the index two places back.
                            // SetFocus then advances one step from there, landing on the entry
                            // before the current one. For example, on txtPort (index 5) with
                            // txtFileTransfer visible, it gets 3 and SetFocus(cmbProcessorType)
                            // focuses index 4.
                            SetFocus(CtrlNames[findPreviouscontrolIndex(i)]);
                            return true;
                        }
                        i++;
                    }
                    // Shift+Tab on a control outside CtrlNames is consumed without moving focus.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (str.Equals(this.ActiveControl.Name))
                        {
                            // On the last entry it returns false, leaving Tab to the rest of the
                            // standard key processing.
                            if (i == CtrlNames.Length - 1)
                            {
                                return false;
                            }
                            // SetFocus on the current entry advances focus to the next visible
                            // one.
                            SetFocus(CtrlNames[i]);
                            return true;
                        }
                        i++;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    this.Close();
                    return true;
                }
                else if (keyData.ToString().Trim() == "F, Alt")
                {
                    // The search popup opens only while the grid is showing and has rows.
                    if (dgvList.Rows.Count > 0 && dgvList.Visible)
                    {
                        objSearchPopUp = new SearchPopUp();
                        ClsGeneral.FormSetting(objSearchPopUp);
                        objSearchPopUp.MaxRowCount = dgvList.Rows.Count;
                        ClsGeneral.BackGroundPopup(objSearchPopUp);
                        if (objSearchPopUp.Flag == "1")
                        {
                            foreach (DataGridViewRow dr in dgvList.Rows)
                            {
                                // The row whose SNo matches the popup's choice provides the PCID.
                                // That PCID becomes RecordId, so a later save updates this row.
                                if (objSearchPopUp.SNo == dr.Cells["SNo"].Value.ToString())
                                {
                                    objPCCharge.PCID = Convert.ToInt64(dr.Cells["ID"].Value.ToString());
                                    RecordId = objPCCharge.PCID.ToString();
                                    getSearchData(RecordId);
                                }
                            }
                        }
                        else
                        {
                            // If the popup was dismissed without a choice, focus goes to the IP
                            // address field.
                            txtIPAddress.Focus();
                            txtIPAddress.Select();
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // PageUp scrolls the grid one row up and stays at row 0 once the top is
                    // reached.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= dgvList.Rows.Count - 1)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    if (dgvList.Rows.Count > 0)
                    {
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0 && dgvList.Rows.Count > 1)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= dgvList.Rows.Count - 1)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.Rows.Count - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Returns the index from which SetFocus should advance so that focus lands on the nearest
        /// visible entry before currentIndex. Hidden entries are skipped by recursion. A TabPage
        /// entry steps its TabControl back one page and continues searching.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // An index of 0 is returned unchanged, so Shift+Tab on the first entry advances to the
            // second rather than wrapping around.
            if (currentIndex - 1 < 0 || currentIndex - 1 >= CtrlNames.Length - 1)
            {
                return currentIndex;
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);

                if (Allctrls[0].Visible)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex = ((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex - 1;

                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        // Two back is returned because SetFocus moves one forward. Below index 2
                        // it clamps to 0.
                        if ((currentIndex - 2) > 0)
                            return (currentIndex - 2);
                        else
                            return 0;
                    }
                }
                else
                {
                    // A hidden previous entry is skipped by searching again from it.
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }
        /// <summary>
        /// Upper-cases text in masked boxes and composite controls. The caret is then placed at the
        /// end, because replacing Text moves it. Plain TextBoxes are left alone.
        /// </summary>
        private void obj_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((System.Windows.Forms.MaskedTextBox)sender).Text = ((System.Windows.Forms.MaskedTextBox)sender).Text.ToUpper();
                    ((System.Windows.Forms.MaskedTextBox)sender).Select(((System.Windows.Forms.MaskedTextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "DrateFen.Controls.SearchCombo")
                {
                    ((Controls.SearchCombo)sender).TextBox1.Text = ((Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((Controls.SearchCombo)sender).TextBox1.Select(((Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "HLSCustomControl.NumCtrl")
                {
                    ((NumCtrl)sender).textBox1.Text = ((NumCtrl)sender).textBox1.Text.ToUpper();
                    ((NumCtrl)sender).textBox1.Select(((NumCtrl)sender).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Load order matters. CtrlNames must exist before ChangeControlonEnter wires it, and the
        /// grid is filled while the list view is shown. Blank then resets the hidden entry view,
        /// generates the next user name and picks the device defaults.
        /// </summary>
        private void PCSystemConfig_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = Properties.Resources.Pos;
                VisibleControl();
                // This is the Enter/Tab order for the entry view. An added field must be listed
                // here to take part in keyboard navigation, and its name must match the designer
                // name exactly.
                CtrlNames = new string[] { "rdbIP", "txtIPAddress", "rdbFileTransfer","cmbProcessorType", "txtFileTransfer", "txtPort", "txtSSLPort",
                "txtCertificate", "txtLocation", "txtIssuer", "txtSerialNo", "txtUser", "txtCashier", "txtPassword","txtUnitermProfileNo","txtUnitermUserName",
                "txtUnitermPassword", "txtUnitermHost", "txtUnitermPort", "txtUnitermPath", "txtCreditPro","txtCreditMerchant", "txtDebitPro",
                "txtDebitMerchant",  "txtLastValidDate", "txtTimeoutAuth", "txtTimeoutSettlement", "btnSave", "btnCancel"};
                ChangeControlonEnter();
                Getdata();
                ValidateControl();
                // Blank sets processor type 0, and the resulting SelectedIndexChanged enables the
                // communication panel and disables the other two.
                Blank();

                // These fields share the numeric key filter. Keys it rejects never reach the text.
                txtIPAddress.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtPort.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtSSLPort.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtSerialNo.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtCreditMerchant.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtDebitMerchant.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtLastValidDate.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtTimeoutAuth.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtTimeoutSettlement.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "PCSystemConfig_Load", ex.Message, ex);
            }
        }

        /// <summary>
        /// The three handlers below just reapply ValidateControl, so enabling rules live in one
        /// place.
        /// </summary>
        private void chkEnable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ValidateControl();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "chkEnable_CheckedChanged", ex.Message, ex);
            }
        }

        private void rdbIP_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ValidateControl();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "rdbIP_CheckedChanged", ex.Message, ex);
            }
        }

        private void rdbFileTransfer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ValidateControl();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "rdbFileTransfer_CheckedChanged", ex.Message, ex);
            }
        }
        /// <summary>
        /// Reloads the grid from objPCCharge.List. It binds and formats only when rows come back,
        /// because SetWidth indexes columns by name.
        /// </summary>
        private void Getdata()
        {
            try
            {
                dtList = new System.Data.DataTable();
                dtList = objPCCharge.List(objPCCharge);
                if (dtList.Rows.Count > 0)
                {
                    dgvList.DataSource = dtList;

                    SetWidth();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "Getdata", ex.Message, ex);
            }
        }

        /// <summary>
        /// Applies the shared grid styling and then adjusts named columns. Any of these names
        /// missing from the List result throws, and the error is caught and shown.
        /// </summary>
        private void SetWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvList, false, "", "SNo");
                // ID stays in the data, hidden from view, because the double-click and Alt+F
                // handlers read it to load the record.
                dgvList.Columns["ID"].Visible = false;
                dgvList.Columns["SNo"].Width = 40;
                dgvList.Columns["User"].Width = 70;
                dgvList.Columns["CashierName"].Width = 100;
                dgvList.Columns["CashierName"].HeaderText = "";
                dgvList.Columns["IsFileTransfer"].Visible = false;
                dgvList.Columns["PathToPCcharge"].Width = 200;
                dgvList.Columns["PathToPCcharge"].HeaderText = "";
                dgvList.Columns["IsIP"].Visible = false;
                dgvList.Columns["IPAddress"].Width = 150;
                dgvList.Columns["IPAddress"].HeaderText = "";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "SetWidth", ex.Message, ex);
            }
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Resets every entry field to its blank or default state for a new record. It also runs
        /// inside getSearchData before the loaded values are filled in. txtPCChargeVersion is not
        /// cleared here.
        /// </summary>
        private void Blank()
        {
            try
            {
                txtIPAddress.Focus();
                // Setting the radio buttons and checkbox fires their CheckedChanged handlers,
                // which reapply ValidateControl.
                rdbIP.Checked = true;
                rdbFileTransfer.Checked = false;
                chkEnable.Checked = false;
                txtIPAddress.Text = "";
                txtPort.Text = "";
                txtFileTransfer.Text ="";
                txtSSLPort.Text = "";
                txtCertificate.Text = "";
                txtLocation.Text = "";
                txtIssuer.Text = "";
                txtSerialNo.Text = "";
                txtCashier.Text = "";
                txtPassword.Text = "";
                txtCreditPro.Text = "";
                txtCreditMerchant.Text = "";
                txtDebitPro.Text = "";
                txtDebitMerchant.Text = "";
                txtLastValidDate.Text = "";
                txtTimeoutAuth.Text = "";
                txtTimeoutSettlement.Text = "";
                cmbProcessorType.SelectedIndex = 0;
                txtUnitermProfileNo.Text = "";
                txtUnitermUserName.Text = "";
                txtUnitermPassword.Text = "";
                txtUnitermHost.Text = "";
                txtUnitermPort.Text = "";
                txtUnitermPath.Text = "";
                // A user name is generated for the new record. getSearchData later overwrites it
                // with the stored one.
                UserName();
                txtUser.CharacterCasing = CharacterCasing.Normal;
                txtPassword.CharacterCasing = CharacterCasing.Normal;
                txtCashier.CharacterCasing = CharacterCasing.Normal;
                // Index 2 of the comm type list and index 1 of the baud rate list are the
                // defaults. The device timeout is reset to "-1" rather than the designer's
                // "60000".
                RT_CB_CommType.SelectedIndex = 2;
                RT_TB_TimeOut.Text = "-1";
                RT_TB_SerialPort.Text = "COM1";
                RT_CB_BaudRate.SelectedIndex = 1;
                RT_TB_DestIP.Text = "";
                RT_TB_DestPort.Text = "";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "Blank", ex.Message, ex);
            }
        }
        /// <summary>
        /// Proposes the next user name from the number of rows in PCChargeUser. With 3 rows the
        /// text becomes "User4". The name is based on the row count only, not on the existing
        /// names.
        /// </summary>
        private void UserName()
        {
            try
            {
                System.Data.DataTable dt = DrateFen.BLL.DB.GetData("select * from PCChargeUser");
                txtUser.Text = "User" + Convert.ToInt32((dt.Rows.Count + 1)).ToString();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "UserName", ex.Message, ex);
            }
        }

        /// <summary>
        /// Add New: blanks the form, clears RecordId so SaveUser inserts, and switches to the entry
        /// view.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                Blank();
                RecordId = "";
                grbList.Visible = false;
                grbCommunication.Visible = true;
                grbSettings.Visible = true;
                PnlButton.Visible = true;
                rdbIP.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "button1_Click_1", ex.Message, ex);
            }
        }
       /// <summary>
       /// Accepts a path that starts with a drive letter and colon or with a backslash. That start
       /// must be followed by either a single backslash or one or more "\name" parts. "C:\" and
       /// "C:\Charge\" match; "C:" and "Charge\x" do not. Any exception counts as invalid.
       /// </summary>
       public bool IsValidFilePath(string path)
        {
            try
            {
                string pattern = @"^(([a-zA-Z]\:)|(\\))(\\{1}|((\\{1})[^\\]([^/:*?<>""|]*))+)$";
             
                // The regex is built and compiled on every call.
                Regex regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                return regex.IsMatch(path);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "IsValidFilePath", ex.Message, ex);
                return false;
            }
        }
        /// <summary>
        /// Checks required fields for the selected processor type. It stops at the first empty or
        /// invalid field, shows its message and focuses that field. Credit and debit account fields
        /// are never required.
        /// </summary>
        private bool ValidateForm()
        {
            try
            {
                // Index 1 requires all six merchant-setup fields.
                if (cmbProcessorType.SelectedIndex == 1)
                {
                    if (txtUnitermProfileNo.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Uniterm Profile Number.");
                        txtUnitermProfileNo.Focus();
                        return false;
                    }
                    if (txtUnitermUserName.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Uniterm User Name.");
                        txtUnitermUserName.Focus();
                        return false;
                    }
                    if (txtUnitermPassword.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Uniterm Password.");
                        txtUnitermPassword.Focus();
                        return false;
                    }
                    if (txtUnitermHost.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Uniterm Host.");
                        txtUnitermHost.Focus();
                        return false;
                    }
                    if (txtUnitermPort.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Uniterm Port.");
                        txtUnitermPort.Focus();
                        return false;
                    }
                    if (txtUnitermPath.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Uniterm Path.");
                        txtUnitermPath.Focus();
                        return false;
                    }
                }
                else if (cmbProcessorType.SelectedIndex == 2)
                {
                    if (RT_TB_TimeOut.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Time Out.");
                        RT_TB_TimeOut.Focus();
                        return false;
                    }
                }
                else
                {
                    if (rdbIP.Checked)
                    {
                        if (txtIPAddress.Text.Trim() == "")
                        {
                            Validation.v.MsgBox("Invalid IP Address");
                            txtIPAddress.Focus();
                            return false;
                        }
                        if (txtPort.Text.Trim() == "")
                        {
                            Validation.v.MsgBox("Invalid IP Port");
                            txtPort.Focus();
                            return false;
                        }

                        // SSL detail fields are required only when SSL is enabled in IP mode.
                        if (chkEnable.Checked)
                        {
                            if (txtSSLPort.Text.Trim() == "")
                            {
                                Validation.v.MsgBox("Invalid SSL Port");
                                txtSSLPort.Focus();
                                return false;
                            }
                            if (txtCertificate.Text.Trim() == "")
                            {
                                Validation.v.MsgBox("Invalid Certificate");
                                txtCertificate.Focus();
                                return false;
                            }
                            if (txtLocation.Text.Trim() == "")
                            {
                                Validation.v.MsgBox("Invalid Location");
                                txtLocation.Focus();
                                return false;
                            }
                            if (txtIssuer.Text.Trim() == "")
                            {
                                Validation.v.MsgBox("Invalid Issuer");
                                txtIssuer.Focus();
                                return false;
                            }
                            if (txtSerialNo.Text.Trim() == "")
                            {
                                Validation.v.MsgBox("Invalid Serial No.");
                                txtSerialNo.Focus();
                                return false;
                            }
                        }
                    }
                    else if (rdbFileTransfer.Checked)
                    {
                        if (txtFileTransfer.Text.Trim() == "")
                        {
                            Validation.v.MsgBox("Invalid Path");
                            txtFileTransfer.Focus();
                            return false;
                        }
                        // The empty case has already returned above, so the regex check runs only
                        // on non-empty text.
                        if (txtFileTransfer.Text.Trim()!="")
                        {
                            if(!IsValidFilePath(txtFileTransfer.Text.Trim()))
                            {
                                Validation.v.MsgBox("Invalid Path");
                                txtFileTransfer.Focus();
                                return false;
                            }
                        }
                    }
                    if (txtLastValidDate.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Last Valid Date");
                        txtLastValidDate.Focus();
                        return false;
                    }
                    if (txtTimeoutAuth.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Timeout Auth.");
                        txtTimeoutAuth.Focus();
                        return false;
                    }
                    if (txtTimeoutSettlement.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Timeout Settlement");
                        txtTimeoutSettlement.Focus();
                        return false;
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the double-clicked row for editing. RowIndex -1 is the header row and is ignored.
        /// </summary>
        private void dgvList_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if(e.RowIndex>-1)
                {
                    getSearchData(dgvList.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "dgvList_CellDoubleClick_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads one record into the entry view and makes it the target of the next save. RecordId
        /// and objPCCharge.PCID are set from id before the lookup. The fields are filled only when
        /// exactly one row is found.
        /// </summary>
        private void getSearchData(string id)
        {
            try
            {
                RecordId = "";
                objPCCharge.PCID = Convert.ToInt64(id.ToString());
                RecordId = objPCCharge.PCID.ToString();
                dtUserRecord = new System.Data.DataTable();
                dtUserRecord = objPCCharge.GetUserRecord(objPCCharge, objPCCharge.PCID);

                if (dtUserRecord.Rows.Count <= 0)
                    dtUserRecord = BLL.DB.GetData("select * from PCChargeUser where harddiskid='" + Convert.ToString(GlobalData.GlobalVariables.harddiskid).Replace("'", "''") + "'");
                // Blank runs before the fields are filled, so any column the code below does not
                // set shows the blank default instead of the previous record.
                Blank();
                // With zero rows, or more than one from the fallback, nothing is filled and the
                // view stays as it was.
                if (dtUserRecord.Rows.Count == 1)
                {
                    // Flags are accepted as "1" or as "true" in any case, covering both string and
                    // boolean storage. IP wins when both flags are set. With neither set, IP stays
                    // checked from Blank.
                    if (dtUserRecord.Rows[0]["IP"].ToString().Trim() == "1" || dtUserRecord.Rows[0]["IP"].ToString().Trim().ToLower() == "true")
                    {
                        rdbIP.Checked = true;
                    }
                    else if (dtUserRecord.Rows[0]["IsFileTransfer"].ToString().Trim() == "1" || dtUserRecord.Rows[0]["IsFileTransfer"].ToString().Trim().ToLower() == "true")
                    {
                        rdbFileTransfer.Checked = true;
                    }
                    if (dtUserRecord.Rows[0]["EnableSSL"].ToString().Trim() == "1" || dtUserRecord.Rows[0]["EnableSSL"].ToString().Trim().ToLower() == "true")
                    {
                        chkEnable.Checked = true;
                    }
                    txtIPAddress.Text = dtUserRecord.Rows[0]["IPAddress"].ToString().Trim();
                    txtPort.Text = dtUserRecord.Rows[0]["Port"].ToString().Trim();
                    txtFileTransfer.Text = dtUserRecord.Rows[0]["PathToPCcharge"].ToString().Trim();
                    txtSSLPort.Text = dtUserRecord.Rows[0]["SSLPort"].ToString().Trim();
                    txtCertificate.Text = dtUserRecord.Rows[0]["Certificate"].ToString().Trim();
                    txtLocation.Text = dtUserRecord.Rows[0]["Location"].ToString().Trim();
                    txtIssuer.Text = dtUserRecord.Rows[0]["Issuer"].ToString().Trim();
                    txtSerialNo.Text = dtUserRecord.Rows[0]["SerialNumber"].ToString().Trim();
                    txtUser.Text = dtUserRecord.Rows[0]["UserName"].ToString().Trim();
                    txtCashier.Text = dtUserRecord.Rows[0]["CashierName"].ToString().Trim();
                    // Only non-empty passwords are decoded. An empty one is copied as is.
                    if (dtUserRecord.Rows[0]["CashierPassword"].ToString().Trim() != "")
                    {
                        txtPassword.Text = ClsGeneral.DecodePassword(dtUserRecord.Rows[0]["CashierPassword"].ToString().Trim());
                    }
                    else
                    {
                        txtPassword.Text = dtUserRecord.Rows[0]["CashierPassword"].ToString().Trim();
                    }
                    txtCreditPro.Text = dtUserRecord.Rows[0]["CreditCardProcessorID"].ToString().Trim();
                    txtCreditMerchant.Text = dtUserRecord.Rows[0]["CCMerchantAccountNo"].ToString().Trim();
                    txtDebitPro.Text = dtUserRecord.Rows[0]["DebitCardProcessorID"].ToString().Trim();
                    txtDebitMerchant.Text = dtUserRecord.Rows[0]["DCMerchantAccountNo"].ToString().Trim();
                    txtLastValidDate.Text = dtUserRecord.Rows[0]["LastValidDate"].ToString().Trim();
                    txtTimeoutAuth.Text = dtUserRecord.Rows[0]["TimeOutAuth"].ToString().Trim();
                    txtTimeoutSettlement.Text = dtUserRecord.Rows[0]["TimeOutSettlement"].ToString().Trim();
                    txtPCChargeVersion.Text = dtUserRecord.Rows[0]["PcChargeVersion"].ToString().Trim();
                    // A missing or non-numeric ProcessorType falls back to index 0. Setting
                    // SelectedIndex fires cmbDeviceType_SelectedIndexChanged, which for index 2
                    // loads the ini file first.
                    try
                    {
                        cmbProcessorType.SelectedIndex = Convert.ToInt32(dtUserRecord.Rows[0]["ProcessorType"].ToString().Trim());
                    }
                    catch { cmbProcessorType.SelectedIndex = 0; }
                    txtUnitermProfileNo.Text = dtUserRecord.Rows[0]["UnitermProfileNo"].ToString().Trim();
                    txtUnitermUserName.Text = dtUserRecord.Rows[0]["UnitermUserName"].ToString().Trim();
                    txtUnitermPassword.Text = dtUserRecord.Rows[0]["UnitermPassword"].ToString().Trim();
                    txtUnitermHost.Text = dtUserRecord.Rows[0]["UnitermHost"].ToString().Trim();
                    txtUnitermPort.Text = dtUserRecord.Rows[0]["UnitermPort"].ToString().Trim();
                    txtUnitermPath.Text = dtUserRecord.Rows[0]["UnitermPath"].ToString().Trim();
                    // Runs after the processor type is set, so these stored device values replace
                    // anything LoadPaxSetting just read from the ini file.
                    RT_CB_CommType.Text = dtUserRecord.Rows[0]["PaxCommType"].ToString().Trim();
                    RT_TB_TimeOut.Text = dtUserRecord.Rows[0]["PaxTimeOut"].ToString().Trim();
                    RT_TB_SerialPort.Text = dtUserRecord.Rows[0]["PaxSerialPort"].ToString().Trim();
                    RT_CB_BaudRate.Text = dtUserRecord.Rows[0]["PaxBaudRate"].ToString().Trim();
                    RT_TB_DestIP.Text = dtUserRecord.Rows[0]["PaxDestIP"].ToString().Trim();
                    RT_TB_DestPort.Text = dtUserRecord.Rows[0]["PaxDestPort"].ToString().Trim();
                    // Reapplies the enabling rules for the loaded radio and checkbox states before
                    // the entry view is shown.
                    ValidateControl();

                    grbList.Visible = false;
                    grbCommunication.Visible = true;
                    grbSettings.Visible = true;
                    PnlButton.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PCSystemConfig", "getSearchData", ex.Message, ex);
            }
        }
        /// <summary>
        /// Keyboard focus reuses the mouse-hover look, so a button reached by keyboard is
        /// highlighted like one under the pointer.
        /// </summary>
        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }
        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }
        /// <summary>
        /// Restores the normal button look while keeping the button's current Enabled state.
        /// </summary>
        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (System.Windows.Forms.Button)sender }, ((System.Windows.Forms.Button)((System.Windows.Forms.Button)sender)).Enabled);
        }

       
        private void PCSystemConfig_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Opens another form through the parent window. It assumes the form is hosted by an
        /// MDIPOS, and the cast fails otherwise.
        /// </summary>
        private void btnWorldPayProcessing_Click(object sender, EventArgs e)
        {
            ((MDIPOS)this.ParentForm).LoadForm(new POS.PCCharge.WorldPayProcessing());
           
        }

        /// <summary>
        /// Enables exactly one settings area for the chosen processor type. Index 1 enables
        /// merchant setup, index 2 enables the device comm group and loads its ini values, and
        /// anything else enables the communication panel.
        /// </summary>
        private void cmbDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cmbProcessorType.SelectedIndex == 1)
            {
                grbUniterm.Enabled = true;
                grbCommunication.Enabled = false;
                GB_COMM_SETTING.Enabled = false;
            }
            else if (cmbProcessorType.SelectedIndex == 2)
            {
                grbUniterm.Enabled = false;
                grbCommunication.Enabled = false;
                GB_COMM_SETTING.Enabled = true;
                LoadPaxSetting();
            }
            else
            {
                grbUniterm.Enabled = false;
                grbCommunication.Enabled = true;
                GB_COMM_SETTING.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the device comm fields from commsetting.ini in the current working directory, if
        /// the file exists. Lines are read as KEY=VALUE, and only non-empty values replace what the
        /// fields already hold. Any error is swallowed, leaving the fields as they were.
        /// </summary>
        private void LoadPaxSetting()
        {
            try
            {
                if (!System.IO.File.Exists("commsetting.ini"))
                {
                    return;
                }

                System.IO.FileStream fileStream = new System.IO.FileStream("commsetting.ini", System.IO.FileMode.OpenOrCreate);
                System.IO.StreamReader streamReader = new System.IO.StreamReader(fileStream);

                string str;
                int index;
                string name = "";
                string strData = "";

                string port = "";
                string IP = "";
                string Serialport = "";
                string Timeout = "";
                string CommType = "";
                string BaudRate = "";

                str = streamReader.ReadLine();

                while (str != null)
                {
                    // The first '=' splits the line into name and value.
                    index = str.IndexOf("="); //get sperator

                    if (index == -1) //if = not found
                    {
                        str = streamReader.ReadLine();
                    }
                    else
                    {
                        name = str.Substring(0, index);//read string befor sperator
                        int len = str.Length - index; //get lenth of string

                        // len counts the characters from the '=' to the end. A value of 1 means
                        // nothing follows the '='; for example "IP=" gives index 2 and len 1, and
                        // the line is skipped.
                        if (len == 1)
                        {
                            str = streamReader.ReadLine();
                        }
                        else
                        {
                            // For "TIMEOUT=60000", index is 7 and len is 6, so the value read is
                            // "60000".
                            strData = str.Substring(index + 1, len - 1);//read string after sperator  

                            // Key names are matched case-sensitively. "CommType" is mixed case
                            // while the others are upper case.
                            if (name == "PORT")
                            {
                                port = strData.Trim();
                            }
                            else if (name == "IP")
                            {
                                IP = strData.Trim();
                            }
                            else if (name == "SERIALPORT")
                            {
                                Serialport = strData.Trim();
                            }
                            else if (name == "TIMEOUT")
                            {
                                Timeout = strData.Trim();
                            }
                            else if (name == "CommType")
                            {
                                CommType = strData.Trim();
                            }
                            else if (name == "BAUDRATE")
                            {
                                BaudRate = strData.Trim();
                            }
                            str = streamReader.ReadLine();
                        }
                    }
                }

                if (CommType != "")
                {
                    // On these drop-down lists, assigning Text selects the matching item.
                    RT_CB_CommType.Text = CommType;
                }

                if (IP != "")
                {
                    RT_TB_DestIP.Text = IP;
                }

                if (port != "")
                {
                    RT_TB_DestPort.Text = port;
                }
                if (Serialport != "")
                {
                    RT_TB_SerialPort.Text = Serialport;
                }
                if (Timeout != "")
                {
                    RT_TB_TimeOut.Text = Timeout;
                }
                if (BaudRate != "")
                {
                    RT_CB_BaudRate.Text = BaudRate;
                }

                fileStream.Close();
                streamReader.Close();
            }
            catch { }
        }

        /// <summary>
        /// The Set button writes the device settings immediately and confirms with a message.
        /// </summary>
        private void RT_BN_STS_Click(object sender, EventArgs e)
        {
            UpdatePaxSetting(true);
        }

        /// <summary>
        /// Copies the six device comm fields into a POSLink CommSetting and writes them with its
        /// saveFile. The show flag controls whether a success message appears; SaveUser passes
        /// false. Errors are shown, and the wait cursor is reset in finally.
        /// </summary>
        private void UpdatePaxSetting(bool show)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                POSLink.PosLink posLink = new POSLink.PosLink();
                POSLink.CommSetting objPosLinkCommSetting = new POSLink.CommSetting();
                objPosLinkCommSetting.CommType = RT_CB_CommType.Text;
                objPosLinkCommSetting.TimeOut = RT_TB_TimeOut.Text;
                objPosLinkCommSetting.SerialPort = RT_TB_SerialPort.Text;
                objPosLinkCommSetting.DestIP = RT_TB_DestIP.Text;
                objPosLinkCommSetting.DestPort = RT_TB_DestPort.Text;
                objPosLinkCommSetting.BaudRate = RT_CB_BaudRate.Text;
                objPosLinkCommSetting.saveFile();
                posLink.CommSetting = objPosLinkCommSetting;
                if (show)
                    Validation.v.MsgBox("Pax Device setting updated successfully.");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally { Cursor.Current = Cursors.Arrow; }
        }

        private void RT_CB_CommType_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens a web page in the default browser through the shell. When a profile number is
        /// filled in, it also shows a message with that number and the entered merchant-setup
        /// password. The message asks for a changed password to be entered back into this form.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://vt.transafe.com/");
            if(txtUnitermProfileNo.Text.Trim() != "")
                Validation.v.MsgBox("Profile Number : " + txtUnitermProfileNo.Text.Trim() + "\r\nUser : manager\r\nPassword : " + txtUnitermPassword.Text + "\r\n\r\nMake sure Changed Password should be updated in DrateFen");
        }

        /// <summary>
        /// Deletes the row whose PCID matches objPCCharge.PCID, which is the PCID of the record
        /// last loaded. It then returns to the list view, reloads the grid and clears RecordId. Any
        /// failure is ignored without a message.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The PCID is a long, so it is put into the SQL text as a number. The statement
                // runs through GetData even though it returns no rows.
                DrateFen.BLL.DB.GetData("delete from PCChargeUser where PCID=" + objPCCharge.PCID);
                Validation.v.MsgBox("processor setting deleted Successfuly..!!");
                VisibleControl();
                Getdata();
                RecordId = "";
            }
            catch { }
        }
    }
}
