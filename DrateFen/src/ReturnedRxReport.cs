/*
 * Lists returned bills for a chosen date range in a grid and prints them either as a Crystal
 * report sent straight to a printer or as a grid printout with a preview. The constructor checks
 * the user's rights before any control is created. Load sets the From date one month back, builds
 * the keyboard navigation list and runs the query silently. Generate reruns the query into the
 * shared table dt, which both the grid and the Crystal report read. CtrlNames drives all keyboard
 * navigation: ProcessCmdKey handles Tab, Shift+Tab, Escape and paging, and obj_KeyDown moves focus
 * on Enter. The column-picking grid print hides the unchosen columns and restores them when the
 * print job ends.
 */
using DrateFen.BLL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using DrateFen.Controls;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;

namespace DrateFen
{
    /// <summary>
    /// Form whose fields hold the query result, print state and navigation state shared across its
    /// event handlers.
    /// </summary>
    public class ReturnedRxReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scratch array that receives each Controls.Find result; every navigation method
        /// overwrites it, so its contents are only meaningful right after the Find that set it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Navigation order, set in EnterChange during Load; the Tab handling in ProcessCmdKey
        /// enumerates it, so it must be set before those keys arrive.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// Rights string returned for this screen; only "FullAccess" and "ReadOnly" let the form
        /// build.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Starts as an empty table so PrintEODReport's row count check is valid before any query
        /// has run; getdata replaces it on every run.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Created anew on each PrintEODReport call.
        /// </summary>
        private ReportDocument crReportDocument;
        private Reportview objReportview;
        /// <summary>
        /// Despite its name, holds the comma-joined names of the columns PrintReport1 hid, so
        /// EndPrint can show them again.
        /// </summary>
        string AllVisibleColumns = "";
        /// <summary>
        /// Empty until the user confirms a printer once; after that PrintEODReport prints without
        /// asking.
        /// </summary>
        string PrinterName = "";
       
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dgvReturnedRx;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components = null;

