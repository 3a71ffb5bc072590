/*
 * Shows the on-hold bills saved within a chosen date range and returns the one the user
 * double-clicks. On Load the form sets both date pickers to the server's current date, wires
 * Enter-key navigation and runs getdata, which loads the grid; Generate runs the same query again
 * for the chosen range. A double-click on a row copies that row's HoldBillNo into the public
 * HoldBillNo field and closes the form, so the value is there to read once the form is closed.
 * ProcessCmdKey takes over Tab, Shift+Tab, Escape, PageUp and PageDown. Tab moves along the order
 * in CtrlNames by passing a fake Enter key through SetFocus, obj_KeyDown and
 * GetFocusOnNextControl. Most of these helpers write to the shared Allctrls array, so its contents
 * are only valid until the next lookup.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using DrateFen.Controls;
using DrateFen.Properties;
using Validation = global::Validation;
using HLSCustomControl;
namespace DrateFen.POS.POSReports
{
    public partial class OnHoldBill : Form
    {
        /// <summary>
        /// Scratch result of the latest Controls.Find call. The Find helpers, the highlight
        /// handlers and the navigation helpers all overwrite it, so read Allctrls[0] straight after
        /// the lookup that filled it.
        /// </summary>
        Control[] Allctrls;

        /// <summary>
        /// The Enter/Tab navigation order, by control name. It stays null until EnterChange fills
        /// it during Load, and every navigation method indexes into it.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// The form's result: empty unless a grid row was double-clicked before the form closed.
        /// </summary>
        public String HoldBillNo = "";
        /// <summary>
        /// The last query result. getdata binds it to dgvSearch only when it has rows.
        /// </summary>
        DataTable dt = null;
        private int paidcashcounter = 0;
        DrateFen.BLL.POS.RxPOSOpeningBalence objBatch = new DrateFen.BLL.POS.RxPOSOpeningBalence();
        private string[] BillNoArr = null;
        public OnHoldBill()
        {
            Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Errors from setup or from the first query are shown in a message box instead of stopping
        /// the form from opening. Either way, focus ends up on the From picker.
        /// </summary>
        private void ReprintReceipt_Load(object sender, EventArgs e)
        {
            try
            {
                EnterChange();
                Icon = Resources.Pos;
                // Both ends of the range start at the server's date, not the local clock, so the
                // first listing covers today's held bills.
                dtpFrom.Value = ClsDate.ServerDateTime();
                dtpTo.Value = ClsDate.ServerDateTime();
                // EnterChange must run before this and before any key reaches ProcessCmdKey,
                // because both depend on CtrlNames being filled.
                getdata();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);

            }
            finally
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        /// <summary>
        /// This function gives the enter key funcationality to all controls 
        ///  this function can be called in any page load avent
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                // Controls.Find searches all child controls (the true argument), so controls
                // inside panel1 are found by name. Each name is assumed to match at least one
                // control.
                foreach (string CtrlName in CtrlNames)
                {
                    Allctrls = Controls.Find(CtrlName, true);
                    // Names starting with btn or tab get no handlers. A name shorter than three
                    // characters makes Substring throw, and the catch below reports it. With the
                    // two button names EnterChange supplies, both are skipped here.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    // Handlers are attached only when a name matches exactly one control, so
                    // duplicate names are left alone.
                    if (Allctrls.Length == 1)
                    {
                        // Controls are matched by their full type name, so subclasses of these
                        // types fall through to the empty else. TabStop is turned off so
                        // ProcessCmdKey, not the default tab order, decides where focus goes.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            // The KeyDown handler moves focus forward on Enter, while the Enter
                            // and Leave handlers switch the background highlight on and off.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            ((DateTimePicker)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((DateTimePicker)Allctrls[0]).TabStop = false;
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
                        else if (Allctrls[0].GetType().ToString() == "Controls.SearchCombo")
                        {
                            ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
                        {
                            ((NumCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((NumCtrl)Allctrls[0]).textBox1.TabStop = false;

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
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            ((DateTimePicker)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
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
                // The log entry uses the literal names passed here, not this form's name.
                Errorlog.WriteError("ChargeAccountStatement", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Finds the control again by the sender's name and gives it the current-control background
        /// colour through ClsGeneral. obj_KeyDown_Leave restores the normal colour the same way.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// This function set the focus on requested control 
        /// this function is used by the enter key funcationality of all controls
        ///  ChangeControlonEnter() function has to be called in  the procedure or function 
        ///  for change the normal behavior oof the enter key with this one
        /// </summary>
        /// <param name="str"></param>
        private void SetFocus(string str)
        {
            try
            {
                // Despite its name, this does not focus the named control. It sends it a fake
                // Enter key, so obj_KeyDown moves focus to the control after it in CtrlNames.
                // ProcessCmdKey relies on that one-step shift.
                Allctrls = this.Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "Controls.SearchCombo")
                {
                    // Composite controls are passed through their inner text box, so obj_KeyDown
                    // sees a composite parent and looks up the parent's name in CtrlNames.
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
                {
                    obj_KeyDown(((NumCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown((DateTimePicker)Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown((DateTimePicker)Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Returning true tells WinForms the key has been handled, so neither the default tab order
        /// nor the focused control sees it. Keys not listed fall through to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int index = 0;
            // 256 and 260 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages, so only key presses
            // are handled, not key releases.
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                // Keys.ToString writes combined flags as "Tab, Shift". Modifiers in any other
                // combination do not match this test or the plain "Tab" one.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (str.Equals(ActiveControl.Name))
                        {
                            // findPreviouscontrolIndex returns the position just before the
                            // target, because SetFocus then moves one step forward. With CtrlNames
                            // {btnGenerate, btnCancel}: on btnCancel (i=1) it returns -1, so focus
                            // goes to CtrlNames[0]. On btnGenerate (i=0) it returns -2, so focus
                            // wraps to the last name, btnCancel.
                            index = findPreviouscontrolIndex(i);
                            if (index == -1)
                            {
                                ClsGeneral.setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (index > -2)
                                SetFocus(CtrlNames[index]);
                            else
                                ClsGeneral.setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            return true;
                        }
                        i++;
                    }
                    // If the active control is not in CtrlNames, the key is still consumed and
                    // focus stays where it is. The same holds for plain Tab below.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (str.Equals(ActiveControl.Name))
                        {
                            // On the last name, i-(Length-1) is 0, so Tab wraps to the first
                            // control. Otherwise SetFocus(CtrlNames[i]) fakes Enter on the current
                            // control, which advances to i+1. Example: on btnGenerate (i=0),
                            // GetFocusOnNextControl focuses btnCancel.
                            if (i == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                                SetFocus(CtrlNames[i]);
                            return true;
                        }
                        i++;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form without touching HoldBillNo, so it stays as it was,
                    // which is empty unless a row was double-clicked earlier.
                    Close();
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")  // Up-Scroll
                {
                    // PageUp scrolls the grid up one row at a time. It stays at 0 once the top row
                    // is shown, and an empty grid is skipped so the scroll index is never set.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0) dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1) dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        else dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")  // Down-Scroll
                {
                    // This branch expects the name "Next", which has the same key value as
                    // PageDown. It scrolls down one row and, once the index reaches Rows.Count-1,
                    // stays there. Example with 5 rows: a first shown row of 0 becomes 1.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0 && dgvSearch.Rows.Count > 1) dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1) dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
                        else dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                    }
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks backwards from currentIndex past hidden or disabled entries. It returns
        /// currentIndex-2 when the entry just before is usable, and -2 or less once it runs off the
        /// start, which the caller treats as "wrap to the last control".
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
                return currentIndex - 2;
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                // A usable TabPage is not a focus target. Instead its parent TabControl switches
                // back one tab, if it is not already on the first, and the search carries on
                // further back.
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;

                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                        return currentIndex - 2;
                }
                else
                    return findPreviouscontrolIndex(currentIndex - 1);
            }
        }
        /// <summary>
        /// This function converts the textbox input into uppercase
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            // Forces the text to upper case and puts the caret back at the end, since assigning
            // Text would otherwise lose the user's caret position mid-typing.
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
                    ((NumCtrl)Allctrls[0]).textBox1.Text = ((NumCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((NumCtrl)Allctrls[0]).textBox1.Select(((NumCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccountStatement", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        // Use to get the focus on next vissible and enabled control
        /// <summary>
        /// This function get the focus on Next  
        /// vissible and Enabled control
        /// </summary>
        /// <param name="CurrentCtrl"></param>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                // Finds CurrentCtrl and focuses the first visible, enabled control after it. It
                // stops without wrapping at the end of the list; Tab wrapping is done in
                // ProcessCmdKey.
                int i, Index = 0;
                for (i = 0; i < CtrlNames.Length; i++)
                {
                    if (CtrlNames[i] == CurrentCtrl)
                    {
                        Index = (i + 1);
                        if (CtrlNames.Length <= Index)
                            return;
                        Allctrls = Controls.Find(CtrlNames[Index], true);
                        // If the next control's name contains "tb", the search stops and focus is
                        // not moved.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            break;
                        }
                        // When the candidate is hidden or disabled, CurrentCtrl is renamed to it
                        // and the inner loop exits. The outer for then matches that name at the
                        // next index and tries the control after it. Example: names A,B,C with B
                        // hidden, starting from A, end with C focused.
                        while (true)
                        {
                            Index = Index + 1;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    ClsGeneral.setctrlfocus(Allctrls[0]);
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
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccountStatement", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// This function Handles the changes which one needs to perform when 
        /// enter key is pressed 
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter moves focus. Other keys pass through to the control unchanged.
                if (e.KeyCode == Keys.Enter)
                {
                    // A text box inside a NumCtrl or SearchCombo is not itself in CtrlNames, so
                    // the parent's name is used to find the position.
                    if (((Control)sender).Parent.GetType().ToString() == "HLSCustomControl.NumCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "Controls.SearchCombo")
                    {
                        // A SearchCombo advances on Enter only while its SetCtr control is hidden.
                        // Otherwise Enter is left to the combo.
                        if (!((SearchCombo)((Control)sender).Parent).SetCtr.Visible)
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
                Errorlog.WriteError("ChargeAccountStatement", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void EnterChange()
        {
            try
            {
                // This order drives Tab, Shift+Tab and Enter navigation, and ChangeControlonEnter
                // must run after it is set.
                CtrlNames = new string[] { "btnGenerate", "btnCancel" };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("HLS.ChargeAccountStatement", "EnterControl", ex.Message, ex);
            }
        }
        private void dgvsetting()
        {
            try
            {
                // Column keys here must match the SQL aliases in getdata (SNo, HoldBillNo,
                // CreatedDate, ComputerName, CreatedBy). The empty catch means a missing column
                // fails silently and leaves later widths unset.
                ClsGeneral.DgvSetting(dgvSearch, false, "", "SNo,HoldBillNo");
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["SNo"].Width = 35;
                dgvSearch.Columns["HoldBillNo"].Width = 100;
                dgvSearch.Columns["CreatedDate"].Width = 150;
                dgvSearch.Columns["ComputerName"].Width = 150;
                dgvSearch.Columns["CreatedBy"].Width = 150;
            }
            catch
            {

            }

        }
        private void getdata()
        {
            try
            {
                // Returns one row per distinct bill number, creator, creation day and computer
                // name. Both the stored CreatedDate and the pickers are cut to midnight using SQL
                // Server style 101, so the range includes whole days at both ends: a bill held
                // late on the To day is listed. The left join swaps the creator's record id for a
                // Username, which is null when no user matches. SNo numbers the rows newest day
                // first.
                dt = DB.GetData("select ROW_NUMBER() over(order by abc.createddate desc) as 'SNo',abc.HoldBillNo,abc.CreatedDate,abc.ComputerName,u1.Username CreatedBy from (select distinct HoldBillNo, CreatedBy, convert(datetime, convert(varchar(20), CreatedDate, 101)) CreatedDate, ComputerName from POS_PosOnHoldDetail " +
" where CONVERT(datetime, convert(varchar(20), CreatedDate, 101)) >= CONVERT(datetime, '" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') " +
" and CONVERT(datetime, convert(varchar(20), CreatedDate, 101)) <= CONVERT(datetime, '" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) abc left outer join RX_User u1 on u1.RecordID = abc.createdby");
                // An empty result leaves the old DataSource bound but hides the grid, so earlier
                // rows cannot be double-clicked.
                if (dt.Rows.Count > 0)
                {
                    dgvSearch.DataSource = dt;
                    dgvSearch.Visible = true;
                    dgvsetting();
                }
                else
                {
                    Validation.v.MsgBox("Data not found");
                    dgvSearch.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Focus goes back to the From picker whether the query worked or not, ready for a
                // new range.
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            getdata();
        }
        /// <summary>
        /// Keyboard focus reuses the mouse hover look. The designer wires btnCancel to these same
        /// four handlers, so sender, not btnGenerate, decides which button changes.
        /// </summary>
        private void btnGenerate_Enter(object sender, EventArgs e)
        {
            btnGenerate_MouseEnter(sender, e);
        }
        private void btnGenerate_Leave(object sender, EventArgs e)
        {
            btnGenerate_MouseLeave(sender, e);
        }
        private void btnGenerate_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnGenerate_MouseLeave(object sender, EventArgs e)
        {
            // Redraws the button in its normal style for its current Enabled state, which undoes
            // the hover highlight.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cleared first, so a failed read below leaves the result empty and the form open.
                HoldBillNo = "";
                // A RowIndex or ColumnIndex of -1 means a header cell was clicked, which is
                // ignored.
                if (e.RowIndex > -1 & e.ColumnIndex > -1)
                {
                    // A null cell value makes ToString throw. The catch then logs and shows the
                    // error, and the form does not close.
                    HoldBillNo = dgvSearch.Rows[e.RowIndex].Cells["HoldBillNo"].Value.ToString();
                    Close();
                }
            }
            catch (Exception ex)
            {
                // The log entry names the CellClick handler even though the error came from the
                // double-click handler.
                Errorlog.WriteError("OnHoldBill", "dgvSearch_CellClick", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

    }
}
