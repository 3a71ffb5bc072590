/*
 * Lists a patient's unsigned prescriptions in a Windows Forms grid, captures a signature on the
 * configured signature device, and writes that signature back to the chosen prescription rows.
 * Rx_Esign_Load wires keyboard navigation, reads the RX_Miscellaneous pad flag and builds the
 * device surface in LoadDevice. A search, or a POS caller's arrRxID, runs getdata. getdata fills
 * dtList through GetDynamicQuery and queues loadsig to prompt the device. SaveESign turns the
 * capture into a file name through SaveEsignImage, then either marks each selected row signed or
 * records auto refill enrolment and previews a form. dtList, txtSearch2.Tag and EsignDeviceName
 * tie these steps together.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using Topaz;
using DrateFen.Properties;
using System.Data;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using DrateFen.POS.POSReports;
using GlobalData;

namespace Esign
{
    /// <summary>
    /// The constructor stores the rights check in Tag as a bool. This form uses the same convention
    /// when it opens Hipaa_Remark, NonPickedUpReport and PickedUpReport: Tag is tested before
    /// ShowDialog.
    /// </summary>
    public class Rx_Esign : Form
    {
        ArrayList sequenceStore = new ArrayList();

        public string RxId = "";

        #region Declaration

        /// <summary>
        /// Folder that SaveEsignImage writes rendered signatures into. It is read again from
        /// GlobalVariables.EsignImagePath on every save and created when missing.
        /// </summary>
        private string DirectoryPath = "";
        /// <summary>
        /// Recreated by getdata for each search with the current business date; its GetEsignList
        /// returns the rows shown in the grid.
        /// </summary>
        DrateFen.BLL.POS.POSParent objParent;
        /// <summary>
        /// Scratch result of Controls.Find, shared by all the navigation helpers. Each helper
        /// overwrites it, so its contents only mean something right after the Find that set it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Navigation order for Enter, Tab and Shift+Tab, filled in Rx_Esign_Load. The position of
        /// a name in this array, not the designer TabIndex, decides where focus goes next.
        /// </summary>
        String[] CtrlNames;
        public bool Success = false;
        /// <summary>
        /// Rights level returned by GetUserRights. CheckUserRights accepts only "FullAccess" or
        /// "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Timeout passed as a string to DoSignature on the device ID "111" path. LoadDevice
        /// replaces this default with the device row's value unless that value is blank or "0".
        /// </summary>
        string SwipeTimeout = "150";
        /// <summary>
        /// Snapshot of the picked date range, taken by btnGetList_Click_1 for the From/To
        /// comparison.
        /// </summary>
        DateTime dtFrom;
        DateTime dtTo;
        /// <summary>
        /// Current search result. getdata replaces it, loadsig reads the patient name and Rx count
        /// from it, and PrintReport copies it into the report dataset.
        /// </summary>
        DataTable dtList;
        /// <summary>
        /// Background thread started by LoadDevice for the listed device IDs; its body is
        /// SetDevice.
        /// </summary>
        Thread Thread_LoadDevice;
        /// <summary>
        /// Pad control created only for device ID "100"; every other path leaves it null. That is
        /// why each use sits behind an EsignDeviceName test.
        /// </summary>
        Topaz.SigPlusNET sigPlusNET1;
        /// <summary>
        /// Comma-separated record list set by a caller before Load. When it is non-empty, Load
        /// reads the patient from its first entry (for "12,15" that is 12), and GetDynamicQuery
        /// filters by the whole list instead of by dates and patient.
        /// </summary>
        public string arrRxID = "";
        /// <summary>
        /// Preview box created by LoadDevice for every device except the pad control. It shows the
        /// captured signature and is also the image source for the printed auto refill forms.
        /// </summary>
        PictureBox picSigBox;
        /// <summary>
        /// Rows of pos_devicesetting whose type is 'Esign'. Only the first row is ever read, so one
        /// device per station is assumed.
        /// </summary>
        DataTable dtEsignDevice;
        /// <summary>
        /// Last clause built by GetDynamicQuery; it is rebuilt from scratch on every call.
        /// </summary>
        string dynamicquery = string.Empty;
        /// <summary>
        /// True while the search text is an Rx number rather than a patient. btnGetList_Click_1
        /// sets it and getdata's finally block clears it, so each search starts as a patient
        /// search.
        /// </summary>
        bool IsRxNo = false;
        DataTable RxDt = new DataTable();
        Hipaa_Remark objHipaa_Remark;
        /// <summary>
        /// Second line of the pad's welcome screen; loadsig sets it to the Rx count.
        /// </summary>
        string LCDmsg = string.Empty;
        /// <summary>
        /// Patient name shown on the device, taken from dtList's first row with apostrophes removed
        /// and upper-cased.
        /// </summary>
        string PatientName = string.Empty;
        string RxCount = string.Empty;
        /// <summary>
        /// Set when the patient ticks the HIPAA box on the pad or through SHOWDIALOG; SaveESign
        /// then inserts an rx_rphinfo row. SetEsignDataToDevice clears it before every new prompt,
        /// and hot spot 3 clears it too.
        /// </summary>
        public bool IsHippaCheck = false;
        /// <summary>
        /// Remark stored in that rx_rphinfo row; quotes are doubled when it is inserted.
        /// </summary>
        public string HippaRemark = string.Empty;
        NonPickedUpReport objNonPickedUpReport;
        PickedUpReport objPickedUpReport;
        /// <summary>
        /// Stays "0" unless LoadDevice recognizes the first device row.
        /// </summary>
        public string EsignDeviceID = "0";
        /// <summary>
        /// Chosen by LoadDevice and compared lower-cased and trimmed in every device branch. When
        /// it is empty, ClearEsignDevice, loadsig and SaveEsignImage find no matching branch and do
        /// no device work.
        /// </summary>
        public string EsignDeviceName = "";
        public bool IsPinPadInit = false;
        /// <summary>
        /// Base name, without extension, of the last saved signature JPEG for the picture-box
        /// devices. Empty means nothing has been captured, and SaveEsignImage then returns "error".
        /// </summary>
        private string VerifoneFileName = "";
        /// <summary>
        /// Patient ID copied by SaveESign so that the page handlers can look up the name and birth
        /// date. Those handlers run later, from the preview dialog.
        /// </summary>
        string localPatientid = "";
        /// <summary>
        /// Viewer form that PrintReport fills and shows; it is created once per Rx_Esign and reused
        /// by later previews.
        /// </summary>
        DrateFen.Reportview objReportview = new DrateFen.Reportview();
        DrateFen.RptEsign objRpt = new DrateFen.RptEsign();
        /// <summary>
        /// Typed dataset recreated by each PrintReport; its Rxv_Esign table receives a copy of
        /// dtList.
        /// </summary>
        DrateFen.DsEsign ds;
        CrystalDecisions.CrystalReports.Engine.ReportDocument crReportDocument;
        DataTable DtPharmacy = new DataTable();
        /// <summary>
        /// Rx and drug lines joined with "|#|". SaveESign builds it for the auto refill forms, and
        /// the form drawers split it back into lines.
        /// </summary>
        private string DrugName = "";
        /// <summary>
        /// Comma-joined names of the columns hidden by PrintReport1(string), kept so
        /// printDocument1_EndPrint can show them again.
        /// </summary>
        private string AllVisibleColumns = "";

        #endregion Declaration

        #region Constructor

        /// <summary>
        /// Runs the rights check first and builds the controls only when it passes. The bool kept
        /// in Tag lets the caller skip showing a form that was refused.
        /// </summary>
        public Rx_Esign()
        {
            try
            {
                Tag = CheckUserRights();
                if (!((bool)Tag))
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                DrateFen.BLL.Errorlog.WriteError("Rx_Esign", "Rx_Esign", ex.Message, ex);
                DrateFen.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Asks the rights store for code "572" and allows the form only for full or read-only
        /// access. Any other answer shows a message and returns false. An exception is logged,
        /// shown and also treated as no access.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // This Method Check for user Rights to access this Windows

                Flag = DrateFen.ClsGeneral.GetUserRights("572");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    DrateFen.Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception Ex)
            {
                DrateFen.BLL.Errorlog.WriteError("Rx_Esign", "CheckUserRights", Ex.Message, Ex);
                DrateFen.Validation.v.MsgBox(Ex.Message);
                return false;
            }
        }

        #endregion Constructor

        /// <summary>
        /// Walks CtrlNames and hooks each named control into the form's own navigation. Text-like
        /// controls get obj_KeyDown for Enter, focus colouring, and TabStop off, which leaves Tab
        /// to ProcessCmdKey. Names starting with "btn" or "tab" are skipped, so buttons keep their
        /// normal click behaviour. Composite controls are wired through their inner text box,
        /// because that box is what takes focus. Types are matched by full type name, so a subclass
        /// of one of these types gets no wiring.
        /// </summary>
        private void ChangeControlonEnter()
        {
            // this function used to change userinterface
            // when user press Enter Key or when user focus on any control
            // change color,if in combobox then open combobox
            try
            {
                foreach (String s in CtrlNames)
                {
                    // Every name in CtrlNames must match a control on the form, because the first
                    // match is read before the count is checked. A missing name ends the loop in
                    // the catch, and the remaining names are left unwired.
                    Allctrls = Controls.Find(s, true);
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
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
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
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "DrateFen.Controls.SearchCombo")
                        {
                            ((DrateFen.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((DrateFen.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((DrateFen.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "DrateFen.Controls.NumGARLADORCtrl")
                        {
                            ((DrateFen.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((DrateFen.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "DrateFen.Date")
                        {
                            ((DrateFen.Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((DrateFen.Date)Allctrls[0]).TabStop = false;

                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DrateFen.Validation.v.MsgBox(ex.Message);
                DrateFen.BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Highlights the control that just got focus: it looks the control up again by name and
        /// passes it to the shared colouring helper. obj_KeyDown_Leave restores the normal colour
        /// the same way.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            DrateFen.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            DrateFen.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Does not focus the named control directly. It simulates Enter on it, and obj_KeyDown
        /// then moves focus to the next visible, enabled control after it in CtrlNames.
        /// ProcessCmdKey relies on this: it passes the current control for Tab and the control two
        /// places back for Shift+Tab. Composite controls pass their inner text box, because
        /// obj_KeyDown takes the composite's name from the sender's parent.
        /// </summary>
        private void SetFocus(String str)
        {
            try
            {
                Allctrls = Controls.Find(str, true);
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
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "DrateFen.Controls.SearchCombo")
                {
                    obj_KeyDown(((DrateFen.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "DrateFen.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((DrateFen.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "DrateFen.Date")
                {
                    obj_KeyDown((DrateFen.Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception ex)
            {
                DrateFen.Validation.v.MsgBox(ex.Message);
                DrateFen.BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Intercepts key-down messages (codes 256 and 260) to give the form its own Tab,
        /// Shift+Tab, Escape and paging. Other messages and keys fall through to the base. Keys are
        /// matched on keyData's string form, so "Tab, Shift" is Shift+Tab and "Next" is Page Down.
        /// Every handled key returns true, so the framework never performs its own tab move.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int iCtrlNameLen = 0;
            int iSetFocusControlNum = 0;

            if ((msg.Msg == 256) || (msg.Msg == 260))
            {
                // Shift+Tab. The active control is located in CtrlNames and
                // findPreviouscontrolIndex decides where to go. -1 means the previous usable
                // control is the first name, so it is focused directly. -2 means nothing usable
                // lies before, so focus wraps to the last name. Any other value n goes to
                // SetFocus, whose simulated Enter lands on the control after n, which is the
                // previous usable one. If the active control is not in CtrlNames, the key is
                // swallowed and focus stays where it is.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    iCtrlNameLen = 0;
                    foreach (String s in CtrlNames)
                    {
                        if (s.Equals(ActiveControl.Name))
                        {
                            // Example: from txtSearch2 at index 3, index 2 (txtRxId, hidden by
                            // Reset) is skipped and index 1 (dtpTo) is usable, so 0 comes back.
                            // SetFocus("dtpFrom") then sends Enter, and focus lands on dtpTo.
                            iSetFocusControlNum = findPreviouscontrolIndex(iCtrlNameLen);
                            if (iSetFocusControlNum == -1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else
                            {
                                if (iSetFocusControlNum > -2)
                                {
                                    SetFocus(CtrlNames[iSetFocusControlNum]);
                                }
                                else
                                {
                                    setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                }
                            }
                            return true;
                        }
                        iCtrlNameLen++;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    iCtrlNameLen = 0;
                    foreach (String s in CtrlNames)
                    {
                        if (s.Equals(ActiveControl.Name))
                        {
                            // Wrap target: iCtrlNameLen - (Length - 1) is always 0 in this branch,
                            // because the branch is only taken when iCtrlNameLen equals Length -
                            // 1.
                            if (iCtrlNameLen == CtrlNames.Length - 1)
                            {
                                // we are focusing 1st control if user
                                // want to move from last control
                                DrateFen.ClsGeneral.setctrlfocus(Controls.Find(s, true)[0], Controls.Find(CtrlNames[iCtrlNameLen - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            // Otherwise the simulated Enter on the current control moves focus
                            // forward exactly as pressing Enter would, skipping hidden or disabled
                            // controls.
                            SetFocus(CtrlNames[iCtrlNameLen]);
                            return true;
                        }
                        iCtrlNameLen++;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    Close();
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // Page Up scrolls the result grid by one row, not by a page. It stays at 0
                    // once the top is reached; the other two branches both step up by one.
                    if ((dgvSearch.Rows.Count > 0))
                    {
                        if ((dgvSearch.FirstDisplayedScrollingRowIndex <= 0))
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if ((dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1))
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    // Page Down scrolls one row down. When the first displayed index is already at
                    // the last row, it is pinned there instead of stepping past the end.
                    if ((dgvSearch.Rows.Count > 0))
                    {
                        if ((dgvSearch.FirstDisplayedScrollingRowIndex <= 0 && dgvSearch.Rows.Count > 1))
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if ((dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1))
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
                        }
                        else
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks backward from currentIndex over hidden or disabled entries. It returns the index
        /// two below the first usable predecessor, so that SetFocus's forward step lands on that
        /// predecessor. From index 0 it returns -2, meaning nothing usable precedes. A TabPage
        /// predecessor counts as a step: its TabControl switches to the previous page and the walk
        /// continues past it.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                if ((Allctrls[0].Visible && Allctrls[0].Enabled))
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        return currentIndex - 2;
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        void obj_TextChanged(object sender, EventArgs e)
        {
            // this function used to convert entry into upper chase
            // when user enter lower chase letter
            // also keep control focus to the left
            // because it will move to right when text change
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper(); ;
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
                }
                if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper(); ;
                    ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);
                }
                if (sender.GetType().ToString() == "DrateFen.Controls.SearchCombo")
                {
                    ((DrateFen.Controls.SearchCombo)sender).TextBox1.Text = ((DrateFen.Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((DrateFen.Controls.SearchCombo)sender).TextBox1.Select(((DrateFen.Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                if (sender.GetType().ToString() == "DrateFen.Controls.NumGARLADORCtrl")
                {
                    ((DrateFen.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((DrateFen.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((DrateFen.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((DrateFen.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                DrateFen.BLL.Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                DrateFen.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next entry that is visible and enabled.
        /// When that entry is hidden or disabled, CurrentCtrl is renamed to it; the following loop
        /// pass then matches it and looks one further, which chains past any run of unusable
        /// controls. Names containing "tb" are never focused by this walk. After the last name
        /// nothing happens; wrap-around is left to ProcessCmdKey's Tab branch. Example: from dtpTo,
        /// txtRxId is hidden, so txtSearch2 receives focus.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int j = 0;
                foreach (string ctrlname in CtrlNames)
                {
                    if (ctrlname == CurrentCtrl)
                    {
                        j = i + 1;
                        if (CtrlNames.Length > j)
                        {
                            Allctrls = Controls.Find(CtrlNames[j], true);
                            if ((Allctrls[0].Name.Contains("tb")))
                            {
                                continue;
                            }
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                // One Control
                                if (Allctrls.Length == 1)
                                {
                                    // The current control is passed along with the target so that
                                    // the shared helper can restore the current control's colour
                                    // as well as focus the new one.
                                    DrateFen.ClsGeneral.setctrlfocus(Controls.Find(ctrlname, true)[0], Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                CurrentCtrl = Allctrls[0].Name;
                            }
                        }
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                DrateFen.BLL.Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                DrateFen.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Focuses a control and selects it. Composite controls are routed to their inner text box,
        /// which is the part that accepts typing.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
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
            else if (ctrl.GetType().ToString() == "DrateFen.Controls.SearchCombo")
            {
                ((DrateFen.Controls.SearchCombo)ctrl).TextBox1.Focus();
                ((DrateFen.Controls.SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "DrateFen.Controls.NumGARLADORCtrl")
            {
                ((DrateFen.Controls.NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((DrateFen.Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }

        /// <summary>
        /// Inner text boxes of the two composite controls report through their parent's name,
        /// because only the parent appears in CtrlNames. For a SearchCombo, Enter moves on only
        /// while its drop-down grid (SetCtr) is hidden, so Enter can pick an item from an open
        /// list. If SetCtr cannot be read, focus moves on anyway.
        /// </summary>
        void obj_KeyDown(object sender, KeyEventArgs e)
        {
            // this function used when user press Enter Key
            // this will take him to the next control, 
            // if next control is Disable and Invisible then
            // control skip this control and go to next control
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (((Control)sender).Parent.GetType().ToString() == "DrateFen.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "DrateFen.Controls.SearchCombo")
                    {
                        try
                        {
                            // if searchcombo drpdown list
                            // is not open then move cursor to next control
                            if (!(((DrateFen.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible))
                            {
                                GetFocusOnNextControl(((Control)sender).Parent.Name);
                            }
                        }
                        catch
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                DrateFen.BLL.Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex);
                DrateFen.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sets the navigation order and attaches DgvsearchGrid as txtSearch2's drop-down.
        /// RX_Miscellaneous.IsSigPadDisplay then decides whether the signature buttons and device
        /// appear. Order matters here: Reset runs before LoadDevice, so its ClearEsignDevice call
        /// finds no device yet; getdata for a POS caller runs last, after the device exists.
        /// </summary>
        private void Rx_Esign_Load(object sender, EventArgs e)
        {
            try
            {
                // The order of this array is the Enter/Tab order. Names that are hidden at run
                // time, such as txtRxId, are skipped as focus moves rather than removed here.
                CtrlNames = new[] {"dtpFrom", "dtpTo","txtRxId","txtSearch2","cmbRxType", "cmbDrugType","btnGetList", "btnPrint","btnPrint1","btnCancel","btnSelectAll","btnUnselectAll","btn__Save","btnRefillAuth","btn__clear"};
                ChangeControlonEnter();
                Icon = DrateFen.Properties.Resources.esign;
                Reset();
                txtSearch2.TextBox1.Width = txtSearch2.Width;
                txtSearch2.CtrlType = "patient";
                txtSearch2.SetCtr = DgvsearchGrid;
                DgvsearchGrid.BringToFront();
                // This position and size keep the patient drop-down just under txtSearch2 and in
                // front of the other controls in groupBox1.
                DgvsearchGrid.Location = new System.Drawing.Point(401, 57);
                DgvsearchGrid.Size = new System.Drawing.Size(577, 112);
                // Expects at least one row in RX_Miscellaneous; an empty table throws into the
                // catch. Only "1" turns the pad on. Save, clear and both auto refill buttons are
                // shown but stay disabled until loadsig has prepared the device for a patient.
                DataTable IsTable = DrateFen.BLL.DB.GetData("select top 1 isnull(IsSigPadDisplay,'0') as 'IsSigPadDisplay' from RX_Miscellaneous");
                if (IsTable.Rows[0]["IsSigPadDisplay"].ToString().Trim() == "1")
                {
                    btn__Save.Visible = true;
                    btn__clear.Visible = true;
                    btnSelectAll.Visible = true;
                    btnUnselectAll.Visible = true;
                    btn__Save.Enabled = false;
                    btn__clear.Enabled = false;
                    btnRefillAuth.Visible = true;
                    btnRefillAuth.Enabled = false;
                    btnRefillAuthDisEnrol.Visible = true;
                    btnRefillAuthDisEnrol.Enabled = false;
                    LoadDevice();
                }
                else
                {
                    btnSelectAll.Visible = false;
                    btnUnselectAll.Visible = false;
                    btn__Save.Visible = false;
                    btn__clear.Visible = false;
                    btnRefillAuth.Visible = false;
                    btnRefillAuthDisEnrol.Visible = false;
                }
                if (arrRxID.Trim() != "")
                {
                    // Opened from the POS: the patient is the one of the bill's Rx; loading the pad reads it.
                    txtSearch2.Tag = DrateFen.BLL.DB.Query("select PatientID from rx_process where RecordID = @p0", Convert.ToInt64(arrRxID.Split(',')[0])).Rows[0][0].ToString();
                    // false suppresses the "No Record Found" box, since the user did not start
                    // this search.
                    getdata(false);
                }
                txtSearch2.TextBox1.Focus(); 
            }
            catch (Exception ex)
            {
                DrateFen.BLL.Errorlog.WriteError(Name, "Rx_Esign_Load", ex.Message, ex);
                DrateFen.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // The finally block puts the caret in the patient box even when loading failed.
                txtSearch2.TextBox1.Focus();
                txtSearch2.TextBox1.Select();
            }
        }

        #region Procedures

        /// <summary>
        /// This procedure resets the controls and loads data for new entry
        /// </summary>
        public void Reset()
        {
            // The default window is the month up to GlobalVariables.CurrentDate; GetDynamicQuery
            // compares it on whole days.
            dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
            dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
            Visiblectrl(false);
            txtRxId.Visible = false;
            cmbRxType.SelectedIndex = 0;
            cmbDrugType.SelectedIndex = 0;
            txtSearch2.TextBox1.Focus();
            txtSearch2.TextBox1.Select();
            // ClearEsignDevice blanks the device prompt, so a later call to Reset also removes any
            // request still showing on it.
            ClearEsignDevice();
        }

        /// <summary>
        /// THis procedure visible or invisible control in advance window
        /// </summary>
        private void Visiblectrl(bool res)
        {
            btnSelectAll.Visible = res;
            btnUnselectAll.Visible = res;
            dgvSearch.Visible = res;
            TxtSignClear();
        }

        /// <summary>
        /// This function return dynamic query as per selected constrain
        /// </summary>
        private string GetDynamicQuery()
        {
            try
            {
                // Builds the WHERE clause handed to GetEsignList. It combines a fill-date window
                // compared on whole days (each side converted with style 101 after formatting as
                // MM/dd/yyyy), the unsigned-status filter, the Rx type and drug type filters, and
                // the patient. Example: AllRx and All with patient 42 give "Where <dates> and
                // isnull(isesigned,'0') = 'false' and rxstatus in (...) and PatientID =42".
                string strsql = "";
                string E_Sign_Query = " and isnull(isesigned,'0') = 'false' and rxstatus in (1,3,5,8,9,10,13) ";

                // cmbRxType indexes follow the designer's item list: 1 PRN only, 2 non-PRN, 3 and
                // 4 maintenance flag on or off. Index 5 lists every Rx regardless of e-sign state,
                // for the auto refill forms, by blanking E_Sign_Query. Each branch assigns strsql,
                // so only one Rx type filter applies.
                if (cmbRxType.SelectedIndex > 0)
                {
                     
                    if (cmbRxType.SelectedIndex == 1)
                    {
                        strsql =@" and isnull(p.IsPRN,'0') = '1' ";
                       
                    }
                    if(cmbRxType.SelectedIndex ==2)
                    {
                        
                        strsql = @" and isnull(p.IsPRN,'0') != '1' ";

                    }
                    if (cmbRxType.SelectedIndex == 3)
                    {
                        
                        strsql = " and isnull(p.IsMaintainMar,'0') = '1' "; 
                    } 
                    if (cmbRxType.SelectedIndex == 4)
                    {
                           
                        strsql = " and isnull(p.IsMaintainMar,'0') != '1' "; 
                    } 
                    if (cmbRxType.SelectedIndex == 5)
                    {
                        E_Sign_Query = " ";
                    }

                }
                // Drug type 1 (Brand Drug) keeps rows with Generic_Drug 0, and 2 (Generic Drug)
                // keeps the rest. This filter is appended with +=, so it combines with the Rx type
                // filter.
                if ((cmbDrugType.SelectedIndex >0))
                {
                    if (cmbDrugType.SelectedIndex == 1)
                        strsql += " and isnull(p.Generic_Drug,'0') = '0' ";
                    if (cmbDrugType.SelectedIndex == 2)
                        strsql += " and isnull(p.Generic_Drug,'0') != '0' ";
                } 

                dynamicquery = "";
                dynamicquery = @" Where convert(datetime,convert(varchar(15),Fill_Date,101)) >=convert(datetime,convert(varchar(15),'" + dtpFrom.Value.ToString("MM/dd/yyyy") + @"',101)) and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,convert(varchar(15),'" + dtpTo.Value.ToString("MM/dd/yyyy").Trim() + @"',101))  " + E_Sign_Query + strsql + @" ";
                // Tag holds the patient ID, either picked in txtSearch2 or found by getdata from
                // an Rx number.
                if (txtSearch2.Tag != null)
                {
                    dynamicquery = dynamicquery + " and PatientID =" + txtSearch2.Tag.ToString();
                }
                // A POS caller's record list replaces the whole clause, including dates, status,
                // type filters and patient.
                if (arrRxID.Trim() != "")
                {
                    dynamicquery = " where p.rxid in (" + arrRxID.Trim() + ")";
                }

                return dynamicquery;
            }
            catch
            {
                return "";
            }
        }

        #endregion Procedures

        /// <summary>
        /// Validates the search and runs getdata with messages on. Text that is numeric once dashes
        /// are removed is treated as an Rx number; "123-456" becomes "123456", for example.
        /// Otherwise the patient picked in txtSearch2 (its Tag) is required. The save and auto
        /// refill buttons are shown or hidden again from RX_Miscellaneous, so a changed setting
        /// takes effect at the next search.
        /// </summary>
        private void btnGetList_Click_1(object sender, EventArgs e)
        {
             
            try
            {
                DataTable IsTable = DrateFen.BLL.DB.GetData("select top 1 isnull(IsSigPadDisplay,'0') as 'IsSigPadDisplay' from RX_Miscellaneous");
                if (IsTable.Rows[0]["IsSigPadDisplay"].ToString().Trim() == "1")
                {
                    btn__Save.Visible = true;
                    btn__clear.Visible = true;
                    btnRefillAuth.Visible = true;
                    btnRefillAuthDisEnrol.Visible = true;
                }
                else
                {
                    btn__Save.Visible = false;
                    btn__clear.Visible = false;
                    btnRefillAuth.Visible = false;
                    btnRefillAuthDisEnrol.Visible = false;
                }
                Cursor.Current = Cursors.WaitCursor;
                dtFrom = dtpFrom.Value;
                dtTo = dtpTo.Value;
                if (string.IsNullOrEmpty(txtSearch2.TextBox1.Text.Trim()))
                {
                    DrateFen.Validation.v.MsgBox("Invaild Patient.");
                    txtSearch2.TextBox1.Focus();
                    txtSearch2.TextBox1.Select();
                    return;
                }
                // Compares the picked values including time of day. Equal values pass; From later
                // than To stops the search with focus on dtpFrom.
                if (DateTime.Compare(dtFrom, dtTo) > 0)
                {
                    DrateFen.Validation.v.MsgBox("From Date should be less than To Date");
                    dtpFrom.Focus();
                    dtpFrom.Select();
                    return;
                }

                try
                {
                    // IsRxNo is only ever set to true here, and getdata's finally block clears it.
                    // A null Tag throws on the check below, and the catch then carries on as a
                    // patient search.
                    if (DrateFen.ClsGeneral.IsNumeric(txtSearch2.TextBox1.Text.Trim().Replace("-","")))
                    {
                        IsRxNo = true;
                    }
                    if (!IsRxNo && string.IsNullOrEmpty(txtSearch2.Tag.ToString()))
                    {
                        DrateFen.Validation.v.MsgBox("Invaild Patient.");
                        txtSearch2.TextBox1.Focus();
                        return;
                    }
                }
                catch
                {
                    IsRxNo = false;
                }
                Cursor.Current = Cursors.WaitCursor;
                getdata(true);
            }
            catch (Exception ex)
            {
                DrateFen.BLL.Errorlog.WriteError(Name, "btnGetList_Click", ex.Message, ex);
                DrateFen.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the unsigned prescriptions for the current search into dtList and the grid. For an
        /// Rx number, it first resolves the patient and checks the Rx status; GetDynamicQuery then
        /// selects all qualifying rows for that patient, and the user may narrow them back to the
        /// scanned Rx. showmsg controls only the "No Record Found" box. When rows exist and the pad
        /// flag is on, SetEsignDataToDevice queues the device prompt.
        /// </summary>
        void getdata(bool showmsg)
        {
            try
            {
                    #region Check Rx Status
                    string RecordId = "0";
                if (IsRxNo)
                {
                    // Looks the Rx up by its search number, with dashes removed and quotes
                    // doubled, and sets txtSearch2.Tag to its patient, so the list that follows is
                    // patient-wide.
                    DataTable DtStatus = DrateFen.BLL.DB.GetData(@"select patientid,recordid,rxstatus,m.[Status] from rx_process rp left join mrxstatus m on rp.rxstatus = m.ID where 
rxSearchid = '" + txtSearch2.TextBox1.Text.Replace("-", "").Trim().Replace("'", "''") + @"'");
                    if (DtStatus.Rows.Count > 0)
                    {
                        txtSearch2.Tag = DtStatus.Rows[0]["patientid"].ToString();
                        RecordId = DtStatus.Rows[0]["recordid"].ToString();
                        string status = DtStatus.Rows[0]["rxstatus"].ToString();
                        // The status must be one of the listed codes. Wrapping both sides in
                        // commas makes the test exact: status 1 searches for ",1," and so cannot
                        // match inside ",10,".
                        if (!(",3,9,10,8,5,1,").Contains("," + status.ToString() + ","))
                        {
                            DrateFen.Validation.v.MsgBox("Invalid Rx#..!!\r\n\r\nSince Rx# is in  ' " + DtStatus.Rows[0]["Status"].ToString() + " '  Status");
                            return;
                        }
                    }
                    else
                    {
                        if (showmsg)
                            DrateFen.Validation.v.MsgBox("No Record Found.");
                        Visiblectrl(false);
                        txtSearch2.TextBox1.Focus();
                        dgvSearch.DataSource = null;
                        return;
                    }
                }
                #endregion
                
                    DataView DataviewData = new DataView();
                    objParent = new DrateFen.BLL.POS.POSParent(GlobalVariables.CurrentDate);
                    dtList = new DataTable();
                    dtList = objParent.GetEsignList(GetDynamicQuery(), GlobalVariables.RPH_RecordID);
                    if (dtList.Rows.Count > 0)
                    {
                        DataTable IsTable = DrateFen.BLL.DB.GetData("select top 1 isnull(IsSigPadDisplay,'0') as 'IsSigPadDisplay' from RX_Miscellaneous");
                        if (IsTable.Rows[0]["IsSigPadDisplay"].ToString().Trim() == "1")
                        {
                            btn__Save.Visible = true;
                            btn__clear.Visible = true;
                            btnRefillAuth.Visible = true;
                            btnRefillAuthDisEnrol.Visible = true;
                            // The prompt is posted with BeginInvoke, so loadsig runs only after
                            // getdata returns. It therefore sees dtList after the single-Rx
                            // narrowing and column removal below.
                            SetEsignDataToDevice();
                        }
                        else
                        {
                            btn__Save.Visible = false;
                            btn__clear.Visible = false;
                            btnRefillAuth.Visible = false;
                            btnRefillAuthDisEnrol.Visible = false;
                        }
                        #region Check More Then One Rx
                        if(IsRxNo)
                        {
                            // Only an Rx-number search offers to narrow the list. Answering No
                            // keeps just the row whose Recordid matches the scanned Rx, after its
                            // status is checked again.
                            if (dtList.Rows.Count > 1)
                            {
                                if (DrateFen.Validation.v.MsgBoxWarningYesNo("THIS PATIENT HAS MORE THEN ONE RX WHICH WERE NOT SIGNED, WOULD YOU LIKE TO DISPLAY ALL ?") == DialogResult.No)
                                {
                                    // The narrowed table is a clone holding one new row, filled
                                    // column by column from the match, so its schema still matches
                                    // what the grid and report expect.
                                    DataTable Dt2 = dtList.Clone();
                                    DataRow[] dr = dtList.Select("Recordid = " + RecordId);
                                    DataTable DtStatus = DrateFen.BLL.DB.GetData("select rxstatus,m.[Status] from rx_process rp left join mrxstatus m on rp.rxstatus = m.ID where recordid = '" + RecordId + "'");
                                    if (!(",3,9,10,8,5,1,").Contains("," +  DrateFen.ClsGeneral.GetDataField(DtStatus,"rxstatus",0) + ","))
                                    {
                                        DrateFen.Validation.v.MsgBox("Invalid Rx# "+ dr[0]["RxId"].ToString()+" ..!!\r\n\r\nSince Rx# is in  ' " + DtStatus.Rows[0]["Status"].ToString() + " '  Status");
                                        return;
                                    }
                                    if (dr.Length > 0)
                                    {
                                        Dt2.Rows.Clear();
                                        Dt2.Rows.Add(Dt2.NewRow());
                                        foreach (DataColumn dc in dtList.Columns)
                                        {
                                            Dt2.Rows[Dt2.Rows.Count - 1][dc.ColumnName] = dr[0][dc.ColumnName].ToString();
                                        }
                                        Dt2.AcceptChanges();
                                        dtList = Dt2;
                                        dtList.AcceptChanges();
                                    }
                                }
                            }
                        }
                        #endregion

                        // SetGridWidth adds the btnEdit button column after every bind. Removing
                        // it first keeps a repeated search from adding a second copy.
                        if (dgvSearch.Columns.Count > 1)
                        {
                            dgvSearch.Columns.Remove("btnEdit");
                        }
                        // Removing SNo changes dtList itself, which loadsig and PrintReport read
                        // later.
                        dtList.Columns.Remove("SNo");
                        dgvSearch.Visible = true;
                        dgvSearch.DataSource = DrateFen.ClsGeneral.AutoNumberedTable(dtList);
                        SetGridWidth();
                        Visiblectrl(true);
                    }
                    else
                    {
                        // No rows: hide the grid, drop its binding and blank the device prompt, so
                        // the device does not keep showing the previous request.
                        groupBox1.Visible = true;
                        if (showmsg)
                            DrateFen.Validation.v.MsgBox("No Record Found.");
                        Visiblectrl(false);
                        txtSearch2.TextBox1.Focus();
                        dgvSearch.DataSource = null;
                        groupBox1.Visible = true;
                    ClearEsignDevice();
                }
            }
            catch (Exception ex)
            {
                DrateFen.BLL.Errorlog.WriteError(Name, "getdata", ex.Message, ex);
                DrateFen.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Every later search starts as a patient search unless btnGetList_Click_1 detects
                // a number again. A POS load through Rx_Esign_Load always runs here as a patient
                // search.
                IsRxNo = false;
            }
        }

        /// <summary>
        /// Creates the on-screen signature surface for the configured device and records which
        /// device it is. When GlobalVariables.PaymentGatway is "1", a preview box is used whatever
        /// pos_devicesetting holds. Otherwise the first Esign row's DeviceID picks the branch:
        /// "100" gets a live pad control wired to sigPlusNET1_PenUp; "111" and the listed IDs get a
        /// picSigBox preview; any other ID resets to no device. Each surface sits at the same place
        /// in groupBox1.
        /// </summary>
        public void LoadDevice()
        {
            try
            {
                // A failed query is ignored, and dtEsignDevice keeps whatever it held before.
                dtEsignDevice = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'Esign'");
            }
            catch
            {
            }
            if (GlobalVariables.PaymentGatway == "1")
            {
                EsignDeviceName = "Ingenico";
                picSigBox = new PictureBox();
                picSigBox.BorderStyle = BorderStyle.FixedSingle;
                this.groupBox1.Controls.Add(this.picSigBox);
                picSigBox.BackColor = System.Drawing.Color.GhostWhite;
                picSigBox.Location = new System.Drawing.Point(439, 63);
                picSigBox.Name = "picSigBox";
                picSigBox.Size = new System.Drawing.Size(307, 98);
                picSigBox.TabIndex = 753576780;
                picSigBox.Text = "picSigBox";
                picSigBox.Visible = true;
            }
            else
            {
                if (dtEsignDevice.Rows.Count > 0)
                {
                    EsignDeviceID = dtEsignDevice.Rows[0]["DeviceID"].ToString();
                    if (EsignDeviceID == "100")
                    {
                        EsignDeviceName = "Topaz";
                        sigPlusNET1 = new Topaz.SigPlusNET();
                        this.groupBox1.Controls.Add(this.sigPlusNET1);
                        sigPlusNET1.BackColor = System.Drawing.Color.White;
                        sigPlusNET1.BackgroundImageLayout = ImageLayout.None;
                        sigPlusNET1.Location = new System.Drawing.Point(439, 63);
                        sigPlusNET1.Name = "sigPlusNET1";
                        sigPlusNET1.Size = new System.Drawing.Size(307, 98);
                        sigPlusNET1.TabIndex = 753576780;
                        sigPlusNET1.Text = "sigPlusNET1";
                        groupBox1.BorderStyle = BorderStyle.None;

                        // PenUp is the only pad event handled. All button presses on the pad are
                        // decoded from hot spots inside sigPlusNET1_PenUp.
                        sigPlusNET1.PenUp += sigPlusNET1_PenUp;
                        sigPlusNET1.Visible = true;
                        // The tablet is turned on and then cleared, so the pad starts with no ink
                        // and a blank LCD before loadsig draws its first screen.
                        sigPlusNET1.SetTabletState(1);
                        sigPlusNET1.ClearTablet();
                        sigPlusNET1.LCDClear();
                    }
                    else if (EsignDeviceID == "111")
                    {
                        // A blank or "0" timeout falls back to "150"; a row with SwipeTimeout 0
                        // still passes "150" to DoSignature.
                        SwipeTimeout = dtEsignDevice.Rows[0]["SwipeTimeout"].ToString().Trim();
                        if (SwipeTimeout.Trim() == "") SwipeTimeout = "150";
                        if (SwipeTimeout.Trim() == "0") SwipeTimeout = "150";
                        EsignDeviceName = "PaxPX5";
                        picSigBox = new PictureBox();
                        picSigBox.BorderStyle = BorderStyle.FixedSingle;
                        this.groupBox1.Controls.Add(this.picSigBox);
                        picSigBox.BackColor = System.Drawing.Color.GhostWhite;
                        picSigBox.Location = new System.Drawing.Point(439, 63);
                        picSigBox.Name = "picSigBox";
                        picSigBox.Size = new System.Drawing.Size(307, 98);
                        picSigBox.TabIndex = 753576780;
                        picSigBox.Text = "picSigBox";
                        picSigBox.Visible = true;
                    }
                    else if (EsignDeviceID == "4" || EsignDeviceID == "5" || EsignDeviceID == "6" || EsignDeviceID == "8" || EsignDeviceID == "13" || EsignDeviceID == "15")
                    {
                        EsignDeviceName = "Verifone";
                        picSigBox = new PictureBox();
                        picSigBox.BorderStyle = BorderStyle.FixedSingle;
                        this.groupBox1.Controls.Add(this.picSigBox);
                        picSigBox.BackColor = System.Drawing.Color.GhostWhite;
                        picSigBox.Location = new System.Drawing.Point(439, 63);
                        picSigBox.Name = "picSigBox";
                        picSigBox.Size = new System.Drawing.Size(307, 98);
                        picSigBox.TabIndex = 753576780;
                        picSigBox.Text = "picSigBox";
                        picSigBox.Visible = true;
                        // SetDevice runs on its own thread at the highest priority. It only reads
                        // dtEsignDevice, which has already been filled by this point.
                        Thread_LoadDevice = new Thread(SetDevice);
                        Thread_LoadDevice.Priority = ThreadPriority.Highest;
                        Thread_LoadDevice.Start();
                    }
                    else
                    {
                        EsignDeviceName = "";
                        EsignDeviceID = "0";
                    }
                }                
            }

        }

        /// <summary>
        /// Body of Thread_LoadDevice. It reads the connection fields of the first device row and
        /// swallows every exception, because an exception escaping a plain Thread would end the
        /// process.
        /// </summary>
        public void SetDevice()
        {
            try
            {
                if (GlobalVariables.PaymentGatway != "1")
                {
                    if (dtEsignDevice != null && dtEsignDevice.Rows.Count > 0)
                    {
                        string DeviceID = dtEsignDevice.Rows[0]["DeviceID"].ToString();
                        // Same comma-wrapped membership test as in getdata: DeviceID "1" searches
                        // for ",1," and does not match ",11,".
                        if (",0,1,2,4,5,6,7,8,9,10,11,12,13,14,15,16,".Contains("," + DeviceID + ","))
                        {

                            string CommType = dtEsignDevice.Rows[0]["CommType"].ToString();
                            string ComPort = dtEsignDevice.Rows[0]["ComPort"].ToString();
                            string Baud = dtEsignDevice.Rows[0]["Baud"].ToString();
                            string Databits = dtEsignDevice.Rows[0]["Databits"].ToString();
                            string Parity = dtEsignDevice.Rows[0]["Parity"].ToString();
                            string IPAddress = dtEsignDevice.Rows[0]["IPAddress"].ToString();
                            string IPPort = dtEsignDevice.Rows[0]["IPPort"].ToString();
                            string IPSSL = dtEsignDevice.Rows[0]["IPSSL"].ToString();
                            string SSLCertificate = dtEsignDevice.Rows[0]["SSLCertificate"].ToString();
                            string SwipeTimeout = dtEsignDevice.Rows[0]["SwipeTimeout"].ToString();
                            string LoggingLevel = dtEsignDevice.Rows[0]["LoggingLevel"].ToString();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears any earlier HIPAA answer and queues loadsig on the UI message loop. Exceptions
        /// inside the queued call are logged and shown rather than escaping. btnclear_Click reuses
        /// this method to re-send the request.
        /// </summary>
        private void SetEsignDataToDevice()
        {
            IsHippaCheck = false;
            BeginInvoke(new MethodInvoker(delegate
            {
                try
                {
                    loadsig();
                }
                catch (Exception ex)
                {
                    DrateFen.BLL.Errorlog.WriteError(Name, "SetEsignDataToDevice", ex.Message, ex);
                    DrateFen.Validation.v.MsgBox(ex.Message);
                }
            }));
        }

        /// <summary>
        /// Returns the device to idle. For the pad control, the tablet is turned on long enough to
        /// blank the LCD, reset the LCD and signature windows to the full 240×128 area, drop all
        /// hot spots and set capture mode 1, and is then turned off. For the picture-box devices,
        /// only the remembered file name and the preview location are cleared.
        /// </summary>
        private void ClearEsignDevice()
        {
            if (EsignDeviceName.ToLower().Trim() == "topaz")
            {
                sigPlusNET1.SetTabletState(1);
                sigPlusNET1.LCDRefresh(0, 0, 0, 240, 128);
                sigPlusNET1.LCDSetWindow(0, 0, 240, 128);
                sigPlusNET1.SetSigWindow(1, 0, 0, 240, 128);
                sigPlusNET1.KeyPadClearHotSpotList();
                sigPlusNET1.SetLCDCaptureMode(1);
                sigPlusNET1.SetTabletState(0);
            }
            else if (EsignDeviceName.ToLower().Trim() == "paxpx5")
            {
                VerifoneFileName = "";
                picSigBox.ImageLocation = null;
            }
            else if (EsignDeviceName.ToLower().Trim() == "verifone")
            {
                VerifoneFileName = "";
                picSigBox.ImageLocation = null;
            }
            else if (EsignDeviceName.ToLower().Trim() == "ingenico")
            {
                VerifoneFileName = "";
                picSigBox.ImageLocation = null;
            }
        }

        /// <summary>
        /// Same reset as ClearEsignDevice, run when the form closes. It also drops sigPlusNET1, so
        /// nothing may touch the pad after this.
        /// </summary>
        private void ClearEsignDeviceAtFormClosing()
        {
            if (EsignDeviceName.ToLower().Trim() == "topaz")
            {
                sigPlusNET1.SetTabletState(1);
                sigPlusNET1.LCDRefresh(0, 0, 0, 240, 128);
                sigPlusNET1.LCDSetWindow(0, 0, 240, 128);
                sigPlusNET1.SetSigWindow(1, 0, 0, 240, 128);
                sigPlusNET1.KeyPadClearHotSpotList();
                sigPlusNET1.SetLCDCaptureMode(1);
                sigPlusNET1.SetTabletState(0);
                sigPlusNET1 = null;
            }
            else if (EsignDeviceName.ToLower().Trim() == "paxpx5")
            {
                VerifoneFileName = "";
                picSigBox.ImageLocation = null;
            }
            else if (EsignDeviceName.ToLower().Trim() == "verifone")
            {
                VerifoneFileName = "";
                picSigBox.ImageLocation = null;
            }
            else if (EsignDeviceName.ToLower().Trim() == "ingenico")
            {
                VerifoneFileName = "";
                picSigBox.ImageLocation = null;
            }
        }

        /// <summary>
        /// Sends the current patient's signing request to the device and decides when the save
        /// buttons become usable. The patient ID comes from rx_process when the search text is an
        /// Rx number and from txtSearch2.Tag otherwise. The pad control gets a drawn welcome screen
        /// with hot spots, and the rest of that exchange happens in sigPlusNET1_PenUp. The objPax
        /// path blocks on SHOWDIALOG and DoSignature. The objIng path asks for a Base64 signature
        /// and shows it.
        /// </summary>
        private void loadsig()
        {
            // The buttons start disabled, so nothing can be saved before the device has been set
            // up for this patient.
            btn__Save.Enabled = false;
            btn__clear.Enabled = false;
            btnRefillAuth.Enabled = false;
            btnRefillAuthDisEnrol.Enabled = false;
            string patientid = "0";
            // An Rx number with no rx_process match falls back to txtSearch2.Tag.
            if (DrateFen.ClsGeneral.IsNumeric(txtSearch2.TextBox1.Text.Replace("-", "").Trim()))
            {
                DataTable dt = DrateFen.BLL.DB.GetData("select isnull(PatientID,0) as 'PatientID' from rx_process where rxSearchid ='" + txtSearch2.TextBox1.Text.Replace("-", "").Trim().Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    patientid = dt.Rows[0]["PatientID"].ToString().Trim();
                }
                else
                {
                    patientid = txtSearch2.Tag.ToString();
                }
            }
            else
            {
                patientid = txtSearch2.Tag.ToString();
            }
            if (EsignDeviceName.ToLower().Trim() == "topaz")
            {
                sigPlusNET1.SetTabletState(1);
                sigPlusNET1.ClearTablet();
                sigPlusNET1.SetLCDCaptureMode(2);
                // A 1×1 LCD and signature window during the welcome screen keeps ink off the drawn
                // graphics until Next opens the full signing area.
                sigPlusNET1.LCDSetWindow(0, 0, 1, 1);
                sigPlusNET1.SetSigWindow(1, 0, 0, 1, 1);
                sigPlusNET1.LCDRefresh(0, 0, 0, 240, 128);
                sigPlusNET1.SetTranslateBitmapEnable(false);
                // Hot spots 2 and 3 sit over the buttons of the next_clear graphic drawn below.
                // sigPlusNET1_PenUp checks them by these same numbers, so the numbers here and
                // there must stay in step.
                sigPlusNET1.KeyPadAddHotSpot(2, 1, 70, 95, 30, 30);
                sigPlusNET1.KeyPadAddHotSpot(3, 1, 132, 95, 40, 30);
                System.Drawing.Bitmap bmpImage = DrateFen.Properties.Resources.EsignBox;
                System.Drawing.Bitmap bmpImage2, bmpImage3;
                bmpImage3 = DrateFen.Properties.Resources.next_clear;
                bmpImage2 = DrateFen.Properties.Resources.HippaCheckBox;
                if (dtList.Rows.Count > 0)
                {
                    PatientName = dtList.Rows[0]["PatientName"].ToString().Replace("'", "").ToUpper().Trim();
                    RxCount = "Total Rx : " + dtList.Rows.Count.ToString().Trim();
                }
                // The LCD text is the patient name over "Total Rx : n"; two rows in dtList give
                // "Total Rx : 2".
                LCDmsg = RxCount;
                sigPlusNET1.LCDSendGraphic(1, 2, 0, 0, bmpImage);
                String s = PatientName.ToUpper().Trim() + "\r\n" + LCDmsg;
                // write a string
                sigPlusNET1.LCDWriteString(0, 2, 0, 2,
                    new System.Drawing.Font("Times New Roman", 9, FontStyle.Bold),
                    s);

                sigPlusNET1.LCDWriteString(0, 2, 10, 35,
                    new System.Drawing.Font("Times New Roman", 7, FontStyle.Regular),
                    "Please Press Next to continue...");
                sigPlusNET1.LCDSendGraphic(0, 2, 70, 110, bmpImage3);

                // Hot spot 0 and the HIPAA box graphic are added only for a patient with no
                // rx_rphinfo row, so the acknowledgement is asked for until one has been saved.
                DataTable dtr = DrateFen.BLL.DB.GetData("select PatientId from rx_rphinfo where PatientID =" + patientid);
                if (dtr.Rows.Count == 0)
                {
                    sigPlusNET1.KeyPadAddHotSpot(0, 1, 11, 55, 15, 25);
                    sigPlusNET1.LCDSendGraphic(0, 2, 10, 64, bmpImage2);
                }
                // Capture mode 2 is set again after all the drawing so the pad accepts touches.
                // Only then are the buttons enabled.
                sigPlusNET1.SetLCDCaptureMode(2);
                btn__Save.Enabled = true;
                btn__clear.Enabled = true;
                btnRefillAuth.Enabled = true;
                btnRefillAuthDisEnrol.Enabled = true;
            }
            else if (EsignDeviceName.ToLower().Trim() == "paxpx5")
            {
                // This path enables save and clear before the dialog has finished.
                btn__Save.Enabled = true;
                btn__clear.Enabled = true;
                bool ret = false;
                DrateFen.HeartlandPax objPax = new DrateFen.HeartlandPax();
                LCDmsg = "";
                if (dtList.Rows.Count > 0)
                {
                    PatientName = dtList.Rows[0]["PatientName"].ToString().Replace("'", "").ToUpper().Trim();
                    RxCount = "Total Rx : " + dtList.Rows.Count.ToString().Trim();
                    LCDmsg = PatientName.ToUpper().Trim() + "\r\n" + RxCount;
                }
                String PaxErrMsg = "";
               // SHOWDIALOG can set IsHippaCheck through its out parameter. The signature is
               // requested only when it returns false. DoSignature writes under the fixed path
               // given and returns a file path, which GetImage parses into picSigBox; an empty
               // result with an error text shows that text.
               ret = objPax.SHOWDIALOG(out IsHippaCheck, false, patientid,out  PaxErrMsg);

                if (!ret)
                {
                    string PaxEsignFile = objPax.DoSignature("C:\\BelmeRix\\PaxSigFile", SwipeTimeout, out PaxErrMsg);
                    if (PaxEsignFile.Trim() != "")
                    {
                        GetImage(PaxEsignFile);
                    }
                    else
                        if (PaxErrMsg !="")
                               DrateFen.Validation.v.MsgBox(PaxErrMsg);
                }
            }
            else if (EsignDeviceName.ToLower().Trim() == "ingenico")
            {
                DrateFen.CardProcess.MonetraUniterm objIng = new DrateFen.CardProcess.MonetraUniterm();
                string IngenicoErrMsg = "";
                DataTable ingResponse = new DataTable();
                // A null table means the request failed, and the error text from the out parameter
                // is shown.
                ingResponse = objIng.ProcessRequestSignature(patientid, GlobalVariables.PharmacyName.Trim(), out IngenicoErrMsg);
                if (ingResponse == null)
                {
                    DrateFen.Validation.v.MsgBox(IngenicoErrMsg);
                }
                else if (ingResponse.Rows.Count > 0)
                {
                    string ingsig = "";
                    // Three or more rows are treated as a full reply and searched for the
                    // u_signature key, matched lower-cased. A shorter reply is shown to the user
                    // as key = value lines.
                    if (ingResponse.Rows.Count >= 3)
                    {
                        foreach (DataRow dr in ingResponse.Rows)
                        {
                            try
                            {
                                if (dr["Key"].ToString().ToLower().Trim() == "u_signature".ToLower().Trim())
                                {
                                    ingsig = dr["Value"].ToString();
                                }
                            }
                            catch
                            {
                            }
                        }
                        if (ingsig.Trim() != "")
                        {
                            // Only a found signature enables save and both auto refill buttons;
                            // clear stays as loadsig left it.
                            ShowSignatureData(ingsig);
                            btn__Save.Enabled = true;
                            btnRefillAuth.Enabled = true;
                            btnRefillAuthDisEnrol.Enabled = true;
                        }
                        else
                        {
                            DrateFen.Validation.v.MsgBox("Signature Not Found.\r\nRequest For Signature Again.");
                        }
                    }
                    else
                    {
                        string responseString = "";
                        foreach (DataRow dr in ingResponse.Rows)
                        {
                            try
                            {
                                responseString += dr["Key"].ToString().Trim() + " = " + dr["Value"].ToString().Trim() + "\r\n";
                            }
                            catch
                            {
                            }
                        }
                        DrateFen.Validation.v.MsgBox(responseString);
                    }
                }
            }
        }

        /// <summary>
        /// Forgets the last saved file name, so SaveEsignImage reports "error" for the picture-box
        /// devices until a new capture is stored.
        /// </summary>
        private void RequestCustomerSig()
        {
            VerifoneFileName = "";
        }

        /// <summary>
        /// Decodes a Base64 signature into a JPEG under GlobalVariables.EsignImagePath, creating
        /// the folder if needed. The file is named by the first 8 characters of a new unique ID,
        /// and picSigBox is pointed at it. When the gateway setting is "1", the image is also
        /// scaled to 299×100 and saved under a second name, which then becomes VerifoneFileName.
        /// Failures are swallowed, so SaveEsignImage decides from that field alone whether a
        /// capture exists.
        /// </summary>
        private void ShowSignatureData(string sigdata)
        {
            try
            {
                VerifoneFileName = "";

                string estpath = GlobalVariables.EsignImagePath;
                if (!Directory.Exists(estpath))
                {
                    Directory.CreateDirectory(estpath);
                }

                VerifoneFileName = DrateFen.ClsGeneral.GenerateUniqueStringId().Substring(0, 8);

                byte[] b = Convert.FromBase64String(sigdata);
                FileStream stream = File.Create(Path.Combine(estpath, VerifoneFileName + ".jpg"), b.Length);

                stream.Write(b, 0, b.Length);
                stream.Close();
                if (GlobalVariables.PaymentGatway == "1")
                {
                    try
                    {
                        System.Drawing.Image imgPhoto = System.Drawing.Image.FromFile(Path.Combine(estpath, VerifoneFileName + ".jpg"));
                        System.Drawing.Image eigImg = new System.Drawing.Bitmap(imgPhoto, new System.Drawing.Size(299, 100));
                        String newName = DrateFen.ClsGeneral.GenerateUniqueStringId().Substring(0, 8);
                        eigImg.Save(Path.Combine(estpath, newName + ".jpg"));
                        VerifoneFileName = newName;
                    }
                    catch
                    {
                    }
                }
                picSigBox.ImageLocation = Path.Combine(estpath, VerifoneFileName + ".jpg");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Produces the stored file name, without extension, for the current capture, or "error"
        /// when there is nothing to save. It returns "error" for an empty grid, for an unknown
        /// device, and for a pad with no ink (after a message). Pad ink is rendered by drawing the
        /// control into a 300×95 bitmap. The "111" device's preview image is re-saved under a fresh
        /// name. The other picture-box devices return the name saved earlier.
        /// </summary>
        private string SaveEsignImage()
        {
            try
            {
                string EsignImage = "";
                if (dgvSearch.Rows.Count > 0)
                {
                    if (EsignDeviceName.ToLower().Trim() == "topaz")
                    {
                        EsignImage = "";
                        if (sigPlusNET1.NumberOfTabletPoints() > 0)
                        {
                            // The tablet is switched off before rendering, so no new points arrive
                            // while the bitmap is drawn.
                            sigPlusNET1.SetTabletState(0);
                            sigPlusNET1.SetTabletState(0);
                            sigPlusNET1.SetEncryptionMode(0);
                            sigPlusNET1.SetSigCompressionMode(2);
                            Bitmap bmpSign = new Bitmap(300, 95);
                            sigPlusNET1.DrawToBitmap(bmpSign, new Rectangle(0, 0, 300, 95));
                            EsignImage = DrateFen.ClsGeneral.GenerateUniqueStringId().Substring(0, 8);
                            DirectoryPath = GlobalVariables.EsignImagePath;
                            if (!Directory.Exists(DirectoryPath))
                            {
                                Directory.CreateDirectory(DirectoryPath);
                            }
                            bmpSign.Save(Path.Combine(DirectoryPath, EsignImage + ".jpg"), ImageFormat.Jpeg);
                            // The pad is cleared right after the file is written, so a second save
                            // would find no points and return "error".
                            sigPlusNET1.ClearTablet();
                            sigPlusNET1.LCDClear();
                            return EsignImage;
                        }
                        DrateFen.Validation.v.MsgBox("Invalid Signature..!!");
                        return "error";
                    }
                    if (EsignDeviceName.ToLower().Trim() == "verifone")
                    {
                        return VerifoneFileName == "" ? "error" : VerifoneFileName;
                    }
                    if (EsignDeviceName.ToLower().Trim() == "ingenico")
                    {
                        return VerifoneFileName == "" ? "error" : VerifoneFileName;
                    }
                    if (EsignDeviceName.ToLower().Trim() == "paxpx5")
                    {
                        if (picSigBox.Image != null)
                        {
                            DirectoryPath = GlobalVariables.EsignImagePath;
                            if (!Directory.Exists(DirectoryPath))
                            {
                                Directory.CreateDirectory(DirectoryPath);
                            }
                            VerifoneFileName = DrateFen.ClsGeneral.GenerateUniqueStringId().Substring(0, 8);
                            picSigBox.Image.Save(Path.Combine(DirectoryPath, VerifoneFileName + ".jpg"), ImageFormat.Jpeg);
                            // For this device, both auto refill buttons become usable only once an
                            // image has been saved.
                            btnRefillAuth.Enabled = true;
                            btnRefillAuthDisEnrol.Enabled = true;
                            return VerifoneFileName == "" ? "error" : VerifoneFileName;
                        }
                    }
                }
                return "error";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Redraws bmp into a new newW×newH bitmap with high-quality bicubic sampling, so the
        /// aspect ratio is whatever the caller's sizes imply. Returns null if the drawing fails,
        /// for example for a zero size.
        /// </summary>
        public static System.Drawing.Bitmap KiResizeImage(System.Drawing.Bitmap bmp, int newW, int newH)
        {
            try
            {
                System.Drawing.Bitmap b = new System.Drawing.Bitmap(newW, newH);
                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b);
                // Interpolation Mode
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(bmp, new System.Drawing.Rectangle(0, 0, newW, newH), new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height), System.Drawing.GraphicsUnit.Pixel);
                g.Dispose();
                return b;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Rebuilds a signature image from a point file and shows it in picSigBox. The file is a
        /// list of "a,b" pairs separated by '^'; text after the last '^' is ignored, and a second
        /// value of 65535 marks a pen lift. Points are plotted into a bitmap sized to their range
        /// plus a 10-pixel margin, joined by 2-pixel lines when any lift was seen, then scaled to
        /// fit 360×190. Success enables every save button and moves focus to Save.
        /// </summary>
        private void GetImage(String EsignSig)
        {
            // An empty path means the device returned no file. The user is told to request the
            // signature again, and focus goes to Search.
            if (String.IsNullOrEmpty(EsignSig))
            {
                System.Windows.Forms.MessageBox.Show("Invalid Sig File.\r\nSince Signature Not Found.Request For Signature Again", "Warning", System.Windows.Forms.MessageBoxButtons.OK);
                btnGetList.Focus();
                btnGetList.Select();
                return;
            }
            try
            {
                StreamReader sr = System.IO.File.OpenText(EsignSig);
                String s = sr.ReadToEnd();
                int ll = s.Length;

                char[] splt = new char[1] { '^' };
                string[] res = s.Split(splt);
                 
                string rowx;
                string rowy;
                int xmin, ymin;
                int xmax, ymax, w, h;
                int space = 10;
                int apat = 0;
                ArrayList securityArray;
                ArrayList securityArray1;

                securityArray = new ArrayList();
                securityArray1 = new ArrayList();
                rowx = "";
                rowy = "";
                Bitmap outpm;
                int p, mc;
                int xlimit = 360;
                int ylimit = 190;

                // The first pass only collects coordinates to find their range; pairs that fail to
                // parse are skipped. The first value of each pair goes to securityArray and
                // becomes the bitmap's X axis below, despite being read into rowy.
                for (p = 0; p < res.Length - 1; p++)
                {
                    try
                    {
                        rowy = res[p];
                        mc = res[p].IndexOf(",");

                        rowx = rowy.Substring(mc + 1);
                        if (int.Parse(rowx) == 65535)
                        {
                            apat = 1;
                            continue; // pen up
                        }

                        rowy = rowy.Substring(0, mc);

                        securityArray1.Add(int.Parse(rowx));
                        securityArray.Add(int.Parse(rowy));

                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }

                // If no pair parsed, zeros are added so that the range is 0 and the bitmap is just
                // the margin plus one pixel. With no pairs at all, the lists stay empty and the
                // index below throws into the catch.
                if (securityArray.Count == 0)
                {
                    for (int i = 0; i < res.Length - 1; i++)
                    {
                        securityArray1.Add(0);
                        securityArray.Add(0);
                    }
                }

                // Sorting puts the minimum at index 0 and the maximum at the end. Example: pairs
                // 10,20 and 15,25 give ymin 10 and xmin 20, with spans 15-10+1 = 6 on both axes,
                // so the bitmap is 26×26 and point 10,20 is plotted at 10,10.
                securityArray.Sort();
                securityArray1.Sort();

                ymin = Convert.ToInt32(securityArray[0]);
                xmin = Convert.ToInt32(securityArray1[0]);
                ymax = Convert.ToInt32(securityArray[securityArray.Count - 1]) - Convert.ToInt32(securityArray[0]) + 1;
                xmax = Convert.ToInt32(securityArray1[securityArray1.Count - 1]) - Convert.ToInt32(securityArray1[0]) + 1;

                // Width follows the first values of the pairs, height the second values.
                outpm = new Bitmap(ymax + space * 2, xmax + space * 2);

                Graphics g = Graphics.FromImage(outpm);
                g.Clear(System.Drawing.Color.White);
                Point p1, p2;
                p1 = new Point();
                p2 = new Point();

                for (p = 0; p < res.Length - 1; p++)
                {
                    try
                    {
                        rowy = res[p];
                        mc = res[p].IndexOf(",");
                        rowx = rowy.Substring(mc + 1);
                        rowy = rowy.Substring(0, mc);

                        if (int.Parse(rowx) == 65535)
                            continue;
                        outpm.SetPixel(int.Parse(rowy) + space - ymin, int.Parse(rowx) + space - xmin, System.Drawing.Color.Black);
                    }

                    catch (Exception)
                    {
                        continue;
                    }
                }

                // Lines are drawn only if the file contained at least one pen lift. A segment is
                // skipped when either of its ends is a lift, so separate strokes are not joined.
                if (apat == 1)
                {
                    System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
                    for (int c = 1; c < res.Length - 1; c++)
                    {
                        try
                        {
                            rowy = res[c - 1];
                            mc = res[c - 1].IndexOf(",");
                            rowx = rowy.Substring(mc + 1);
                            rowy = rowy.Substring(0, mc);

                            if (int.Parse(rowx) == 65535)
                                continue;
                            p1.X = int.Parse(rowy) + space - ymin;
                            p1.Y = int.Parse(rowx) + space - xmin;

                            rowy = res[c];
                            mc = res[c].IndexOf(",");
                            rowx = rowy.Substring(mc + 1);
                            rowy = rowy.Substring(0, mc);
                            if (int.Parse(rowx) == 65535)
                                continue;
                            p2.X = int.Parse(rowy) + space - ymin;
                            p2.Y = int.Parse(rowx) + space - xmin;
                            g.DrawLine(myPen, p1, p2);
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                    }
                }

                sr.Close();
                w = outpm.Width;
                h = outpm.Height;

                // Scales down to fit 360×190, keeping the aspect ratio. Example: a 500×100 image
                // gives deltax 0.72 and deltay 1.9, so the width becomes 360 and the height 72.
                // Images already inside the box keep their size.
                if (outpm.Width > xlimit || outpm.Height > ylimit)
                {
                    float deltax = xlimit / (float)outpm.Width;
                    float deltay = ylimit / (float)outpm.Height;

                    if (deltax <= deltay)
                    {
                        w = (int)xlimit;
                        h = (int)(outpm.Height * deltax);
                    }
                    else
                    {
                        w = (int)(outpm.Width * deltay);
                        h = (int)ylimit;
                    }
                }

                picSigBox.Image = KiResizeImage(outpm, w, h);
                picSigBox.Refresh();
                picSigBox.Refresh();
                btn__clear.Enabled = true;
                btn__Save.Enabled = true;
                btnRefillAuth.Enabled = true;
                btnRefillAuthDisEnrol.Enabled = true;
                btn__Save.Focus();
                btn__Save.Select();
            }
            catch(Exception Ex)
            {
                // Any file or parse error lands here, and the message includes the exception text.
                System.Windows.Forms.MessageBox.Show("Invalid Sig File.\r\nSince Signature Not Found.Request For Signature Again.\r\nError : " + Ex.Message, "Warning", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Formats the freshly bound grid. It adds a hidden btnEdit button column, applies the
        /// shared grid settings, makes every column except select read-only, hides the ID and image
        /// columns, and sets widths. The bound table must contain every column named below; a
        /// missing name throws into getdata's catch.
        /// </summary>
        private void SetGridWidth()
        {
            DataGridViewButtonColumn Delete = new DataGridViewButtonColumn();
            Delete.HeaderText = "Sign";
            Delete.Text = "Signature";                                  // USE THIS VALUE BUT NOT FOR UPDATE or ".Value" command
            Delete.Name = "btnEdit";
            Delete.CellTemplate.Style.ForeColor = Color.Black;
            Delete.CellTemplate.Style.BackColor = Color.PaleGoldenrod;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.UseColumnTextForButtonValue = true;
            dgvSearch.Columns.Add(Delete);
            
            DrateFen.ClsGeneral.DgvSetting(dgvSearch, true, "Qty","SNo,select,RxS,DiS");
            dgvSearch.ReadOnly = false;
            foreach (DataGridViewColumn dv in dgvSearch.Columns)
            {
                // Leaving select writable is what lets dgvSearch_CellClick and SelectAll tick
                // rows.
                if (dv.Name.ToLower() == "select")
                { }
                else
                    dv.ReadOnly = true;
            }
            dgvSearch.Columns["RecordID"].Visible = false;
            dgvSearch.Columns["Rxid"].Visible = false;
            dgvSearch.Columns["RecordID"].Visible = false;
            dgvSearch.Columns["IsEsigned"].Visible = false;
            dgvSearch.Columns["EsignImage"].Visible = false;
            dgvSearch.Columns["Select"].HeaderText = "";
            dgvSearch.Columns["SNo"].HeaderText = "";

            dgvSearch.Columns["Select"].Width = 25;
            dgvSearch.Columns["SNo"].Width = 25;
            dgvSearch.Columns["Rx#"].Width = 50;
            dgvSearch.Columns["FillDate"].Width = 60;
            dgvSearch.Columns["PatientName"].Width = 150;
            dgvSearch.Columns["Drug"].Width = 170;
            dgvSearch.Columns["RxS"].Width = 30;
            dgvSearch.Columns["DiS"].Width = 30;
            dgvSearch.Columns["Qty"].Width = 30;
            dgvSearch.Columns["Plan"].Width = 80;
            dgvSearch.Columns["btnEdit"].Visible = false;
            dgvSearch.Columns["RxPrintId"].Visible = false;
        }



        #region Events

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Events

        /// <summary>
        /// Moves the shared drop-down grid from txtSearch2 to the search box being entered, so only
        /// one box drives DgvsearchGrid at a time.
        /// </summary>
        private void txtSearch1_Enter(object sender, EventArgs e)
        {
            try
            {
                txtSearch2.SetCtr = null;
                ((DrateFen.Controls.SearchCombo)sender).SetCtr = DgvsearchGrid;
                DgvsearchGrid.BringToFront();
            }
            catch (Exception ex)
            {
                DrateFen.Validation.v.MsgBox(ex.Message);
                DrateFen.BLL.Errorlog.WriteError(Name, "txtSearch1_Enter", ex.Message, ex);
            }
        }

        /// <summary>
        /// A click on any data cell toggles that row's select flag, not only a click in the
        /// checkbox column. A null value reads as false, so the first click selects the row. The
        /// select and SNo cells take the matching highlight, and DgvSNoChangeColor repaints all
        /// rows.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = DrateFen.ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = DrateFen.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = DrateFen.ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = DrateFen.ClsGeneral.GridSNoEmptyColor;
                    }
                    DgvSNoChangeColor("");
                }
            }
            catch (Exception ex)
            {
                DrateFen.Validation.v.MsgBox(ex.Message);
                DrateFen.BLL.Errorlog.WriteError(Name, "dgvSearch_CellClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Repaints the select and SNo cells of every row from its select value. With flag "find",
        /// selected rows change their selection colours; otherwise the normal back colours are
        /// used. EndEdit runs first, so a checkbox still being edited is counted.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvSearch.EndEdit();
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = DrateFen.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = DrateFen.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = DrateFen.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = DrateFen.ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = DrateFen.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = DrateFen.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = DrateFen.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = DrateFen.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }

        private void btnGetList_Enter(object sender, EventArgs e)
        {
        }

        private void btnGetList_Leave(object sender, EventArgs e)
        {
        }

        private void btnGetList_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btnGetList_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Preview needs at least one grid row; otherwise the user is sent back to the patient box.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    PrintReport();
                }
                else
                {
                    DrateFen.Validation.v.MsgBox("No Record Found");
                    txtSearch2.TextBox1.Focus();
                    txtSearch2.TextBox1.Select();
                }
            }
            catch (Exception ex)
            {
                DrateFen.Validation.v.MsgBox(ex.Message);
                DrateFen.BLL.Errorlog.WriteError(Name, "btnPrint_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Hides, for printing, every visible grid column whose name does not occur in
        /// visiblecolumns, and remembers it in AllVisibleColumns; printDocument1_EndPrint shows
        /// those columns again. Matching is by substring, so a list of "Rx#,Drug" also keeps a
        /// column named "Rx".
        /// </summary>
        private void PrintReport1(string visiblecolumns)
        {
            try
            {
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dc in dgvSearch.Columns)
                {
                    if (dgvSearch.Columns[dc.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dc.Name))
                        {
                            dgvSearch.Columns[dc.Name].Visible = false;
                            AllVisibleColumns += dc.Name + ",";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DrateFen.Validation.v.MsgBox(ex.Message);
                DrateFen.BLL.Errorlog.WriteError(this.Name, "btnPrint", ex.Message, ex);
            }
        }

        /// <summary>
        /// DrawDataGridView returns true when the grid has not finished on this page, which asks
        /// the print system for another page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool bContinue = DrateFen.ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                DrateFen.Validation.v.MsgBox(ex.Message);
                DrateFen.BLL.Errorlog.WriteError(this.Name, "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        /// <summary>
        /// Restores the columns hidden by PrintReport1(string). The same substring matching on the
        /// saved list applies here.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn dc in dgvSearch.Columns)
            {
                if (!dgvSearch.Columns[dc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dc.Name))
                    {
                        dgvSearch.Columns[dc.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opens Hipaa_Remark only when its Tag grants access, the same rights convention this form
        /// uses.
        /// </summary>
        private void hippaRemarksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objHipaa_Remark = new Hipaa_Remark();
            if (objHipaa_Remark.Tag == null)
                return;
            if ((bool)(objHipaa_Remark.Tag))
            {
                DrateFen.ClsGeneral.MDIFormSetting(objHipaa_Remark);
                objHipaa_Remark.ShowDialog();
            }
        }

        private void TxtSignClear()
        {
        }

        /// <summary>
        /// Re-sends the signing request: loadsig runs again and redraws the device prompt for the
        /// same patient.
        /// </summary>
        private void btnclear_Click(object sender, EventArgs e)
        {
            SetEsignDataToDevice();
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }

        /// <summary>
        /// Sets the select value directly on every row and repaints its highlight. Unlike a click,
        /// this does not call EndEdit or DgvSNoChangeColor.
        /// </summary>
        private void SelectAll(bool res)
        {
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                dr.Cells["select"].Value = res;
                if (res)
                {
                    dr.Cells["select"].Style.BackColor = DrateFen.ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = DrateFen.ClsGeneral.GridSNoColor;
                }
                else
                {
                    dr.Cells["select"].Style.BackColor = DrateFen.ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = DrateFen.ClsGeneral.GridSNoEmptyColor;
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any row's select checkbox shows ticked. Otherwise it tells the
        /// user and returns false.
        /// </summary>
        private bool CheckRecords()
        {
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                if ((bool)dr.Cells["Select"].FormattedValue)
                {
                    return true;
                }
            }
            DrateFen.Validation.v.MsgBox("No Record Selected..!!");
            return false;
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }

        /// <summary>
        /// Saves the current capture against every selected row. All selected rows must carry the
        /// same patient name, at least one row must be selected, and SaveEsignImage must return a
        /// file name. Without auto refill, the rows get the image, IsEsigned, PickupDate and a
        /// mapped Dispense_Status, and a transaction row is logged. With IsAutoRefillAuth, the rows
        /// and the patient are enrolled, or cleared when IsAutoRefillAuthDisEnrol is also set, and
        /// the matching form is previewed.
        /// </summary>
        private void SaveESign(bool IsAutoRefillAuth,bool IsAutoRefillAuthDisEnrol)
        {
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                if (!(bool)dr.Cells["Select"].FormattedValue) { continue; }
                // Every selected pair is compared, so a single differing name stops the save
                // before any image is written. Names are compared with apostrophes removed.
                foreach (DataGridViewRow dr1 in dgvSearch.Rows)
                {
                    if (!(bool)dr1.Cells["Select"].FormattedValue) { continue; }
                    if (dr.Cells["PatientName"].Value.ToString().Replace("'", "") != dr1.Cells["PatientName"].Value.ToString().Replace("'", ""))
                    {
                            DrateFen.Validation.v.MsgBox("Different Patient exists in ESign records and \r\n Same signature can not be applied to different Patients");
                        return;
                    }
                }
            }
            // The selection check runs after the patient check. An empty selection passes the loop
            // above and is stopped here.
            if (!CheckRecords()) return;
            string EsignImage = SaveEsignImage();
            try
            {
                if (EsignImage != "error")
                {
                    // Same patient resolution as loadsig: an Rx number looks up its patient,
                    // otherwise txtSearch2.Tag is used.
                    string patientid = "0";
                    if (DrateFen.ClsGeneral.IsNumeric(txtSearch2.TextBox1.Text.Replace("-", "").Trim()))
                    {
                        DataTable dt = DrateFen.BLL.DB.GetData("select isnull(PatientID,0) as 'PatientID' from rx_process where rxSearchid ='" + txtSearch2.TextBox1.Text.Replace("-", "").Trim().Replace("'", "''") + "'");
                        if (dt.Rows.Count > 0)
                        {
                            patientid = dt.Rows[0]["PatientID"].ToString().Trim();
                        }
                        else
                        {
                            patientid = txtSearch2.Tag.ToString();
                        }
                    }
                    else
                    {
                        patientid = txtSearch2.Tag.ToString();
                    }
                    // A HIPAA acknowledgement adds one rx_rphinfo row per save. That row also
                    // stops loadsig offering the box to this patient again.
                    if (IsHippaCheck)
                    {
                        DataTable dth = DrateFen.BLL.DB.GetData("Insert into rx_rphinfo(HIP_ID,EsignImage,PatientId,Signdate,Signtime,Rph,Remark,Status,CreatedDate,ModifiedDate) values('" + "" + "','" + EsignImage + "','" + patientid + "','" + GlobalVariables.CurrentDateTime.ToString("MM/dd/yyyy") + "','" + GlobalVariables.CurrentDateTime.ToString("HH:mm tt") + "','" + GlobalVariables.UserRID.ToString().Trim() + "','" + HippaRemark.Replace("'", "''").Trim() + "','1','" + GlobalVariables.CurrentDate + "','" + GlobalVariables.CurrentDate + "'); select scope_identity();");
                    }
                    // Kept for the print handlers, which read it while the preview dialog is open.
                    localPatientid = patientid;
                    DrugName = "";

                    foreach (DataGridViewRow dr in dgvSearch.Rows)
                    {
                        if (!(bool)dr.Cells["Select"].FormattedValue)
                        {
                            continue;
                        }
                        // A selected row with no Rx_Process match gets no update and no
                        // transaction.
                        DataTable dt1 = DrateFen.BLL.DB.GetData("Select Dispense_Status from Rx_Process Where RecordID=" + dr.Cells["recordid"].Value.ToString());
                        string DispenseStatus = "";
                        if (dt1.Rows.Count > 0)
                        {
                            // Dispense_Status changes only from the listed values: 2 becomes 1,
                            // and 4, 5 or 9 become 3. Any other value leaves the column untouched,
                            // because DispenseStatus stays empty and adds no SET clause.
                            if (dt1.Rows[0]["Dispense_Status"].ToString() == "2" )
                            {
                                DispenseStatus = "1";
                            }
                            else if (dt1.Rows[0]["Dispense_Status"].ToString() == "4" )
                            {
                                DispenseStatus = "3";
                            }
                            else if (dt1.Rows[0]["Dispense_Status"].ToString() == "5")
                            {
                                DispenseStatus = "3";
                            }
                            else if(dt1.Rows[0]["Dispense_Status"].ToString() == "9")
                            {
                                DispenseStatus = "3";
                            }
                            if (DispenseStatus != "")
                            {
                                DispenseStatus = " Dispense_Status='" + DispenseStatus + "', ";
                            }
                            // Auto refill rows get neither IsEsigned nor a Dispense_Status change.
                            // Each row's Rx# and drug are appended to DrugName for the printed
                            // form; Rx 101 and 102 give "Rx# 101      Drug : A|#|Rx# 102      Drug
                            // : B".
                            if (IsAutoRefillAuth)
                            {
                                try
                                {
                                    if (IsAutoRefillAuthDisEnrol)
                                    {
                                        DrateFen.BLL.DB.GetData("update Rx_Process set AutoRefill=0,IsAutoRefillApproved=0,AutoRefillAuthSignature='' where RecordId=" + dr.Cells["recordid"].Value.ToString() + ";");
                                    }
                                    else
                                    {
                                        DrateFen.BLL.DB.GetData("update Rx_Process set AutoRefill=1,IsAutoRefillApproved=1,AutoRefillAuthSignature='" + EsignImage + "',AutoRefillAuthSignatureValidDate= '" + GlobalVariables.CurrentDateTime + "' where RecordId=" + dr.Cells["recordid"].Value.ToString() + "");
                                    }
                                    if (DrugName.Trim() == "")
                                        DrugName = "Rx# " + dr.Cells["Rx#"].Value.ToString().Replace("'", "") + "      Drug : " + dr.Cells["Drug"].Value.ToString().Replace("'", "");
                                    else
                                        DrugName = DrugName + "|#|" + "Rx# " + dr.Cells["Rx#"].Value.ToString().Replace("'", "") + "      Drug : " + dr.Cells["Drug"].Value.ToString().Replace("'", "");

                                }
                                catch { }
                            }
                            else
                            {
                                // Marks the row signed with the pickup time and logs TransID 33
                                // for it, with the pharmacist and user, in one batch.
                                DrateFen.BLL.DB.GetData("update Rx_Process set EsignImage='" + EsignImage + "'," + DispenseStatus + " IsEsigned=1,PickupDate= '" + GlobalVariables.CurrentDateTime + "' where RecordId=" + dr.Cells["recordid"].Value.ToString() + "; Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalVariables.RPH_RecordID + "',33," + dr.Cells["recordid"].Value.ToString() + ",'Esigned','" + GlobalVariables.CurrentDate + "','" + GlobalVariables.UserRID + "')");
                            }
                        }
                    }
                    // The patient row gets the signature either way. Enrolment also sets the
                    // patient's auto refill flags, and does so only after the preview dialog
                    // closes. Disenrolment prints its own form and leaves the patient's flags as
                    // they were.
                    if (IsAutoRefillAuth)
                    {
                        try
                        {
                            DrateFen.BLL.DB.GetData("update RX_Patient set AutoRefillAuthSignature='" + EsignImage + "',AutoRefillAuthSignatureValidDate= '" + GlobalVariables.CurrentDateTime + "' where RecordId=" + patientid + "");
                            if (!IsAutoRefillAuthDisEnrol)
                            {
                                printAutoRefillAuthDocs("PrintPriview");
                                DrateFen.BLL.DB.GetData("update RX_Patient set AutoRefill=1,IsAutoRefillApproved=1,AutoRefillAuthSignature='" + EsignImage + "',AutoRefillAuthSignatureValidDate= '" + GlobalVariables.CurrentDateTime + "' where RecordId=" + patientid + "");
                            }
                            else if(IsAutoRefillAuthDisEnrol)
                            {
                                printAutoRefillAuthDocsDisEnrol("PrintPriview");
                            }
                        }
                        catch { }
                    }
                    else
                    {
                        DrateFen.Validation.v.MsgBox("Signature saved successfully.");
                    }
                    // The reset comes last, because clearing earlier would remove the image that
                    // the previewed form draws from picSigBox.
                    ClearEsignDevice();
                    clearFormData();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Prints the enrolment form drawn by DrawAutoRefillAuthString. Type "PrintPriview" opens a
        /// maximized preview at 100% zoom. Any other value prints straight to
        /// GlobalVariables.DefaultPrinter when one is set, and errors are ignored. The page handler
        /// never sets HasMorePages, so the form is one page.
        /// </summary>
        public void printAutoRefillAuthDocs(string Type)
        {
            PrintDocument printDocument1 = new PrintDocument();
            printDocument1.PrintPage += delegate(object sender1, PrintPageEventArgs e)
            {
                DrawAutoRefillAuthString(e);
            };
            if (Type == "PrintPriview")
            {
                try
                {
                    PrintPreviewDialog prvDialog = new PrintPreviewDialog();
                    prvDialog.WindowState = FormWindowState.Maximized;
                    prvDialog.Document = printDocument1;
                    prvDialog.PrintPreviewControl.Zoom = 1.0;
                    prvDialog.ShowDialog();
                    printDocument1.Dispose();
                }
                catch (Exception Ex)
                {
                    DrateFen.Validation.v.MsgBox(Ex.Message);
                }
            }
            else
            {
                if (GlobalVariables.DefaultPrinter.Trim() != "")
                {
                    try
                    {
                        printDocument1.PrinterSettings.PrinterName = GlobalVariables.DefaultPrinter;
                        printDocument1.Print();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Draws the enrolment form from top to bottom, advancing yaccpos after each block. The
        /// steps are fixed, not measured from the text, so longer wording or a longer pharmacy name
        /// needs a larger step to avoid overlapping the next block.
        /// </summary>
        private void DrawAutoRefillAuthString(PrintPageEventArgs e)
        {
            string txt = "";
            int xaccpos = 400;
            int yaccpos = 20;

            Decimal fsize = 11;
            // set the center of string
            StringFormat centFormat = new StringFormat();
            centFormat.FormatFlags = StringFormatFlags.DisplayFormatControl;
            StringFormat cntformat = new StringFormat();
            cntformat.Alignment = StringAlignment.Center;

            String Pname = "";
            String patientDOB = "";
            String patientnum = "";
            // Name, phone and birth date come from rx_patient by localPatientid. A non-numeric ID
            // leaves all three blank, and an unparsable birth date leaves only that field blank.
            if (DrateFen.ClsGeneral.IsNumeric(localPatientid))
            {
                DataTable dtpat = DrateFen.BLL.DB.GetData("select PName,Phone,DOB from rx_patient where recordid = " + localPatientid ?? "");
                if (dtpat.Rows.Count > 0)
                {
                    Pname = dtpat.Rows[0]["Pname"].ToString();
                    patientnum = dtpat.Rows[0]["Phone"].ToString();
                    try
                    {
                        patientDOB = Convert.ToDateTime(dtpat.Rows[0]["DOB"].ToString()).ToString("MM/dd/yyyy");
                    }
                    catch
                    {
                    }
                }
            }

            xaccpos = (400);
            yaccpos = (yaccpos);
            txt = "PATIENT ENROLLMENT APPLICATION";
            e.Graphics.DrawString(txt, new Font("arial", (float)(fsize + 3), FontStyle.Bold), new SolidBrush(Color.Black), (float)xaccpos, (float)yaccpos, cntformat);

            xaccpos = 0;
            yaccpos += 12;
            txt = "___________________________________________________________________________________________________________________________________________";
            e.Graphics.DrawString(txt, new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), xaccpos, yaccpos, centFormat);

            xaccpos = 30;
            yaccpos += 18;
            txt = "Dear Valued Patient,";
            e.Graphics.DrawString(txt, new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 250));
            xaccpos = 30;
            yaccpos += 30;
            txt = GlobalVariables.PharmacyName + " has created a system to automatically refill the prescriptions of your choice when they are available to be refilled. By selecting automatic refills of your prescriptions this gives us the time to contact your provider for more refills, order more inventory to fill your order, and then notify you when the prescription is ready for pickup. Our automatic refill program is ideal for most maintenance medications that are taken consistently.";
            e.Graphics.DrawString(txt, new Font("arial", (float)fsize, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 250));
            xaccpos = 30;
            yaccpos += 95;
            e.Graphics.DrawString("All you need to do is complete an authorization form below giving your permission for us to fill your medications automatically and you are enrolled. Please contact " + GlobalVariables.PharmacyName + " if you are unsure which medications should be put on automatic refill.", new Font("arial", (float)fsize, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
            xaccpos = 30;
            yaccpos += 65;
            txt = "If you decide you want to withdraw a prescription medication from automatic refill or do not want to participate in our automatic refill program entirely, you can easily opt out at any time. To do so, contact "+GlobalVariables.PharmacyName+" and let them know which prescription medication(s) you want to withdraw or you do not want to participate in the automatic refill program entirely. If you feel your prescription should have been refilled and you have not been notified that it is ready for pickup, please call "+GlobalVariables.PharmacyName+" as soon as possible.";
            e.Graphics.DrawString(txt, new Font("arial", (float)fsize, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 50));
            xaccpos = 30;
            yaccpos += 70;
            txt = "I, " + Pname + ", would like the following medications refilled automatically and agree to the auto refill permissions and return policy:";
            e.Graphics.DrawString(txt, new Font("arial", (float)fsize, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
            
            // Each "|#|" piece of DrugName becomes one bold line, 22 units below the previous one,
            // so a long list pushes the rest of the form down.
            if (DrugName.Trim() != "")
            {
                string[] res2 ;
                string[] splitterString = { "|#|"};
                res2 = DrugName.Trim().Split(splitterString, StringSplitOptions.None);

                yaccpos += 25;
                foreach (string Drug in res2)
                {
                    try
                    {
                        xaccpos = 30;
                        yaccpos += 22;
                        txt = Drug;
                        e.Graphics.DrawString(txt, new Font("arial", (float)(fsize - 2), FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
                    }
                    catch
                    {
                    }
                }
            }
             
            xaccpos = 30;
            yaccpos += 35;
            e.Graphics.DrawString("Auto Refill Return Policy", new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
            xaccpos = 30;
            yaccpos += 30;
            txt = "I acknowledge and agree to "+GlobalVariables.PharmacyName+" Automatic Refill policy as stated here. I am voluntarily requesting to be placed on this program to improve my health and compliance with my medications. It is my responsibility to notify "+GlobalVariables.PharmacyName+" of any changes in the prescription, drug dose, or frequency that might affect my medication profile and refill regimen as soon as possible. I acknowledge that should I fail to do any of the above, which may result in an unnecessary fill, it is my financial responsibility. It is illegal to return medication once it has left the control of "+GlobalVariables.PharmacyName+" even if it has not been opened. It is my responsibility to notify "+GlobalVariables.PharmacyName+" if I wish to withdraw a prescription medication from automatic refill or discontinue this service entirely.";
            e.Graphics.DrawString(txt, new Font("arial", (float)fsize, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 50));
            xaccpos = 30;
            yaccpos += 70;
            e.Graphics.DrawString("Notification must be given before the prescription is dispensed out from the pharmacy to avoid financial responsibility for the prescription. Prescriptions may not be returned once they have left the control of pharmacy.", new Font("arial", (float)fsize, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
            xaccpos = 30;
            yaccpos += 63;
            e.Graphics.DrawString("Congratulations! You have just simplified your life and improved your health by signing up for our automatic prescription refill program.", new Font("arial", (float)fsize, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
            xaccpos = 30;
            yaccpos += 40;
            e.Graphics.DrawString("Name of Patient : " + Pname, new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
            xaccpos = 600;
            e.Graphics.DrawString("Date of Birth: " + patientDOB, new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
            xaccpos = 30;
            yaccpos += 25;
            e.Graphics.DrawString("Name of Patient’s Agent (if applicable): ", new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
            xaccpos = 30;
            yaccpos += 25;
            e.Graphics.DrawString("Signature of Patient’s Agent (if applicable): ", new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
            try
            {
                xaccpos = 25;
                yaccpos += 20;
                e.Graphics.DrawString("Signature Date & Time : " + GlobalVariables.CurrentDate, new Font("arial", (float)(fsize + 2), FontStyle.Bold), new SolidBrush(Color.Black), (float)xaccpos, (float)yaccpos, centFormat);

                xaccpos = 0;
                yaccpos += 15;
                txt = "___________________________________________________________________________________________________________________________________________";
                e.Graphics.DrawString(txt, new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), xaccpos, yaccpos, centFormat);

                xaccpos = 30;
                yaccpos += 35;
                e.Graphics.DrawString("Signature : ", new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
                // The signature printed is whatever picSigBox currently holds. Drawing errors in
                // this block are ignored, so the form still prints without it.
                if (picSigBox.Image != null)
                {
                    xaccpos = 105;
                    e.Graphics.DrawImage(picSigBox.Image, xaccpos, yaccpos, picSigBox.Image.Width, picSigBox.Image.Height);
                }
            }

            catch
            {
            }

        }

        /// <summary>
        /// Same preview-or-print choice as printAutoRefillAuthDocs, used for the disenrolment form.
        /// </summary>
        public void printAutoRefillAuthDocsDisEnrol(string Type)
        {
            PrintDocument printDocument1 = new PrintDocument();
            printDocument1.PrintPage += delegate(object sender1, PrintPageEventArgs e)
            {
                DrawAutoRefillAuthStringDisEnrol(e);
            };
            if (Type == "PrintPriview")
            {
                try
                {
                    PrintPreviewDialog prvDialog = new PrintPreviewDialog();
                    prvDialog.WindowState = FormWindowState.Maximized;
                    prvDialog.Document = printDocument1;
                    prvDialog.PrintPreviewControl.Zoom = 1.0;
                    prvDialog.ShowDialog();
                    printDocument1.Dispose();
                }
                catch (Exception Ex)
                {
                    DrateFen.Validation.v.MsgBox(Ex.Message);
                }
            }
            else
            {
                if (GlobalVariables.DefaultPrinter.Trim() != "")
                {
                    try
                    {
                        printDocument1.PrinterSettings.PrinterName = GlobalVariables.DefaultPrinter;
                        printDocument1.Print();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Draws the disenrolment form in the same fixed-step layout. Both options are printed with
        /// empty boxes for the patient to mark, and the affected Rx lines are listed under the
        /// first option.
        /// </summary>
        private void DrawAutoRefillAuthStringDisEnrol(PrintPageEventArgs e)
        {
            string txt = "";
            int xaccpos = 400;
            int yaccpos = 20;

            Decimal fsize = 11;
            DataTable dt = new DataTable();
            // set the center of string
            StringFormat centFormat = new StringFormat();
            centFormat.FormatFlags = StringFormatFlags.DisplayFormatControl;
            StringFormat cntformat = new StringFormat();
            cntformat.Alignment = StringAlignment.Center;

            String Pname = "";
            String patientDOB = "";
            String patientnum = "";
            if (DrateFen.ClsGeneral.IsNumeric(localPatientid))
            {
                DataTable dtpat = DrateFen.BLL.DB.GetData("select PName,Phone,DOB from rx_patient where recordid = " + localPatientid ?? "");
                if (dtpat.Rows.Count > 0)
                {
                    Pname = dtpat.Rows[0]["Pname"].ToString();
                    patientnum = dtpat.Rows[0]["Phone"].ToString();
                    try
                    {
                        patientDOB = Convert.ToDateTime(dtpat.Rows[0]["DOB"].ToString()).ToString("MM/dd/yyyy");
                    }
                    catch
                    {
                    }
                }
            }

            xaccpos = (400);
            yaccpos = (yaccpos);
            txt = "PATIENT DISENROLLMENT APPLICATION";
            e.Graphics.DrawString(txt, new Font("arial", (float)(fsize + 3), FontStyle.Bold), new SolidBrush(Color.Black), (float)xaccpos, (float)yaccpos, cntformat);

            xaccpos = 0;
            yaccpos += 12;
            txt = "___________________________________________________________________________________________________________________________________________";
            e.Graphics.DrawString(txt, new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), xaccpos, yaccpos, centFormat);

            xaccpos = 30;
            yaccpos += 18;
            txt = "Dear Valued Patient,";
            e.Graphics.DrawString(txt, new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 250));
            xaccpos = 30;
            yaccpos += 40;
            txt = "Thank you for the opportunity to automatically refill the prescriptions of your choice. To disenroll, please select one of the following:";
            e.Graphics.DrawString(txt, new Font("arial", (float)fsize, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 250));
           
            xaccpos = 30;
            yaccpos += 45;
            txt = "☐ Disenroll Specific Medications: Per your request, "+GlobalVariables.PharmacyName+" will no longer auto refill the following prescription medications:";
            e.Graphics.DrawString(txt, new Font("arial", (float)fsize, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
            if (DrugName.Trim() != "")
            {
                string[] res2 ;
                string[] splitterString = { "|#|"};
                res2 = DrugName.Trim().Split(splitterString, StringSplitOptions.None);

                yaccpos += 25;
                foreach (string Drug in res2)
                {
                    try
                    {
                        xaccpos = 30;
                        yaccpos += 22;
                        txt = Drug;
                        e.Graphics.DrawString(txt, new Font("arial", (float)(fsize - 2), FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
                    }
                    catch
                    {
                    }
                }
            }
            xaccpos = 30;
            yaccpos += 45;
            e.Graphics.DrawString("☐ Disenroll Entirely: Per your request, " + GlobalVariables.PharmacyName + " will disenroll you from the entire auto refill program.", new Font("arial", (float)fsize, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
            xaccpos = 30;
            yaccpos += 55;
            e.Graphics.DrawString("Name of Patient : " + Pname, new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
            xaccpos = 600;
            e.Graphics.DrawString("Date of Birth: " + patientDOB, new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
            xaccpos = 30;
            yaccpos += 25;
            e.Graphics.DrawString("Name of Patient’s Agent (if applicable): ", new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
            xaccpos = 30;
            yaccpos += 25;
            e.Graphics.DrawString("Signature of Patient’s Agent (if applicable): ", new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
            try
            {
                xaccpos = 25;
                yaccpos += 20;
                e.Graphics.DrawString("Signature Date & Time : " + GlobalVariables.CurrentDate, new Font("arial", (float)(fsize + 2), FontStyle.Bold), new SolidBrush(Color.Black), (float)xaccpos, (float)yaccpos, centFormat);

                xaccpos = 0;
                yaccpos += 15;
                txt = "___________________________________________________________________________________________________________________________________________";
                e.Graphics.DrawString(txt, new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), (float)xaccpos, (float)yaccpos, centFormat);

                xaccpos = 30;
                yaccpos += 35;
                e.Graphics.DrawString("Signature : ", new Font("arial", (float)fsize, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(xaccpos, yaccpos, 750, 450));
                if (picSigBox.Image != null)
                {
                    xaccpos = 105;
                    e.Graphics.DrawImage(picSigBox.Image, xaccpos, yaccpos, picSigBox.Image.Width, picSigBox.Image.Height);
                }
            }

            catch
            {
            }

        }

        /// <summary>
        /// Resets the search after a save. Tag becomes 0 rather than empty, so a later
        /// Tag.ToString() yields "0". The grid is unbound and any preview image is removed.
        /// </summary>
        private void clearFormData()
        {
            txtSearch2.Tag = 0;
            txtSearch2.TextBox1.Text = "";
            dgvSearch.DataSource = null;
            if (picSigBox != null)
                picSigBox.Image = null;
            txtSearch2.TextBox1.Focus();
            txtSearch2.TextBox1.SelectAll();
        }

        /// <summary>
        /// Handles every pen lift on the pad by checking which hot spot, if any, was touched. Spot
        /// 0 ticks HIPAA and shows a confirmation graphic. Spot 2 (Next) switches the LCD to the
        /// signing screen with spots 5 and 6. Spot 3 clears the HIPAA answer and redraws the box
        /// when it is still needed. Spot 5 wipes the ink, and spot 6 submits. Exceptions are
        /// swallowed, so a pad error does not surface as a dialog.
        /// </summary>
        private void sigPlusNET1_PenUp(object sender, EventArgs e)
        {
            try
            {
                // if user presses the "HIPPA" key
                if (sigPlusNET1.KeyPadQueryHotSpot(0) > 0)
                {
                    IsHippaCheck = true;
                    sigPlusNET1.ClearSigWindow(1);
                    sigPlusNET1.ClearTablet();
                    System.Drawing.Bitmap bmpImage2;
                    bmpImage2 = DrateFen.Properties.Resources.ok112;
                    sigPlusNET1.LCDSendGraphic(0, 3, 14, 67, bmpImage2);
                    sigPlusNET1.SetLCDCaptureMode(2);
                    sigPlusNET1.ClearSigWindow(1);
                }
                // Clearing the hot spot list removes spots 0, 2 and 3, so after Next only spots 5
                // and 6 respond until loadsig runs again.
                if (sigPlusNET1.KeyPadQueryHotSpot(2) > 0)
                {
                    sigPlusNET1.ClearSigWindow(1);
                    sigPlusNET1.ClearTablet();
                    sigPlusNET1.KeyPadClearHotSpotList();
                    // refresh the non-writing portion of the LCD
                    sigPlusNET1.LCDRefresh(1, 70, 108, 35, 14);
                    // clear the LCD
                    sigPlusNET1.LCDRefresh(10, 0, 0, 240, 124);

                    // set the LCD window to be displayed
                    sigPlusNET1.LCDSetWindow(5, 10, 230, 90);
                    // set the signature window to be captured
                    sigPlusNET1.SetSigWindow(1, 0, 10, 240, 124);
                    sigPlusNET1.KeyPadAddHotSpot(5, 1, 18, 100, 36, 16);
                    // re-add the "Submit" hot spot
                    sigPlusNET1.KeyPadAddHotSpot(6, 1, 180, 100, 40, 15);

                    sigPlusNET1.SetLCDCaptureMode(2);
                    sigPlusNET1.ClearSigWindow(1);
                }
                if (sigPlusNET1.KeyPadQueryHotSpot(3) > 0)
                {
                    IsHippaCheck = false;
                    sigPlusNET1.ClearSigWindow(1);
                    sigPlusNET1.ClearTablet();
                    sigPlusNET1.LCDRefresh(1, 132, 108, 40, 13);
                    // Patient resolution matches loadsig, so the HIPAA box reappears only for a
                    // patient without an rx_rphinfo row.
                    string patientid = "0";
                    if (DrateFen.ClsGeneral.IsNumeric(txtSearch2.TextBox1.Text.Replace("-", "").Trim()))
                    {
                        DataTable dt = DrateFen.BLL.DB.GetData("select isnull(PatientID,0) as 'PatientID' from rx_process where rxSearchid='" + txtSearch2.TextBox1.Text.Replace("-", "").Trim().Replace("'", "''") + "'");
                        if (dt.Rows.Count > 0)
                        {
                            patientid = dt.Rows[0]["PatientID"].ToString().Trim();
                        }
                        else
                        {
                            patientid = txtSearch2.Tag.ToString();
                        }
                    }
                    else
                    {
                        patientid = txtSearch2.Tag.ToString();
                    }
                    //Check RPH 
                    DataTable dtr = DrateFen.BLL.DB.GetData("select PatientId from rx_rphinfo where PatientID =" + patientid.Trim());
                    if (dtr.Rows.Count == 0)
                    {
                        System.Drawing.Bitmap bmpImage2;
                        bmpImage2 = DrateFen.Properties.Resources.HippaCheckBox;
                        sigPlusNET1.LCDSendGraphic(0, 2, 10, 64, bmpImage2);
                    }
                    sigPlusNET1.SetLCDCaptureMode(2);
                    sigPlusNET1.ClearSigWindow(1);
                }
                // Spot 5 clears ink and refreshes the LCD, but keeps the signing screen and its
                // hot spots, so the patient can sign again.
                if (sigPlusNET1.KeyPadQueryHotSpot(5) > 0)
                {
                    sigPlusNET1.ClearSigWindow(1);
                    sigPlusNET1.ClearTablet();
                    sigPlusNET1.LCDRefresh(1, 18, 108, 36, 16);
                    sigPlusNET1.LCDRefresh(2, 0, 0, 240, 128);
                    sigPlusNET1.ClearSigWindow(1);
                }
                //if user presses the "SUBMIT" key
                if (sigPlusNET1.KeyPadQueryHotSpot(6) > 0)
                {
                    sigPlusNET1.ClearSigWindow(1);
                    sigPlusNET1.LCDRefresh(1, 176, 108, 40, 15);
                    // Submitting with ink saves exactly as the Save button does. Without ink, the
                    // pad shows a prompt for 2.5 seconds, holding up the form during the Sleep,
                    // and then restores the signing screen.
                    if (sigPlusNET1.NumberOfTabletPoints() > 0)
                    {
                        SaveESign(false,false);
                    }
                    else
                    {
                        System.Drawing.Font drawFont = new System.Drawing.Font("Arial", 16, FontStyle.Regular);
                        sigPlusNET1.LCDWriteString(0, 2, 55, 38, drawFont, "Please Sign");
                        sigPlusNET1.LCDWriteString(0, 2, 30, 63, drawFont, "Before Continuing...");
                        System.Threading.Thread.Sleep(2500);
                        sigPlusNET1.ClearTablet();
                        sigPlusNET1.LCDRefresh(2, 0, 0, 240, 128);
                        sigPlusNET1.SetLCDCaptureMode(2);
                        sigPlusNET1.ClearSigWindow(1);
                    }
                }
            }
            catch
            { }

        }

        /// <summary>
        /// Plain save: no auto refill changes, rows are marked signed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveESign(false, false);
        }

        /// <summary>
        /// Lets through only digits and backspace (char 8). Enter (char 13) is swallowed as well,
        /// and then moves focus to cmbRxType.
        /// </summary>
        private void txtRxId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
            if (e.KeyChar == (char)13)
            {
                cmbRxType.Focus();
                cmbRxType.Select();
            }
        }

        /// <summary>
        /// Enter in the drug filter runs the search as if Search had been clicked.
        /// </summary>
        private void cmbDrugType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnGetList_Click_1(btnGetList, new EventArgs());
            }
        }

        /// <summary>
        /// Opens the report only when its Tag grants access.
        /// </summary>
        private void nonPickedUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objNonPickedUpReport = new NonPickedUpReport();
            if (objNonPickedUpReport.Tag == null)
                return;
            if ((bool)(objNonPickedUpReport.Tag))
            {
                DrateFen.ClsGeneral.MDIFormSetting(objNonPickedUpReport);
                objNonPickedUpReport.ShowDialog();
            }
        }

        /// <summary>
        /// Same rights check before opening the picked-up report.
        /// </summary>
        private void pickedUoReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objPickedUpReport = new PickedUpReport();
            if (objPickedUpReport.Tag == null)
                return;
            if ((bool)(objPickedUpReport.Tag))
            {
                DrateFen.ClsGeneral.MDIFormSetting(objPickedUpReport);
                objPickedUpReport.ShowDialog();
            }
        }

        /// <summary>
        /// Copies dtList into the typed DsEsign table Rxv_Esign and shows it in the Crystal Reports
        /// viewer. The report is loaded again from objRpt's file into crReportDocument, so that the
        /// PharmacyName and PharmacyInfo parameters can be set on that copy. That copy is what the
        /// viewer ends up showing.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ds = new DrateFen.DsEsign();
                DataTable dtEsign = dtList.Copy();
                ds.Tables["Rxv_Esign"].Rows.Clear();
                ds.Tables["Rxv_Esign"].Merge(dtEsign);
                crReportDocument = new ReportDocument();
                ((ReportDocument)objRpt).SetDataSource((DataSet)ds);
                objReportview.Rpt.ReportSource = objRpt;
                crReportDocument.Load(((ReportDocument)objRpt).FileName);
                crReportDocument.SetDataSource((DataSet)ds);
                crReportDocument.SetParameterValue("PharmacyName", GlobalVariables.PharmacyName);
                crReportDocument.SetParameterValue("PharmacyInfo", GlobalVariables.PharmacyAddress);
                objReportview.Rpt.ReportSource = crReportDocument;
                ((Control)objReportview.Rpt).Show();
                DrateFen.ClsGeneral.BackGroundPopup(objReportview);
            }
            catch (Exception ex)
            {
                DrateFen.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover styling, so tabbing onto a button looks the same
        /// as pointing at it.
        /// </summary>
        private void btnGetList_Enter_1(object sender, EventArgs e)
        {
            btnGetList_MouseEnter_1(sender, e);
        }

        private void btnGetList_Leave_1(object sender, EventArgs e)
        {
            btnGetList_MouseLeave_1(sender, e);
        }

        private void btnGetList_MouseEnter_1(object sender, EventArgs e)
        {
            DrateFen.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Leaving restores the normal look that matches the button's current enabled state.
        /// </summary>
        private void btnGetList_MouseLeave_1(object sender, EventArgs e)
        {
            DrateFen.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Direct print needs rows; otherwise the user is sent back to the patient box.
        /// </summary>
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    PrintReport1();
                }
                else
                {
                    DrateFen.Validation.v.MsgBox("No Record Found");
                    txtSearch2.TextBox1.Focus();
                    txtSearch2.TextBox1.Select();
                }
            }
            catch (Exception ex)
            {
                DrateFen.Validation.v.MsgBox(ex.Message);
                DrateFen.BLL.Errorlog.WriteError(Name, "btnPrint1_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void PrintReport1()
        {
        }

        /// <summary>
        /// Activating the form puts focus back in the patient search.
        /// </summary>
        private void Rx_Esign_Enter(object sender, EventArgs e)
        {
            txtSearch2.Focus();
            txtSearch2.Select();
        }

        /// <summary>
        /// Resets the device whenever the window closes, including through Escape and Cancel.
        /// </summary>
        private void Rx_Esign_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClearEsignDeviceAtFormClosing();
        }

        /// <summary>
        /// btnRefillAuth is wired to this handler: it saves as an auto refill enrolment.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SaveESign(true, false);
        }

        /// <summary>
        /// Disenrolment: saves with both flags set, which clears the selected rows' auto refill
        /// fields.
        /// </summary>
        private void btnRefillAuthDisEnrol_Click(object sender, EventArgs e)
        {
            SaveESign(true, true);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.TextBox txtRxId;
        private DrateFen.Controls.SearchCombo txtSearch1;
        private System.Windows.Forms.Label lblPatient;
        private DrateFen.Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private DrateFen.Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblStatusToDisplay;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGetList;
        private System.Windows.Forms.Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btn__clear;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.CheckBox chkRx;
        private System.Windows.Forms.Button btn__Save;
        private System.Windows.Forms.Button btnPrint1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
        public DrateFen.Controls.SearchCombo txtSearch2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbRxType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbDrugType;
        /// <summary>
        /// Drop-down list for txtSearch2; Rx_Esign_Load moves and resizes it under the search box.
        /// </summary>
        private System.Windows.Forms.DataGridView DgvsearchGrid;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Button btnRefillAuth;
        private System.Windows.Forms.Button btnRefillAuthDisEnrol;

        /// <summary>
        /// Disposes the designer components and then the form. Controls added at run time by
        /// LoadDevice are children of groupBox1 and go with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The TabIndex values here do not drive navigation, which follows
        /// CtrlNames instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rx_Esign));
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnRefillAuthDisEnrol = new System.Windows.Forms.Button();
            this.btnRefillAuth = new System.Windows.Forms.Button();
            this.DgvsearchGrid = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.chkRx = new System.Windows.Forms.CheckBox();
            this.txtRxId = new System.Windows.Forms.TextBox();
            this.txtSearch2 = new DrateFen.Controls.SearchCombo();
            this.txtSearch1 = new DrateFen.Controls.SearchCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbRxType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbDrugType = new System.Windows.Forms.ComboBox();
            this.btnPrint1 = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dtpTo = new DrateFen.Date();
            this.btn__Save = new System.Windows.Forms.Button();
            this.dtpFrom = new DrateFen.Date();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btn__clear = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnGetList = new System.Windows.Forms.Button();
            this.lblPatient = new System.Windows.Forms.Label();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblStatusToDisplay = new System.Windows.Forms.Label();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnRefillAuthDisEnrol);
            this.groupBox1.Controls.Add(this.btnRefillAuth);
            this.groupBox1.Controls.Add(this.DgvsearchGrid);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chkRx);
            this.groupBox1.Controls.Add(this.txtRxId);
            this.groupBox1.Controls.Add(this.txtSearch2);
            this.groupBox1.Controls.Add(this.txtSearch1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbRxType);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cmbDrugType);
            this.groupBox1.Controls.Add(this.btnPrint1);
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.dtpTo);
            this.groupBox1.Controls.Add(this.btn__Save);
            this.groupBox1.Controls.Add(this.dtpFrom);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btn__clear);
            this.groupBox1.Controls.Add(this.btnUnselectAll);
            this.groupBox1.Controls.Add(this.btnGetList);
            this.groupBox1.Controls.Add(this.lblPatient);
            this.groupBox1.Controls.Add(this.btnSelectAll);
            this.groupBox1.Controls.Add(this.lblTo);
            this.groupBox1.Controls.Add(this.lblFrom);
            this.groupBox1.Location = new System.Drawing.Point(14, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(981, 169);
            this.groupBox1.TabIndex = 0;
            // 
            // btnRefillAuthDisEnrol
            // 
            this.btnRefillAuthDisEnrol.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefillAuthDisEnrol.BackgroundImage")));
            this.btnRefillAuthDisEnrol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefillAuthDisEnrol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefillAuthDisEnrol.FlatAppearance.BorderSize = 0;
            this.btnRefillAuthDisEnrol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefillAuthDisEnrol.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefillAuthDisEnrol.ForeColor = System.Drawing.Color.White;
            this.btnRefillAuthDisEnrol.Location = new System.Drawing.Point(12, 100);
            this.btnRefillAuthDisEnrol.Name = "btnRefillAuthDisEnrol";
            this.btnRefillAuthDisEnrol.Size = new System.Drawing.Size(378, 30);
            this.btnRefillAuthDisEnrol.TabIndex = 767564955;
            this.btnRefillAuthDisEnrol.Text = "&Auto Refill Patient Dis-Enrollment Form";
            this.btnRefillAuthDisEnrol.UseVisualStyleBackColor = true;
            this.btnRefillAuthDisEnrol.Click += new System.EventHandler(this.btnRefillAuthDisEnrol_Click);
            // 
            // btnRefillAuth
            // 
            this.btnRefillAuth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefillAuth.BackgroundImage")));
            this.btnRefillAuth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefillAuth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefillAuth.FlatAppearance.BorderSize = 0;
            this.btnRefillAuth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefillAuth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefillAuth.ForeColor = System.Drawing.Color.White;
            this.btnRefillAuth.Location = new System.Drawing.Point(12, 66);
            this.btnRefillAuth.Name = "btnRefillAuth";
            this.btnRefillAuth.Size = new System.Drawing.Size(378, 30);
            this.btnRefillAuth.TabIndex = 767564954;
            this.btnRefillAuth.Text = "&Auto Refill Patient Enrollment Form";
            this.btnRefillAuth.UseVisualStyleBackColor = true;
            this.btnRefillAuth.Click += new System.EventHandler(this.button1_Click);
            // 
            // DgvsearchGrid
            // 
            this.DgvsearchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvsearchGrid.Location = new System.Drawing.Point(12, 55);
            this.DgvsearchGrid.Name = "DgvsearchGrid";
            this.DgvsearchGrid.Size = new System.Drawing.Size(110, 26);
            this.DgvsearchGrid.TabIndex = 0;
            this.DgvsearchGrid.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 753576779;
            this.label1.Text = "Rx E-Sign";
            // 
            // chkRx
            // 
            this.chkRx.AutoSize = true;
            this.chkRx.Location = new System.Drawing.Point(523, 8);
            this.chkRx.Name = "chkRx";
            this.chkRx.Size = new System.Drawing.Size(104, 17);
            this.chkRx.TabIndex = 124;
            this.chkRx.Text = "Search by RxNo";
            this.chkRx.UseVisualStyleBackColor = true;
            this.chkRx.Visible = false;
            // 
            // txtRxId
            // 
            this.txtRxId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxId.Location = new System.Drawing.Point(792, 10);
            this.txtRxId.Name = "txtRxId";
            this.txtRxId.Size = new System.Drawing.Size(183, 20);
            this.txtRxId.TabIndex = 3;
            this.txtRxId.Visible = false;
            this.txtRxId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRxId_KeyPress);
            // 
            // txtSearch2
            // 
            this.txtSearch2.AllowThreading = 0;
            this.txtSearch2.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch2.CtrlType = "";
            this.txtSearch2.DatabaseName = "";
            this.txtSearch2.DirectSearch = true;
            this.txtSearch2.DisplayMember = "PName";
            this.txtSearch2.Filter = "";
            this.txtSearch2.HidenMember = "RecordID,ChargeAccount";
            this.txtSearch2.LoadProfileData = false;
            this.txtSearch2.Location = new System.Drawing.Point(341, 36);
            this.txtSearch2.Name = "txtSearch2";
            this.txtSearch2.Password = "";
            this.txtSearch2.Query = "";
            this.txtSearch2.QueryName = "";
            this.txtSearch2.SearchingMember = "";
            this.txtSearch2.ServerName = "";
            this.txtSearch2.Size = new System.Drawing.Size(202, 23);
            this.txtSearch2.TabIndex = 4;
            this.txtSearch2.Tag = "";
            this.txtSearch2.ThreadPriority = DrateFen.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch2.TotalRowAllowed = 10;
            this.txtSearch2.UserId = "";
            this.txtSearch2.ValueMember = "RecordId";
            this.txtSearch2.x = 50;
            this.txtSearch2.XMLFieldDisplay = "";
            this.txtSearch2.XmlFilePath = "";
            this.txtSearch2.y = 40;
            // 
            // txtSearch1
            // 
            this.txtSearch1.AllowThreading = 0;
            this.txtSearch1.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch1.CtrlType = "";
            this.txtSearch1.DatabaseName = "";
            this.txtSearch1.DirectSearch = true;
            this.txtSearch1.DisplayMember = "DrugName";
            this.txtSearch1.Filter = "";
            this.txtSearch1.HidenMember = "RecordID";
            this.txtSearch1.LoadProfileData = false;
            this.txtSearch1.Location = new System.Drawing.Point(642, 7);
            this.txtSearch1.Name = "txtSearch1";
            this.txtSearch1.Password = "";
            this.txtSearch1.Query = "";
            this.txtSearch1.QueryName = "";
            this.txtSearch1.SearchingMember = "";
            this.txtSearch1.ServerName = "";
            this.txtSearch1.Size = new System.Drawing.Size(144, 23);
            this.txtSearch1.TabIndex = 5;
            this.txtSearch1.Tag = "";
            this.txtSearch1.ThreadPriority = DrateFen.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch1.TotalRowAllowed = 10;
            this.txtSearch1.UserId = "";
            this.txtSearch1.ValueMember = "RecordId";
            this.txtSearch1.Visible = false;
            this.txtSearch1.x = 50;
            this.txtSearch1.XMLFieldDisplay = "";
            this.txtSearch1.XmlFilePath = "";
            this.txtSearch1.y = 40;
            this.txtSearch1.Enter += new System.EventHandler(this.txtSearch1_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(548, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 767564948;
            this.label4.Text = "Rx Type";
            // 
            // cmbRxType
            // 
            this.cmbRxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxType.DropDownWidth = 200;
            this.cmbRxType.FormattingEnabled = true;
            this.cmbRxType.Items.AddRange(new object[] {
            "AllRx",
            "PRN Only",
            "Non PRN",
            "Maintanence",
            "Non-Maintanence",
            "Show All Rx# For Auto Refill Auth"});
            this.cmbRxType.Location = new System.Drawing.Point(601, 36);
            this.cmbRxType.Name = "cmbRxType";
            this.cmbRxType.Size = new System.Drawing.Size(166, 21);
            this.cmbRxType.TabIndex = 767564947;
            this.cmbRxType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(773, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 767564953;
            this.label6.Text = "Drug";
            // 
            // cmbDrugType
            // 
            this.cmbDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugType.DropDownWidth = 170;
            this.cmbDrugType.FormattingEnabled = true;
            this.cmbDrugType.Items.AddRange(new object[] {
            "All",
            "Brand Drug",
            "Generic Drug"});
            this.cmbDrugType.Location = new System.Drawing.Point(810, 36);
            this.cmbDrugType.Name = "cmbDrugType";
            this.cmbDrugType.Size = new System.Drawing.Size(82, 21);
            this.cmbDrugType.TabIndex = 767564952;
            this.cmbDrugType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDrugType_KeyPress);
            this.cmbDrugType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnPrint1
            // 
            this.btnPrint1.Location = new System.Drawing.Point(289, 3);
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(69, 27);
            this.btnPrint1.TabIndex = 753576778;
            this.btnPrint1.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint1, "Direct Print\r\nAlt + P");
            this.btnPrint1.UseVisualStyleBackColor = true;
            this.btnPrint1.Visible = false;
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            this.btnPrint1.Enter += new System.EventHandler(this.btnGetList_Enter_1);
            this.btnPrint1.Leave += new System.EventHandler(this.btnGetList_Leave_1);
            this.btnPrint1.MouseEnter += new System.EventHandler(this.btnGetList_MouseEnter_1);
            this.btnPrint1.MouseLeave += new System.EventHandler(this.btnGetList_MouseLeave_1);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(364, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(85, 27);
            this.btnPrint.TabIndex = 123;
            this.btnPrint.Text = "Previe&w";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Peview\r\nAlt + W");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnGetList_Enter_1);
            this.btnPrint.Leave += new System.EventHandler(this.btnGetList_Leave_1);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnGetList_MouseEnter_1);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnGetList_MouseLeave_1);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(164, 35);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(95, 20);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Value = new System.DateTime(2012, 4, 11, 11, 38, 29, 473);
            // 
            // btn__Save
            // 
            this.btn__Save.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn__Save.BackgroundImage")));
            this.btn__Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn__Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn__Save.FlatAppearance.BorderSize = 0;
            this.btn__Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn__Save.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn__Save.ForeColor = System.Drawing.Color.White;
            this.btn__Save.Location = new System.Drawing.Point(757, 69);
            this.btn__Save.Name = "btn__Save";
            this.btn__Save.Size = new System.Drawing.Size(219, 30);
            this.btn__Save.TabIndex = 753576776;
            this.btn__Save.Text = "Save  &Signature";
            this.btn__Save.UseVisualStyleBackColor = true;
            this.btn__Save.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(43, 35);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(95, 20);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = new System.DateTime(2012, 4, 11, 11, 38, 29, 473);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(270, 137);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 27);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Enter += new System.EventHandler(this.btnGetList_Enter_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnGetList_Leave_1);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGetList_MouseEnter_1);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGetList_MouseLeave_1);
            // 
            // btn__clear
            // 
            this.btn__clear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn__clear.BackgroundImage")));
            this.btn__clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn__clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn__clear.FlatAppearance.BorderSize = 0;
            this.btn__clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn__clear.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn__clear.ForeColor = System.Drawing.Color.White;
            this.btn__clear.Location = new System.Drawing.Point(757, 136);
            this.btn__clear.Name = "btn__clear";
            this.btn__clear.Size = new System.Drawing.Size(219, 30);
            this.btn__clear.TabIndex = 124;
            this.btn__clear.Text = "&Re-send Request";
            this.btn__clear.UseVisualStyleBackColor = true;
            this.btn__clear.Click += new System.EventHandler(this.btnclear_Click);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(145, 137);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(120, 27);
            this.btnUnselectAll.TabIndex = 753576775;
            this.btnUnselectAll.Text = "&Unselect All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            this.btnUnselectAll.Enter += new System.EventHandler(this.btnGetList_Enter_1);
            this.btnUnselectAll.Leave += new System.EventHandler(this.btnGetList_Leave_1);
            this.btnUnselectAll.MouseEnter += new System.EventHandler(this.btnGetList_MouseEnter_1);
            this.btnUnselectAll.MouseLeave += new System.EventHandler(this.btnGetList_MouseLeave_1);
            // 
            // btnGetList
            // 
            this.btnGetList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGetList.Location = new System.Drawing.Point(896, 32);
            this.btnGetList.Name = "btnGetList";
            this.btnGetList.Size = new System.Drawing.Size(79, 27);
            this.btnGetList.TabIndex = 6;
            this.btnGetList.Text = "&Search";
            this.toolTip1.SetToolTip(this.btnGetList, "Search\r\nAlt + S");
            this.btnGetList.UseVisualStyleBackColor = true;
            this.btnGetList.Click += new System.EventHandler(this.btnGetList_Click_1);
            this.btnGetList.Enter += new System.EventHandler(this.btnGetList_Enter_1);
            this.btnGetList.Leave += new System.EventHandler(this.btnGetList_Leave_1);
            this.btnGetList.MouseEnter += new System.EventHandler(this.btnGetList_MouseEnter_1);
            this.btnGetList.MouseLeave += new System.EventHandler(this.btnGetList_MouseLeave_1);
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Location = new System.Drawing.Point(264, 39);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(71, 13);
            this.lblPatient.TabIndex = 119;
            this.lblPatient.Text = "Patient / Rx#";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(12, 137);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(128, 27);
            this.btnSelectAll.TabIndex = 124;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnGetList_Enter_1);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnGetList_Leave_1);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnGetList_MouseEnter_1);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnGetList_MouseLeave_1);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(141, 39);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 118;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(9, 39);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 117;
            this.lblFrom.Text = "From";
            // 
            // lblStatusToDisplay
            // 
            this.lblStatusToDisplay.AutoSize = true;
            this.lblStatusToDisplay.Location = new System.Drawing.Point(18, 19);
            this.lblStatusToDisplay.Name = "lblStatusToDisplay";
            this.lblStatusToDisplay.Size = new System.Drawing.Size(30, 13);
            this.lblStatusToDisplay.TabIndex = 116;
            this.lblStatusToDisplay.Text = "Drug";
            this.lblStatusToDisplay.Visible = false;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(14, 186);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(982, 488);
            this.dgvSearch.TabIndex = 1;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            // 
            // printDocument1
            // 
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Rx_Esign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1020, 714);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblStatusToDisplay);
            this.Controls.Add(this.dgvSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Rx_Esign";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Sign";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Rx_Esign_FormClosing);
            this.Load += new System.EventHandler(this.Rx_Esign_Load);
            this.Enter += new System.EventHandler(this.Rx_Esign_Enter);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
