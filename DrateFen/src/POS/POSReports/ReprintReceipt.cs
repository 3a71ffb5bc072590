/*
 * Lets a user with the right access list receipts for a date range and an optional numeric bill
 * number, then reprint or preview one of them. On Load the pickers get the server date and getdata
 * fills dgvSearch from objBatch.GetReceiptReprint, after which dgvsetting sizes the columns and
 * RowColour marks return rows. A grid click ticks one row and, in the Preview column, calls
 * PrintReceipt for that row; the Receipt Print button calls PrintReceipt in a mode that scans for
 * the first ticked row. PrintReceipt reads the bill number from the row's Description, picks a
 * return or sales bill from its first word, and hands the work to POS_Payment. ProcessCmdKey
 * handles Tab, Shift+Tab, Escape and paging, cycling through the names in CtrlNames, which
 * EnterChange sets on Load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DrateFen.Controls;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using GlobalData;

namespace DrateFen.POS.POSReports
{
    public partial class ReprintReceipt : System.Windows.Forms.Form
    {
        #region Variables

        /// <summary>
        /// Rights string returned by ClsGeneral.GetUserRights in CheckUserRights; only "FullAccess"
        /// and "ReadOnly" let the form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Scratch result of Controls.Find, overwritten by nearly every navigation method, so its
        /// contents only hold until the next lookup.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Ordered control names that Tab and Shift+Tab cycle through; null until EnterChange runs,
        /// and ProcessCmdKey iterates it on every Tab.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// Last table from GetReceiptReprint, bound to dgvSearch when it has rows.
        /// </summary>
        DataTable dt = null;
        int paidcashcounter = 0;
        DrateFen.BLL.POS.POSParent obj_Parent;
        /// <summary>
        /// Created once with the form and reused by every getdata call.
        /// </summary>
        DrateFen.BLL.POS.RxPOSOpeningBalence objBatch = new DrateFen.BLL.POS.RxPOSOpeningBalence();
        /// <summary>
        /// Replaced with a new POS_Payment on each print in PrintReceipt.
        /// </summary>
        POS_Payment objPayment;
        /// <summary>
        /// StrPrint, strcount and total are working state for GetBill and are reset at the start of
        /// each call.
        /// </summary>
        string StrPrint = "";
        string strcount = "";
        double total = 0;
        /// <summary>
        /// Bill number chosen for printing; empty means no row has been picked. PrintReceipt sets
        /// it from a row and clears it after printing, and dgvSearch_CellClick clears it before
        /// ticking a row.
        /// </summary>
        string BillNumber = "";
        /// <summary>
        /// Copied from GlobalVariables.POSPrinter on Load.
        /// </summary>
        public string thermalprinter = "";
        /// <summary>
        /// Space-separated words of the last Description parsed in PrintReceipt; word 0 decides
        /// return or sales, word 3 is the bill number. It keeps its value between calls.
        /// </summary>
        string[] BillNoArr = null;

        #endregion Variables

        #region Constructor

        public ReprintReceipt()
        {
            try
            {
                // The rights check runs before InitializeComponent; on refusal the constructor
                // returns without creating any controls, and Tag holds the boolean result.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    this.Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ReprintReceipt", "ReprintReceipt", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion Constructor

        #region Methods

        private bool CheckUserRights()
        {
            try
            {
                // The numeric string selects which right is looked up; any returned value other
                // than the two accepted ones, including an empty string, counts as no access.
                Flag = ClsGeneral.GetUserRights("573");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ReprintReceipt", "CheckUserRights", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        private void ReprintReceipt_Load(object sender, EventArgs e)
        {
            try
            {
                // EnterChange must run before any key reaches ProcessCmdKey, because the Tab
                // handling loops over CtrlNames, which it assigns.
                EnterChange();
                this.Icon = Properties.Resources.Pos;
                // Both pickers start on the server's current date, so the first load lists only
                // today's receipts.
                dtpFrom.Value = ClsDate.ServerDateTime();
                dtpTo.Value = ClsDate.ServerDateTime();
                thermalprinter = GlobalVariables.POSPrinter;
                // Loads the grid straight away with the default one-day range and whatever is in
                // txtBillNo.
                getdata();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs even when loading fails, so the From picker always gets focus.
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        #region Event Capturing

        private void ChangeControlonEnter()
        {
            try
            {
                // Each name is looked up recursively through nested panels; a name with no match
                // makes Allctrls empty, the [0] access throws, and the catch below reports it and
                // stops the loop.
                foreach (string sCtrlName in CtrlNames)
                {
                    Allctrls = this.Controls.Find(sCtrlName, true);
                    // Names starting with btn or tab are skipped, so with the three button names
                    // set in EnterChange no handlers are attached here; the type branches apply
                    // only to other names.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                        continue;
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                        continue;
                    // Branches compare the exact full type name, so a control derived from one of
                    // these types matches none of them and is left unchanged.
                    if (Allctrls.Length == 1)
                    {
                        // Listed text boxes lose their own tab stop and move on Return through
                        // obj_KeyDown, take upper case, and change colour on focus.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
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
                            ((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Finds the control again by name and recolours the first match as the current
            // control; obj_KeyDown_Leave below restores it the same way.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Does not focus the named control itself: it simulates Return on it, and obj_KeyDown then
        /// moves focus to the entry after it in CtrlNames. Shift+Tab relies on this by passing the
        /// index one before its target.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                // Every branch makes the same simulated Return call except SearchCombo and
                // NumCtrl, which pass their inner text box so obj_KeyDown sees the wrapper as the
                // parent; a control of any other type is left alone.
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "Controls.SearchCombo")
                {
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
                {
                    obj_KeyDown(((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Intercepts navigation keys before the focused control sees them; returning true consumes
        /// the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int iAddControl = 0;
            int iIndex = 0;

            // 0x100 and 0x104 are the Win32 key-down and system key-down messages, so key-up
            // messages go straight to the base handler.
            if (msg.Msg == 0x100 || msg.Msg == 0x0104)
            {
                // Keys flags turn into text such as "Tab, Shift", so the key is recognised by
                // comparing that text.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    iAddControl = 0;
                    foreach (string sCtrl in CtrlNames)
                    {
                        if (sCtrl.Equals(this.ActiveControl.Name))
                        {
                            // Returns the index one before the target, or a negative value. With
                            // the three buttons, when the active button is index 2 it returns 0,
                            // and SetFocus on index 0 then lands on index 1.
                            iIndex = findPreviouscontrolIndex(iAddControl);
                            // -1 means the target is the first entry, which gets focus directly
                            // because there is no entry before it to simulate Return on.
                            if (iIndex == -1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (iIndex <= -2)
                            {
                                // -2 or less means no earlier usable control, so Shift+Tab wraps
                                // to the last entry.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            else
                            {
                                SetFocus(CtrlNames[iIndex]);
                            }
                            return true;
                        }
                        iAddControl++;
                    }
                    // Reached when the active control is not in CtrlNames (a picker or the grid,
                    // for example); the key is still consumed, so Shift+Tab does nothing there.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    // Same scan as Shift+Tab: iAddControl counts up to the active control's
                    // position in CtrlNames.
                    iAddControl = 0;
                    foreach (string sCtrl in CtrlNames)
                    {
                        if (sCtrl.Equals(this.ActiveControl.Name))
                        {
                            // Tab from the last entry wraps around; the expression below always
                            // evaluates to index 0.
                            if (iAddControl == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[iAddControl - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // SetFocus on the active entry moves to the next one; with three
                                // buttons, index 0 goes to index 1.
                                SetFocus(CtrlNames[iAddControl]);
                                return true;
                            }
                        }
                        iAddControl++;
                    }
                    // As with Shift+Tab, a Tab from a control that is not listed is consumed
                    // without moving focus.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form from any control.
                    this.Close();
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // Scrolls the grid up one row, held at row 0; an empty grid is left alone but
                    // the key is still consumed.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                            dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        else
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    // Keys.Next is the PageDown key; it scrolls one row down, held at the last
                    // row.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        else
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                    }
                    return true;
                }
            } return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Steps back from currentIndex to the nearest earlier control that is visible and enabled,
        /// and returns its index minus one so SetFocus can advance onto it.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // From index 0 this returns -2, the signal that wraps Shift+Tab to the last entry.
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                // Hidden or disabled controls are passed over by recursing one step further back;
                // a lookup with no match throws here.
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // A tab page is never the target: its TabControl moves back one page when it
                    // can, and the search goes on to earlier entries.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex -= 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    // Example: from currentIndex 2 with entry 1 usable, this returns 0.
                    return currentIndex - 2;
                }
                return findPreviouscontrolIndex(currentIndex - 1);
            }
        }

        void obj_TextChanged(object sender, EventArgs e)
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
                Errorlog.WriteError("ChargeAccountStatement", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Moves focus to the first visible, enabled control after CurrentCtrl in CtrlNames; from
        /// the last entry it returns without wrapping.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0, j = 0;
                foreach (string sCtrlName in CtrlNames)
                {
                    if (sCtrlName == CurrentCtrl)
                    {
                        // j is the next position; reaching the end of the list means there is
                        // nothing to move to.
                        j = i + 1;
                        if (CtrlNames.Length <= j)
                            return;
                        Allctrls = this.Controls.Find(CtrlNames[j], true);
                        // A name containing "tb" is passed over by skipping the rest of this loop
                        // pass.
                        if (Allctrls[0].Name.Contains("tb"))
                            continue;
                        while (true)
                        {
                            j++;
                            // A usable control with exactly one name match gets focus and the
                            // method ends.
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
                                // A hidden or disabled target becomes the new CurrentCtrl, so the
                                // outer loop matches it on its next pass and tries the entry after
                                // it. With entries A, B, C and B disabled, Return on A focuses C.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccountStatement", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Handles Return only; it works out whose name to advance from and leaves focus moving to
        /// GetFocusOnNextControl.
        /// </summary>
        void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Inside a NumCtrl the key arrives on its inner text box, so the wrapper's
                    // name is used to find the position in CtrlNames.
                    if (((Control)sender).Parent.GetType().ToString() == "HLSCustomControl.NumCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "Controls.SearchCombo")
                    {
                        // For a SearchCombo, Return advances only while its SetCtr is not visible;
                        // otherwise the key leaves focus where it is.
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
                // This order sets the Tab cycle: Generate, then Receipt Print, then Cancel, then
                // back to Generate.
                CtrlNames = new string[] { "btnGenerate", "btnPrint", "btnCancel" };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("HLS.ChargeAccountStatement", "EnterControl", ex.Message, ex);
            }
        }

        #endregion Event Capturing

        /// <summary>
        /// Runs after each successful bind; every column named below must exist in the grid once
        /// DgvSetting has run, or its lookup returns null and the access throws into getdata's
        /// catch.
        /// </summary>
        private void dgvsetting()
        {
            // Shared grid formatting, given dgvSearch and two comma-separated column lists.
            ClsGeneral.DgvSetting(dgvSearch, true, "Debit,Credit", "SNo,Preview");

            // The Select and SNo columns get no header text and narrow widths.
            dgvSearch.Columns["Select"].HeaderText = "";
            dgvSearch.Columns["Select"].Width = 20;

            dgvSearch.Columns["SNo"].HeaderText = "";
            dgvSearch.Columns["SNo"].Width = 25;

            dgvSearch.Columns["Date"].Width = 100;
            dgvSearch.Columns["PC"].Width = 90;
            dgvSearch.Columns["RPH"].Width = 90;
            dgvSearch.Columns["Description"].Width = 180;
            dgvSearch.Columns["Debit"].Width = 50;
            dgvSearch.Columns["Credit"].Width = 60;
            dgvSearch.Columns["Pay Mode"].Width = 120;

            // Total, createddate, batchdesc and ItemNo stay in the grid but hidden; PrintReceipt
            // still reads ItemNo and BatchDesc from the row cells.
            dgvSearch.Columns["Total"].Visible = false;
            dgvSearch.Columns["createddate"].Visible = false;
            dgvSearch.Columns["batchdesc"].Visible = false;
            dgvSearch.Columns["ItemNo"].Visible = false;

            dgvSearch.Columns["Preview"].Width = 60;
            dgvSearch.Columns["Preview"].HeaderText = "";

            // Colours are applied after binding because rebinding rebuilds the rows.
            RowColour();
        }

        public void RowColour()
        {
            try
            {
                foreach (DataGridViewRow Dvr in dgvSearch.Rows)
                {
                    // The per-row try lets one bad row, such as an empty Description, be skipped
                    // while the others are still coloured.
                    try
                    {

                        // The Preview cell is coloured before the Description check, so it keeps
                        // its colour even when that check throws.
                        Dvr.Cells["Preview"].Style.ForeColor = Color.Black;
                        Dvr.Cells["Preview"].Style.BackColor = Color.Green;
                        // A case-insensitive match on "return" anywhere in Description turns the
                        // whole row red.
                        if (Dvr.Cells["Description"].Value.ToString().ToLower().Contains("return"))
                        {
                            Dvr.DefaultCellStyle.BackColor = Color.Red;
                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds a plain-text receipt for a bill from POSParent.GetBillData: store header from the
        /// first row, one numbered line per item, a total and a closing message. Returns an empty
        /// string when the bill has no rows; any exception passes to the caller.
        /// </summary>
        public string GetBill(string BillNo)
        {
            try
            {
                DataTable dtStatement;
                string str = string.Empty;
                obj_Parent = new DrateFen.BLL.POS.POSParent();
                DataSet ds = obj_Parent.GetBillData(BillNo);
                // Resets the shared totals so amounts from an earlier call are not added in.
                total = 0;
                strcount = "";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dtStatement = ds.Tables[0];
                    for (int i = 0; i < dtStatement.Rows.Count; i++)
                    {
                        str = "";
                        // Each description is wrapped every 12 characters so it fits the receipt's
                        // description column.
                        str = stringNewLine(dtStatement.Rows[i]["description"].ToString(), 12);
                        strcount += " " + Convert.ToInt32(i + 1) + ".\t " + str + "\t$ " + dtStatement.Rows[i]["TotalAmount"].ToString() + "\r\n";
                        // Amounts are summed as double; for example, 2.5 and 3 give 5.5, which the
                        // format below prints as 5.50.
                        total = total + Convert.ToDouble(dtStatement.Rows[i]["TotalAmount"].ToString());
                    }
                    string strTotal = string.Format("{0:0.00}", decimal.Parse(total.ToString()));
                    // Name, address and phone come from the first row only, Sales shows
                    // GlobalVariables.Rph, and the date printed is the server's current date.
                    StrPrint = "\t" + dtStatement.Rows[0]["Name"].ToString() + "\r\n\t" + dtStatement.Rows[0]["Address"].ToString() + "\r\n\t" + dtStatement.Rows[0]["City"].ToString() + " " + dtStatement.Rows[0]["State"].ToString() + " " + dtStatement.Rows[0]["Zip"].ToString() + "\r\n\r\n\tPh.:" + PhoneString(dtStatement.Rows[0]["Phone"].ToString()) + "\r\n\r\n\r\nBill No.:" + BillNo + "\t\tSales :" + GlobalVariables.Rph + "\r\nDate    :" + ClsDate.ServerDateTime().ToString("MM/dd/yyyy") + "\r\n \r\nS.No. \t Description\t Amount\r\n" + strcount + "\r\n\t\t      _____________\r\n\t Total \t\t$ " + strTotal + "\r\n\r\nTotal Item :" + dtStatement.Rows.Count + "\r\n\r\nThank you for shopping \r\n@" + dtStatement.Rows[0]["Name"].ToString() + "\r\nPlease Visit Again.";
                    return StrPrint;
                }
                return "";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reloads the grid for the picker range. The bill number filter is sent only when
        /// txtBillNo holds a number; any other text is replaced by an empty string, so the search
        /// then uses dates alone.
        /// </summary>
        private void getdata()
        {
            try
            {
                // Both dates are sent as MM/dd/yyyy text.
                dt = objBatch.GetReceiptReprint(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), ClsGeneral.IsNumeric(txtBillNo.Text.Trim()) ? txtBillNo.Text.Trim() : "");

                if (dt.Rows.Count > 0)
                {
                    dgvSearch.DataSource = dt;
                    dgvSearch.Visible = true;
                    dgvsetting();
                }
                else
                {
                    // With no rows the grid is hidden rather than left showing an earlier result;
                    // the next load that finds rows shows it again.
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
                // Focus returns to the From picker after every load, whether it succeeded or not.
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        #endregion Methods

        #region Event
        /// <summary>
        /// Reloads the grid with the current pickers and bill number.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            getdata();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // RowIndex 0 selects the scan for the first ticked row rather than a specific row.
            PrintReceipt("", 0);
        }

        /// <summary>
        /// Prints, or previews when Preview is non-empty, the receipt for one grid row. RowIndex 0
        /// scans for the first ticked row, so a preview click on row 0 also goes through that scan,
        /// after dgvSearch_CellClick has ticked that row. A row counts only if its Description
        /// contains "Bill No".
        /// </summary>
        private void PrintReceipt(string Preview, int RowIndex)
        {
            try
            {

                string ItemNo = "";
                string BatchDesc = "";
                if (RowIndex == 0)
                {
                    foreach (DataGridViewRow Dgv in dgvSearch.Rows)
                    {
                        // Only the first ticked row with "Bill No" in its Description is used; the
                        // loop stops there.
                        if (Convert.ToBoolean(Dgv.Cells["select"].Value) == true)
                        {
                            if (Dgv.Cells["Description"].Value.ToString().Contains("Bill No"))
                            {
                                BillNoArr = Dgv.Cells["Description"].Value.ToString().Split(' ');
                                // The fourth space-separated word is taken as the bill number: for
                                // a description such as "Returned Bill No. 1001" it is 1001. A
                                // description with fewer than four words throws and is reported by
                                // the catch.
                                BillNumber = BillNoArr[3];
                                ItemNo = Dgv.Cells["ItemNo"].Value.ToString();
                                BatchDesc = Dgv.Cells["BatchDesc"].Value.ToString();
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // A specific row is used only if its Description contains "Bill No"; otherwise
                    // BillNumber keeps the value it already had.
                    if (dgvSearch.Rows[RowIndex].Cells["Description"].Value.ToString().Contains("Bill No"))
                    {
                        BillNoArr = dgvSearch.Rows[RowIndex].Cells["Description"].Value.ToString().Split(' ');
                        BillNumber = BillNoArr[3];
                        ItemNo = dgvSearch.Rows[RowIndex].Cells["ItemNo"].Value.ToString();
                        BatchDesc = dgvSearch.Rows[RowIndex].Cells["BatchDesc"].Value.ToString();
                    }
                }

                // An empty BillNumber means no usable row was found, which ends in the "No Record
                // Selected." message.
                if (BillNumber != "")
                {
                    string Billtype = "";
                    objPayment = new POS_Payment();

                    if (BillNoArr != null)
                    {
                        // A first word of "returned", in any case, makes it a return bill;
                        // anything else is treated as a sale.
                        if (BillNoArr[0].ToString().ToLower() == "returned")
                        {
                            Billtype = "RETURN";
                        }
                        else
                        {
                            Billtype = "SALES";
                        }
                    }
                    else
                    {
                        Billtype = "SALES";
                    }


                    if (Billtype == "RETURN")
                    {
                        DataTable dt1 = null;
                        // Single quotes are doubled because the bill number and batch text are
                        // embedded as SQL string literals.
                        string sqlBillNumber = BillNumber.Replace("'", "''");
                        if (BatchDesc != "")
                        {
                            // Joins the record ids of the bill's detail lines whose item appears
                            // in the cash ledger for this bill and batch; FOR XML PATH('') builds
                            // ",7,9" and SUBSTRING from position 2 drops the leading comma, giving
                            // "7,9".
                            dt1 = DrateFen.BLL.DB.GetData("SELECT SUBSTRING((SELECT ',' + convert(varchar(max),s.recordid) FROM pos_posdetail s    where s.posid = '" + sqlBillNumber + "' and s.RxUniqueID in (select itemno from pos_cashledger where BillNo = '" + sqlBillNumber + "' and BatchDesc = '" + BatchDesc.Replace("'", "''") + "') FOR XML PATH('')),2,200000) AS IDS ");
                            // The query has no FROM clause and always returns one row; with no
                            // matches IDS is DBNull, whose ToString passes an empty id list on.
                            if (dt1.Rows.Count > 0)
                            {
                                if (Preview == "")
                                    objPayment.GetBillReturn(BillNumber, dt1.Rows[0]["IDS"].ToString(), Billtype, GlobalVariables.POSPrinter, true, BatchDesc);
                                else
                                    objPayment.GetBillReturn(BillNumber, dt1.Rows[0]["IDS"].ToString(), Billtype, "printpreview", true, BatchDesc);
                            }
                        }
                        else
                        {
                            // Without a batch, the return is matched on bill and item, and the
                            // first matching detail line's RecordID is used.
                            dt1 = DrateFen.BLL.DB.GetData("select * from POS_PosDetail where posid = '" + sqlBillNumber + "' and RxUniqueID = '" + ItemNo.Replace("'", "''") + "'");
                            if (dt1.Rows.Count > 0)
                            {
                                // The printer name, or the literal "printpreview" for previews, is
                                // passed in the printer argument; the return branch and the sales
                                // branch below both choose this way.
                                if (Preview == "")
                                    objPayment.GetBillReturn(BillNumber, dt1.Rows[0]["RecordID"].ToString(), Billtype, GlobalVariables.POSPrinter, true, "");
                                else
                                    objPayment.GetBillReturn(BillNumber, dt1.Rows[0]["RecordID"].ToString(), Billtype, "printpreview", true, "");
                            }
                        }
                    }
                    else
                    {
                        if (Preview == "")
                            objPayment.GetBill(BillNumber, Billtype, GlobalVariables.POSPrinter, true);
                        else
                            objPayment.GetBill(BillNumber, Billtype, "printpreview", true);
                    }
                    // Cleared after each print so a later call without a usable row does not print
                    // this bill again.
                    BillNumber = "";
                }
                else
                {
                    Validation.v.MsgBox("No Record Selected.");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Logged under the print button's name whichever caller, button or grid click,
                // started the print.
                Errorlog.WriteError("ReprintReceiptReport", "btnPrint_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sends str as a single bold, horizontally centred text block to the named printer.
        /// </summary>
        public void Print(string str, string PrinterName, string fontname, int size)
        {
            // A blank printer name prints nothing.
            if (PrinterName.Trim() == "")
                return;

            PrintDocument prntDocument = new PrintDocument();
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            // The handler draws the whole string in one rectangle the size of the printable area
            // and never sets HasMorePages, so only one page is produced.
            prntDocument.PrintPage += delegate(object sender1, PrintPageEventArgs e1)
            {
                e1.Graphics.DrawString(str, new Font(fontname, size, FontStyle.Bold),
                                       new SolidBrush(Color.Black),
                                       new RectangleF(0, 0, prntDocument.DefaultPageSettings.PrintableArea.Width,
                                                      prntDocument.DefaultPageSettings.PrintableArea.Height), strFormat);
            };

            // The printer is set after the handler is attached but before Print; print errors are
            // shown to the user instead of being thrown.
            prntDocument.PrinterSettings.PrinterName = PrinterName;
            try
            {
                prntDocument.Print();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void openCashDrawer(string printername)
        {
            try
            {
                if (paidcashcounter > 0)
                {
                    byte[] bytesEnt = new byte[] { 27, 112, 48, 55, 121 };
                    IntPtr lpBytes = new System.IntPtr(0);
                    lpBytes = Marshal.AllocCoTaskMem(5);
                    Marshal.Copy(bytesEnt, 0, lpBytes, 5);
                    RawPrinterHelper.SendBytesToPrinter(printername, lpBytes, 5);
                    Marshal.FreeCoTaskMem(lpBytes);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inserts a line break plus two tabs after every digits characters. For a 20-character
        /// text and digits 12, length is 1 and one break follows the 12th character; digits of 0
        /// makes the division throw.
        /// </summary>
        public string stringNewLine(string InputText, int digits)
        {
            // The number of breaks comes from the original length, before any inserts make the
            // string longer.
            int length = InputText.Length / digits;
            for (int i = 1; i <= length; i++)
            {
                if (InputText.Length > (digits * i))
                {
                    InputText = InputText.Insert(digits * i, "\r\n\t\t");
                }
            }
            return InputText;
        }

        /// <summary>
        /// Only a 10-character value is reformatted, for example 1234567890 becomes 123-456-7890;
        /// any other length is returned as it is.
        /// </summary>
        public string PhoneString(string phoneNo)
        {
            if (phoneNo.Length == 10)
            {
                // The second hyphen goes at index 7 because the first insert has already shifted
                // the later digits one place to the right.
                phoneNo = phoneNo.Insert(3, "-");
                phoneNo = phoneNo.Insert(7, "-");
            }
            return phoneNo;
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover look; Generate, Print and Cancel all use these
        /// handlers.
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

        /// <summary>
        /// Restores the button's normal look to match whether it is enabled.
        /// </summary>
        private void btnGenerate_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }


        /// <summary>
        /// Makes the clicked row the ticked row and, for the Preview column, previews that row's
        /// receipt at once.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks have row index -1 and are ignored.
                if (e.RowIndex > -1)
                {
                    // Cleared so the preview below depends only on the row now clicked.
                    BillNumber = "";

                    foreach (DataGridViewRow Dgv in dgvSearch.Rows)
                    {
                        // The test reads the clicked row on every pass: if it was unticked, every
                        // row is unticked and recoloured; if it was already ticked, the other
                        // ticks are left alone.
                        if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                        {
                        }
                        else
                        {
                            dgvSearch.Rows[Dgv.Index].Cells["Select"].Value = false;
                            dgvSearch.Rows[Dgv.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            dgvSearch.Rows[Dgv.Index].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }

                    // The clicked row is always ticked afterwards and its Select and SNo cells get
                    // the selection colour.
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = true;
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;

                    if (dgvSearch.Columns[e.ColumnIndex].Name == "Preview")
                    {
                        PrintReceipt("Preview", e.RowIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ReprintReceipt", "dgvSearch_CellClick", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // Enter with a non-blank bill number reloads the grid; getdata still drops
                    // text that is not a number.
                    if (txtBillNo.Text.Trim() != "")
                    {
                        getdata();
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ReprintReceipt", "txtBillNo_KeyPress", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion Event

    }
}