        public ReturnedRxReport()
        {
            try
            {
                // The rights result is kept in Tag as a boxed bool and unboxed on the next line.
                Tag = CheckUserRights();

                if ((bool)Tag)
                {

                    InitializeComponent();
                }
                else
                {
                    // Closing here happens before InitializeComponent has run, so no controls
                    // exist on a denied form.
                    Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GetStatus", "GetStatus", ex.Message, ex);
            }
        }

        /// <summary>
        /// Asks ClsGeneral for the rights on key "239". Any value other than the two accepted ones,
        /// including an empty string, shows the message and returns false. An exception also
        /// returns false, so a failed lookup denies access.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {

                Flag = ClsGeneral.GetUserRights("239");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GetStatus", "CheckUserRights", ex.Message, ex);
                return false;
            }

        }

        #region Move Cursor on Enter key

        /// <summary>
        /// Wires keyboard handling for each name in CtrlNames. Names starting with "btn" or "tab"
        /// are skipped, and only controls found exactly once are wired. Type matching compares full
        /// type names, so a subclass of TextBox does not match. TabStop is turned off so native
        /// tabbing does not compete with ProcessCmdKey. With the current list only dtpFrom and
        /// dtpTo are wired, and only for KeyDown. A name that is not found makes Allctrls[0] throw,
        /// and the catch then ends the loop for the remaining names.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string s in CtrlNames)
                {
                    // Searching all children is needed because every listed control sits inside
                    // panel1, not directly on the form.
                    Allctrls = Controls.Find(s, true);
                    
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    // A name matching several controls is left unwired.
                    if (Allctrls.Length == 1)
                    {
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // TextBoxes also get forced upper case and the focus colour handlers,
                            // unlike the picker and checkbox branches below.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "Controls.SearchCombo")
                        {
                            ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
                        {
                            ((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // DateTimePickers get only the Enter key handler, with no focus
                            // colouring.
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((DateTimePicker)Allctrls[0]).TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((CheckBox)Allctrls[0]).TabStop = false;

                        }

                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            ((DateTimePicker)Allctrls[0]).KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((DateTimePicker)Allctrls[0]).TabStop = false;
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
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);

            }
        }

        /// <summary>
        /// Looks up the sender again by name and applies the current-control colour; with duplicate
        /// names the first match is coloured.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);

            ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }


        /// <summary>
        /// Restores the normal colour through the same name lookup.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);

            ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Despite its name, this sends a synthetic Enter key for the named control to obj_KeyDown,
        /// which moves focus to the next usable control after it. SetFocus(CtrlNames[i]) therefore
        /// lands after index i. Composite controls pass their inner text box so obj_KeyDown can
        /// recognise them through Parent. Unlisted types do nothing.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "Controls.SearchCombo")
                {
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
                {
                    obj_KeyDown(((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1, new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                    return;

                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {

                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                    return;

                }

                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown((DateTimePicker)Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);

            }
        }

        /// <summary>
        /// 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN. Keys are matched by their enum text,
        /// so Shift+Tab formats as "Tab, Shift". Every branch returns true, so these keys never
        /// reach the focused control. Any other key or message goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int idx = 0;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Shift+Tab maps to the control before the active one. findPreviouscontrolIndex
                // returns one less than the target because SetFocus moves one step forward.
                // Example with the six names: active btnGenerate (2) gives 0, and
                // SetFocus("dtpFrom") lands on dtpTo.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;

                    foreach (string s in CtrlNames)
                    {
                        if (s.Equals(this.ActiveControl.Name))
                        {
                            idx = findPreviouscontrolIndex(i);
                            // -1 means the previous usable control is the first one, which
                            // SetFocus cannot reach, so it is focused directly. Example: active
                            // dtpTo (1) gives -1, and focus goes to dtpFrom.
                            if (idx == -1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (idx <= -2)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            else
                            {
                                SetFocus(CtrlNames[idx]);
                            }
                            return true;

                        }
                        i = i + 1;
                    }


                    // An active control not in CtrlNames still has the key swallowed.
                    return true;  // signal that we've processed this key
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;

                    foreach (string s in CtrlNames)
                    {
                        if (s.Equals(this.ActiveControl.Name))
                        {
                            //Check if s is the last control and then set active control again to first control
                            if (i == CtrlNames.Length - 1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // Otherwise SetFocus moves past index i, skipping hidden or
                                // disabled controls.
                                SetFocus(CtrlNames[i]);
                                return true;
                            }
                        }

                        i = i + 1;

                    }

                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form from any control.
                    Close();
                    return true;

                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // Page Up scrolls the grid up one row and stops at row 0; both lower branches
                    // do the same decrement.
                    if (dgvReturnedRx.Rows.Count > 0)
                    {
                        if (dgvReturnedRx.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvReturnedRx.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvReturnedRx.FirstDisplayedScrollingRowIndex >= dgvReturnedRx.Rows.Count - 1)
                        {
                            dgvReturnedRx.FirstDisplayedScrollingRowIndex = dgvReturnedRx.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvReturnedRx.FirstDisplayedScrollingRowIndex = dgvReturnedRx.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    if (dgvReturnedRx.Rows.Count > 0)
                    {
                        // Scrolls down one row and stops at the last row. Example: with 10 rows
                        // and row 9 shown first, it stays at 9.
                        if (dgvReturnedRx.FirstDisplayedScrollingRowIndex <= 0 && dgvReturnedRx.Rows.Count > 1)
                        {
                            dgvReturnedRx.FirstDisplayedScrollingRowIndex = dgvReturnedRx.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if (dgvReturnedRx.FirstDisplayedScrollingRowIndex >= dgvReturnedRx.Rows.Count - 1)
                        {
                            dgvReturnedRx.FirstDisplayedScrollingRowIndex = dgvReturnedRx.Rows.Count - 1;
                        }
                        else
                        {
                            dgvReturnedRx.FirstDisplayedScrollingRowIndex = dgvReturnedRx.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks backwards from currentIndex, skipping hidden or disabled controls, and returns the
        /// found index minus one. Reaching index 0 returns -2, which the caller treats as a wrap to
        /// the last control. A usable TabPage moves its TabControl back one tab and the walk
        /// continues.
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

                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if ((((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex) > 0)
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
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

        /// <summary>
        /// Upper-cases the text and puts the caret at the end, so typing continues after the last
        /// character.
        /// </summary>
        private void obj_TextChanged(object sender, System.EventArgs e)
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
                else if (sender.GetType().ToString() == "Controls.SearchCombo")
                {
                    ((SearchCombo)sender).TextBox1.Text = ((SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((SearchCombo)sender).TextBox1.Select(((SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "HLSCustomControl.NumCtrl")
                {
                    ((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.Text = ((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.Select(((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next visible, enabled control. The last
        /// name does nothing. When the next control is hidden or disabled, its name becomes
        /// CurrentCtrl and the loop goes on. The following foreach item then matches it, which
        /// chains past any run of unusable controls. Example: from btnGenerate, the hidden
        /// btnPrintSummary is skipped and btnPrint gets focus.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int j = 0;

                foreach (string s in CtrlNames)
                {

                    if (s == CurrentCtrl)
                    {
                        //get the next control
                        j = i + 1;
                        // Past the end of the list nothing moves; wrapping is handled only by the
                        // Tab branch of ProcessCmdKey.
                        if (j >= CtrlNames.Length)
                        {
                            return; //dont do anything
                        }
                        else
                        {
                            Allctrls = Controls.Find(CtrlNames[j], true);
                            if (Allctrls[0].Name.Contains("tb"))
                            {
                                continue;
                            }
                            while (true)
                            {
                                j = j + 1;
                                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                {
                                    if (Allctrls.Length == 1)
                                    {
                                        setctrlfocus(Allctrls[0]);
                                        return;
                                    }
                                }
                                else
                                {

                                    //Check for previous controls incase of tabpage
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            }
                        }
                    }
                    i = i + 1;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Composite controls take focus on their inner text box; every other control gets Focus
        /// followed by Select.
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
            else if (ctrl.GetType().ToString() == "Controls.SearchCombo")
            {
                ((SearchCombo)ctrl).TextBox1.Focus();
                ((SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "HLSCustomControl.NumCtrl")
            {
                ((HLSCustomControl.NumCtrl)ctrl).textBox1.Focus();
                ((HLSCustomControl.NumCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }


        /// <summary>
        /// Reacts only to Enter. When the sender is the inner text box of a NumCtrl or SearchCombo,
        /// the parent's name is used because CtrlNames holds the composite's name.
        /// </summary>
        private void obj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (((Control)sender).Parent.GetType().ToString() == "HLSCustomControl.NumCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "Controls.SearchCombo")
                    {
                        // The SearchCombo only advances while its SetCtr is not visible.
                        if (((SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else
                    {
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        private void EnterChange()
        {
            try
            {
                // The array order is the Tab and Enter order; it must match the control Name
                // values exactly, since lookups go through Controls.Find.
                CtrlNames = new string[] { "dtpFrom", "dtpTo","btnGenerate","btnPrintSummary","btnPrint", "btnCancel"
                };

                ClsGeneral.MandatioryCtlName = "txtInsPlanCode,txtInsPlanBin" ;
                // Must run after CtrlNames is assigned, since it enumerates the list.
                ChangeControlonEnter();


            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan", "EnterChange", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// The picker starts at the current date and time. AddMonths(-1).Date goes back one month
        /// at midnight and clamps the day, so a 31st becomes the 30th in a 30-day month. The query
        /// runs with msg false, so an empty start shows no message.
        /// </summary>
        private void ReturnedRxReport_Load(object sender, EventArgs e)
        {

            //Assign the Date
            dtpFrom.Value = dtpFrom.Value.AddMonths(-1).Date;

            EnterChange();
            this.Icon = Properties.Resources.Pos;
            getdata(false);
            btnGenerate.Focus();
            btnGenerate.Select();
            
        }

        private void getdata(bool msg)
        {
            // Only bills with ReturnStatus = 1 are listed, filtered by CreatedDate, the bill date,
            // not by the return date. SNo numbers the rows newest return first. Style 101 turns
            // both dates into mm/dd/yyyy text, and cuts CreatedDate to its day before the BETWEEN,
            // so every bill of the To day is included. The aliases are the column names that
            // dgvsetting and the Crystal report rely on.
            string str = "select Row_Number() Over(order by ModifiedDate desc ) as 'SNo', description as 'Description',POSID BillNo,convert(varchar(50),CreatedDate,101) as BillDate,TotalAmount as 'Bill Amt',convert(varchar(50),ModifiedDate,101) as 'Returned Date' from dbo.POS_PosDetail where ReturnStatus = 1 " +
                        " and CONVERT(DATETIME,CONVERT(varchar,CreatedDate,101)) BETWEEN CONVERT(DATETIME, '" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') AND CONVERT(DATETIME, '" + dtpTo.Value.ToString("MM/dd/yyyy") + "')"; 


            // dt is replaced even when empty, so a later Print Report on an empty result does
            // nothing.
            dt = DB.GetData(str);

            

            if (dt.Rows.Count > 0)
            {
                // Binding must come before dgvsetting, because the columns it sizes exist only
                // after the DataSource is set.
                dgvReturnedRx.DataSource = dt;
                dgvReturnedRx.Visible = true;
                dgvsetting();
            }
            else
            {
                if (msg)
                    Validation.v.MsgBox("Data not found");
                btnGenerate.Focus();
                btnGenerate.Select();
                dgvReturnedRx.Visible = false;
            }

        }

        /// <summary>
        /// Column names here must equal the SQL aliases. A renamed alias makes Columns[name] return
        /// null, and the Width assignment then throws.
        /// </summary>
        private void dgvsetting()
        {
            // Passes the amount column and the two date columns by their aliases.
            ClsGeneral.DgvSetting(dgvReturnedRx, false, "Bill Amt", "BillDate,Returned Date");


            dgvReturnedRx.Columns["SNo"].Width = 35;
            dgvReturnedRx.Columns["Description"].Width = 400;
            dgvReturnedRx.Columns["BillNo"].Width = 70;
            dgvReturnedRx.Columns["BillDate"].Width = 90;
            dgvReturnedRx.Columns["Bill Amt"].Width = 90;
            dgvReturnedRx.Columns["Returned Date"].Width = 110;

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to btnPrintSummary. Nothing happens without rows, and an empty selectedcolumns
        /// after the popup cancels printing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvReturnedRx.Rows.Count > 0)
            {
                PrintSelectPopup frm = new PrintSelectPopup();

                // The popup receives the live grid, not a copy of its data.
                frm.originalGRDView = dgvReturnedRx;
                ClsGeneral.MDIFormSetting(frm);

                // Limit handed to the popup; the query itself yields six columns.
                frm.maxcolallowed = 8;
                frm.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(frm);

                if (frm.selectedcolumns == "")
                    return;
                try
                {
                    PrintReport1(frm.selectedcolumns);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("RegularInvMgmt", "btnPrint1_Click", ex.Message, ex);
                }
            }
        }

        

        /// <summary>
        /// Hides every visible column whose name is not a substring of visiblecolumns and records
        /// it in AllVisibleColumns. The grid is then prepared for printing and previewed. Matching
        /// is by substring, so a selection text "SNo,Description" keeps those two columns and hides
        /// BillNo, BillDate, Bill Amt and Returned Date. The list is cleared first, so only this
        /// call's hidden columns are restored later.
        /// </summary>
        private void PrintReport1(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn col in dgvReturnedRx.Columns)
                {
                    if (dgvReturnedRx.Columns[col.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(col.Name))
                        {
                            dgvReturnedRx.Columns[col.Name].Visible = false;
                            AllVisibleColumns += col.Name + ",";
                        }
                    }
                }
                // Must run after the columns are hidden, since the printer works from the grid as
                // it stands.
                ClsGeneral.DgvPrinting(dgvReturnedRx, printDocument1, "Returned Bill Report", "", "");

                PrintPreviewDialog PrintPreviewDialog1 = new PrintPreviewDialog();
                PrintPreviewDialog1.Document = printDocument1;
                PrintPreviewDialog1.Width = 850;
                PrintPreviewDialog1.Height = 600;
                PrintPreviewDialog1.PrintPreviewControl.Zoom = 1.0;

                ClsGeneral.BackGroundPopup(PrintPreviewDialog1);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RegularInvMgmt", "PrintReport1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Called once per page; setting HasMorePages makes the print system raise PrintPage again
        /// for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);

                // If there are more lines, print another page.
                if (morePages) 
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "printDocument1_PrintPage", ex.Message, ex);
            }

        }

        

        /// <summary>
        /// Shows again each hidden column whose name is contained in AllVisibleColumns. Matching is
        /// by substring: a listed "Bill Amt" would also match a column named "Bill".
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn col in dgvReturnedRx.Columns)
            {
                if (!dgvReturnedRx.Columns[col.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(col.Name))
                    {
                        dgvReturnedRx.Columns[col.Name].Visible = true;
                    }
                }
            }
        }

      

        /// <summary>
        /// Keyboard focus reuses the mouse hover look, so buttons reached by Tab or Enter highlight
        /// the same way.
        /// </summary>
        private void btnPrint_Enter(object sender, EventArgs e)
        {
            btnPrint_MouseEnter(sender, e);
        }

        private void btnPrint_Leave(object sender, EventArgs e)
        {
            btnPrint_MouseLeave(sender, e);
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrint_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal look according to whether the button is enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

       
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // Passing true shows "Data not found" on an empty result, unlike the silent load.
            getdata(true);
        }

        

        /// <summary>
        /// Handler for the visible Print Report button.
        /// </summary>
        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            PrintEODReport();
        }
        /// <summary>
        /// Prints dt through the Crystal report only when the last query returned rows. The report
        /// file is loaded by a relative name, so it is resolved from the working directory. The
        /// report columns come from the query aliases. The header text comes from the first row of
        /// a pharmacy query; when that query returns no rows, Rows[0] throws and the outer catch
        /// shows the message.
        /// </summary>
        private void PrintEODReport()
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    crReportDocument = new ReportDocument();
                    objReportview = new Reportview();
                    
                    CRReturnItem cr = new CRReturnItem();
                    DataTable dtp = DB.GetData("SELECT  r.Name + ' - ' +' Ph : '+dbo.FormatPhoneNumber(r.Phone) as 'Name',r.Address+', ' +r.City+', '+M.Description+' - '+r.Zip as 'Address'," +
                    "'Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City'" +
    " FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ");

                    objReportview.Rpt.ReportSource = cr;
                    crReportDocument.Load("CRReturnItem.rpt");
                    // The data source must be set before the parameters and before PrintToPrinter.
                    crReportDocument.SetDataSource(dt);
                    // DateRange shows the picker dates as MM/dd/yyyy, with no time part.
                    crReportDocument.SetParameterValue("DateRange", "Report Date : " + dtpFrom.Value.ToString("MM/dd/yyyy") + " To " + dtpTo.Value.ToString("MM/dd/yyyy"));
                    crReportDocument.SetParameterValue("PhName", dtp.Rows[0][0].ToString().ToUpper().Trim());
                    crReportDocument.SetParameterValue("PhAddress", dtp.Rows[0][1].ToString().ToUpper().Trim());
                    objReportview.Rpt.ReportSource = crReportDocument;
                    //get the default printer
                    PrintDocument pd = new PrintDocument();
                    // Binding the dialog to printDocument1 stores the chosen copies and page range
                    // on it. Later prints reuse those settings, so choosing 2 copies once prints 2
                    // copies each time.
                    printDialog1.Document = printDocument1;
                    int printCopies = 0;
                    int printFrom = 0;
                    int printTo = 0;
                    // The printer dialog appears only until a printer is confirmed. Later prints
                    // from this form reuse PrinterName and the settings held on printDocument1
                    // without asking. Cancelling prints nothing and leaves PrinterName empty, so
                    // the dialog shows again next time.
                    if (PrinterName == "")
                    {
                        DialogResult result = printDialog1.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            PrinterName = printDocument1.PrinterSettings.PrinterName;
                        }
                        else return;
                    }
                    try
                    {
                        printCopies = printDocument1.PrinterSettings.Copies;
                        printFrom = printDocument1.PrinterSettings.FromPage;
                        printTo = printDocument1.PrinterSettings.ToPage;
                        crReportDocument.PrintOptions.PrinterName = PrinterName;
                        // Prints uncollated, using the copies and page range read from
                        // printDocument1's settings.
                        crReportDocument.PrintToPrinter(printCopies, false, printFrom, printTo);
                    }
                    catch
                    {
                    }

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("POS_BatchReport", "PrintDailyBatchReport", ex.Message, ex);
            }
            finally
            {
                // Runs on every exit, including the early return after a cancelled dialog, so the
                // cursor is always restored.
                this.Cursor = Cursors.Arrow;
            }
        }

        #region Windows Form Designer generated code

    
        /// <summary>
        /// Components such as the tooltip live in components and are disposed with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        /// <summary>
        /// Builds the controls and sets their events. btnPrintSummary starts hidden and btnGenerate
        /// has TabStop off, so both are reached only through the CtrlNames navigation.
        /// printDocument1 gets its PrintPage and EndPrint handlers here, and the column restore
        /// depends on the EndPrint handler. The TabIndex values do not set the order; CtrlNames
        /// does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            label1 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            btnPrint = new System.Windows.Forms.Button();
            btnGenerate = new System.Windows.Forms.Button();
            dtpTo = new DateTimePicker();
            btnPrintSummary = new System.Windows.Forms.Button();
            dtpFrom = new DateTimePicker();
            label2 = new Label();
            btnCancel = new System.Windows.Forms.Button();
            label3 = new Label();
            dgvReturnedRx = new System.Windows.Forms.DataGridView();
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            printDialog1 = new System.Windows.Forms.PrintDialog();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvReturnedRx)).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(3, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(153, 20);
            label1.TabIndex = 0;
            label1.Text = "Returned Bill Report";
            // 
            // panel1
            // 
            panel1.Controls.Add(btnPrint);
            panel1.Controls.Add(btnGenerate);
            panel1.Controls.Add(dtpTo);
            panel1.Controls.Add(btnPrintSummary);
            panel1.Controls.Add(dtpFrom);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(btnCancel);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label1);
            panel1.Location = new System.Drawing.Point(14, 17);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(987, 74);
            panel1.TabIndex = 1;
            // 
            // btnPrint
            // 
            btnPrint.Location = new System.Drawing.Point(640, 34);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(122, 29);
            btnPrint.TabIndex = 564276;
            btnPrint.Text = "Print &Report";
            toolTip1.SetToolTip(btnPrint, "Print Report Alt + P");
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            btnPrint.Click += new System.EventHandler(this.btnPrint_Click_1);
            btnPrint.Leave += new System.EventHandler(this.btnPrint_Leave);
            btnPrint.Enter += new System.EventHandler(this.btnPrint_Enter);
            btnPrint.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnGenerate
            // 
            btnGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnGenerate.Location = new System.Drawing.Point(431, 35);
            btnGenerate.Name = "btnGenerate";
            btnGenerate.Size = new System.Drawing.Size(140, 27);
            btnGenerate.TabIndex = 564275;
            btnGenerate.TabStop = false;
            btnGenerate.Text = "&Generate Report";
            toolTip1.SetToolTip(btnGenerate, "Generate Report\r\nAlt + G");
            btnGenerate.UseVisualStyleBackColor = true;
            btnGenerate.Click += new EventHandler(this.btnGenerate_Click);
            btnGenerate.Leave += new EventHandler(this.btnPrint_Leave);
            btnGenerate.MouseLeave += new EventHandler(this.btnPrint_MouseLeave);
            btnGenerate.Enter += new EventHandler(this.btnPrint_Enter);
            btnGenerate.MouseEnter += new EventHandler(this.btnPrint_MouseEnter);
            // 
            // dtpTo
            // 
            dtpTo.CustomFormat = "MM/dd/yyyy";
            dtpTo.Format = DateTimePickerFormat.Custom;
            dtpTo.Location = new System.Drawing.Point(302, 38);
            dtpTo.Name = "dtpTo";
            dtpTo.Size = new System.Drawing.Size(104, 20);
            dtpTo.TabIndex = 564274;
            // 
            // btnPrintSummary
            // 
            btnPrintSummary.Location = new System.Drawing.Point(832, 1);
            btnPrintSummary.Name = "btnPrintSummary";
            btnPrintSummary.Size = new System.Drawing.Size(122, 29);
            btnPrintSummary.TabIndex = 3;
            btnPrintSummary.Text = "&Print Summary";
            toolTip1.SetToolTip(btnPrintSummary, "Print Report Alt + P");
            btnPrintSummary.UseVisualStyleBackColor = true;
            btnPrintSummary.Visible = false;
            btnPrintSummary.Click += new System.EventHandler(this.btnPrint_Click);
            btnPrintSummary.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            btnPrintSummary.Leave += new System.EventHandler(this.btnPrint_Leave);
            btnPrintSummary.Enter += new System.EventHandler(this.btnPrint_Enter);
            btnPrintSummary.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // dtpFrom
            // 
            dtpFrom.CustomFormat = "MM/dd/yyyy";
            dtpFrom.Format = DateTimePickerFormat.Custom;
            dtpFrom.Location = new System.Drawing.Point(128, 38);
            dtpFrom.Name = "dtpFrom";
            dtpFrom.Size = new System.Drawing.Size(104, 20);
            dtpFrom.TabIndex = 564273;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(273, 42);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(20, 13);
            label2.TabIndex = 564272;
            label2.Text = "To";
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(831, 33);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(131, 29);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "&Cancel";
            toolTip1.SetToolTip(btnCancel, "Close Alt + C");
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            btnCancel.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            btnCancel.Leave += new System.EventHandler(this.btnPrint_Leave);
            btnCancel.Enter += new System.EventHandler(this.btnPrint_Enter);
            btnCancel.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(85, 42);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(30, 13);
            label3.TabIndex = 564271;
            label3.Text = "From";
            // 
            // dgvReturnedRx
            // 
            dgvReturnedRx.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvReturnedRx.Location = new System.Drawing.Point(14, 96);
            dgvReturnedRx.Name = "dgvReturnedRx";
            dgvReturnedRx.Size = new System.Drawing.Size(987, 579);
            dgvReturnedRx.TabIndex = 2;
            // 
            // printDocument1
            // 
            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);
            printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(printDocument1_EndPrint);
            // 
            // printDialog1
            // 
            printDialog1.UseEXDialog = true;
            // 
            // ReturnedRxReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1007, 714);
            Controls.Add(dgvReturnedRx);
            Controls.Add(panel1);
            Name = "ReturnedRxReport";
            Text = "ReturnedRxReport";
            Load += new System.EventHandler(this.ReturnedRxReport_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvReturnedRx)).EndInit();
            ResumeLayout(false);

        }
        /// <summary>
        /// Controls referenced by the designer code and by the handlers above.
        /// </summary>
        DateTimePicker dtpFrom;
        Label label2;
        Label label3;
        DateTimePicker dtpTo;
        private Button btnGenerate;
        private Button btnPrint;
        private PrintDialog printDialog1;
    }
}
