/*
 * Shows a borderless dialog where the user types a barcode, UPC, NDC or item number, looks it up
 * in POS_OneClickItem and hands the outcome back through public fields. On load, EnterChange fixes
 * the ordered CtrlNames list and ChangeControlonEnter hooks the listed inputs so Enter moves focus
 * along that list, while ProcessCmdKey routes Tab, Shift+Tab and Escape through the same list.
 * Focus moves are chained: SetFocus and obj_KeyDown both lead into GetFocusOnNextControl, which
 * focuses the entry after a given name, so moving back is done by aiming at the entry two places
 * earlier. Allctrls is a shared scratch array that each helper overwrites with its latest
 * Controls.Find result. Every exit path ends in Close(), so a caller reads DrugID or IsAddNew
 * afterwards to learn what happened.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrateFen.Properties;
using DrateFen.Controls;
using DrateFen.BLL;

namespace DrateFen.POS
{
    public partial class OTCSearch : Form
    {
        /// <summary>
        /// Scratch result of the latest Controls.Find call; every navigation helper reassigns it,
        /// so its contents only hold right after the line that set it.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Navigation order by control Name, filled by EnterChange on load; Tab, Shift+Tab and
        /// Enter all move by position in this array, and each entry must match a Name set in the
        /// designer.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// RecordID of the first matching item after a successful search; stays empty on Cancel,
        /// Escape or Add New.
        /// </summary>
        public string DrugID = "";
        /// <summary>
        /// Set to true only by the Add New button.
        /// </summary>
        public bool IsAddNew = false;
        public OTCSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the navigation list before focusing the SKU box; any exception is shown in a
        /// message box instead of stopping the form from opening.
        /// </summary>
        private void POS_Lotto_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = DrateFen.Properties.Resources.Pos;
                EnterChange();
                txtItemSku.Focus();
                txtItemSku.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Set Focus on Current Control by presing Enter Key
        private void ChangeControlonEnter()
        {
            try
            {
                // Controls are found by name anywhere in the form tree, and types are compared by
                // full type-name string, so a subclass of TextBox would match none of the
                // branches.
                foreach (string Controlname in CtrlNames)
                {
                    Allctrls = Controls.Find(Controlname, true);
                    // Names starting with btn or tab get no handlers, so buttons keep their own
                    // click behaviour. The first three characters are read before the Length
                    // check, so a listed name with no matching control, or shorter than three
                    // characters, throws and the catch ends the loop with a message.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    // Only a unique match is wired; a name found in several containers gets no
                    // handlers.
                    if (Allctrls.Length == 1)
                    {
                        // With the current list only txtItemSku reaches any branch, so it alone
                        // gets Enter navigation, highlight on focus and forced upper case.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // TabStop is cleared so Tab order comes only from CtrlNames through
                            // ProcessCmdKey; the Enter and Leave handlers repaint the background
                            // to mark the active field.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += obj_KeyDown;
                            Allctrls[0].Enter += obj_KeyDown_Enter;
                            Allctrls[0].Leave += obj_KeyDown_Leave;
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += obj_KeyDown;
                            Allctrls[0].Enter += obj_KeyDown_Enter;
                            Allctrls[0].Leave += obj_KeyDown_Leave;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += obj_KeyDown;
                            Allctrls[0].Enter += obj_KeyDown_Enter;
                            Allctrls[0].Leave += obj_KeyDown_Leave;
                        }
                        else if (Allctrls[0].GetType().ToString() == "DrateFen.Controls.SearchCombo")
                        {
                            ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += obj_KeyDown;
                            ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
                        {
                            ((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.KeyDown += obj_KeyDown;
                            ((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            Allctrls[0].KeyDown += obj_KeyDown;
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += obj_KeyDown;
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            ((DateTimePicker)Allctrls[0]).KeyDown += obj_KeyDown;
                            ((DateTimePicker)Allctrls[0]).TabStop = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Looks the sender up again by Name and passes the first match to ClsGeneral to paint it
        /// as the current field; the Leave handler below restores it.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        //Set Focus on Current Control
        private void SetFocus(string str)
        {
            try
            {
                // SetFocus does not focus str itself: every branch fakes an Enter key on that
                // control, so obj_KeyDown moves focus to the usable entry after str in CtrlNames.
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
                    // For wrapper controls the inner text box is passed, because obj_KeyDown maps
                    // a wrapper's inner box back to the list through its Parent name.
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
                {
                    obj_KeyDown(((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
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
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(((DateTimePicker)Allctrls[0]), new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Mange Navigation of Currecnt Control by using Shift Tab
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int Currentindex = 0;
            // Only the two message codes checked here are handled; every other message, and any
            // key other than Tab, Shift+Tab or Escape, goes to the base class at the end.
            if ((msg.Msg == 256) || (msg.Msg == 260))
            {

                // Keys flags format as a comma list, so Shift+Tab arrives as the text Tab, Shift;
                // the comparison is exact, so adding Control or Alt falls through to the base
                // handler.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string ctrlname in CtrlNames)
                    {
                        if (ctrlname.Equals(ActiveControl.Name))
                        {
                            // Example: focus on btn______add (index 2) with the search button
                            // usable gives index 0; SetFocus on txtItemSku then advances to the
                            // search button, one step back from where focus started.
                            Currentindex = findPreviouscontrolIndex(i);
                            // -1 means the first entry is the previous one, so it is focused
                            // directly; -2 means nothing earlier is usable, so focus wraps to the
                            // last entry.
                            if (Currentindex == -1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (Currentindex == -2)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            else
                            {
                                SetFocus(CtrlNames[Currentindex]);
                            }
                            return true;
                        }
                        i += 1;
                    }
                    // When the active control is not in CtrlNames the key is still consumed, so
                    // Tab and Shift+Tab do nothing there.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string ctrlname in CtrlNames)
                    {
                        if (ctrlname.Equals(ActiveControl.Name))
                        {
                            // On the last entry, i - (Length - 1) is 0, so focus wraps to the
                            // first; with four names, Tab from btn________Cancel goes to
                            // txtItemSku.
                            if (i == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(Controls.Find(ctrlname, true)[0], Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            // SetFocus on the current name advances to the next usable entry.
                            SetFocus(CtrlNames[i]);
                            return true;
                        }
                        i += 1;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes without setting DrugID or IsAddNew, the same outcome as
                    // Cancel.
                    Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Returns the index two before the previous usable entry, because the caller's SetFocus
        /// advances one step from the index it gets. Hidden or disabled entries are skipped by
        /// recursing one step further back, and a TabPage entry also switches its TabControl to the
        /// page before. Reaching index 0 returns -2; a usable entry at index 0 yields -1.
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
                if ((Allctrls[0].Visible) && (Allctrls[0].Enabled))
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // SelectedIndex is only lowered while above 0, so the first page stays
                        // selected.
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
        /// <summary>
        /// Upper-cases the typed text and puts the caret back at the end, since assigning Text
        /// resets the caret position.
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
                else if (sender.GetType().ToString() == "DrateFen.Controls.SearchCombo")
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
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Get foucs on Next Control based on TabIndex
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            // Walks CtrlNames to the entry named CurrentCtrl and focuses the entry after it. When
            // that next control is hidden or disabled, CurrentCtrl is renamed to it and the loop
            // carries on, so the following iteration matches it and tries the one after. Example:
            // with a, b, c and b disabled, a call for a sets CurrentCtrl to b, and the next
            // iteration moves focus from b to c.
            try
            {
                int i = 0;
                int CurrCtrlIndex = 0;
                foreach (string ctrlname in CtrlNames)
                {
                    if (ctrlname == CurrentCtrl)
                    {
                        CurrCtrlIndex = i + 1;
                        // Past the end of the list nothing happens; wrapping from the last entry
                        // is done only in ProcessCmdKey's Tab branch.
                        if (!(CtrlNames.Length > CurrCtrlIndex))
                            return;
                        Allctrls = Controls.Find(CtrlNames[CurrCtrlIndex], true);
                        // A next control whose name contains tb ends the search with no focus
                        // change, since CurrentCtrl is not moved past it.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        while (true)
                        {
                            CurrCtrlIndex = CurrCtrlIndex + 1;
                            if ((Allctrls[0].Visible) && (Allctrls[0].Enabled))
                            {
                                if (Allctrls.Length == 1)
                                {
                                    // ClsGeneral.setctrlfocus receives both the control being left
                                    // and the one to focus.
                                    ClsGeneral.setctrlfocus(Controls.Find(ctrlname, true)[0], Allctrls[0]);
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
                    i += 1;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Focuses a control directly, using the inner text box for SearchCombo and NumCtrl
        /// wrappers, the same box ChangeControlonEnter hooks; the Shift+Tab wrap cases use this
        /// instead of SetFocus.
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
        //Event handler for all control on keypress event
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter advances; other keys pass through untouched.
                if (e.KeyCode == Keys.Enter)
                {
                    // An inner text box of NumCtrl or SearchCombo is not in CtrlNames, so the
                    // wrapper's Name is used to find its position.
                    if (((Control)sender).Parent.GetType().ToString() == "HLSCustomControl.NumCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "DrateFen.Controls.SearchCombo")
                    {
                        // A SearchCombo only advances while its SetCtr control is hidden, so Enter
                        // does not leave it while SetCtr is shown.
                        if (((SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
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
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Enter Enter key change
        private void EnterChange()
        {
            try
            {
                // Order here is the navigation order; a new field needs its designer Name added at
                // the wanted position, and names starting with btn are reached by Tab but get no
                // Enter handling.
                CtrlNames = new string[] {"txtItemSku",
                                          "btn_______search",
                                          "btn______add",
                                          "btn________Cancel"};
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        #region Button Methods

        //Cancel Button
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves DrugID empty and IsAddNew false.
            Close();
        }

        //Search Button
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Dashes are ignored, so input made only of dashes or spaces counts as empty.
                if (txtItemSku.Text.Replace("-","").Trim()=="")
                {
                    Validation.v.MsgBox("Invalid Barcode/UPC.");
                    txtItemSku.Focus();
                    txtItemSku.SelectAll();
                    return;
                }

                string search = txtItemSku.Text.Replace("-", "").Trim();
                try
                {
                    // Input of 12 or more characters is cut to its first 11; for example
                    // 0-12345-67890-5 becomes 012345678905 after dash removal, then 01234567890,
                    // which still matches that stored 12-digit code as a substring.
                    search = search.Length >= 12 ? search.Substring(0, 11) : search;
                }
                catch
                {

                }
                // Single quotes are doubled so the text stays inside the quoted SQL literals
                // below.
                search = search.Replace("'", "''");

                // Each of the four code columns is matched as a substring, the last one with NULL
                // turned into an empty string, so a short entry can match many items.
                var table = DB.GetData("select * from POS_OneClickItem  where \n" +
                    "(Barcode like '%" + search + "%' or \n" +
                    "UPC like '%" + search + "%' or \n" +
                    "NDC like '%" + search + "%' or \n" +
                    "isnull(McKessoItemNo,'') like '%" + search + "%')");
                if (table.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("OTC Item Not Found.");
                    txtItemSku.Focus();
                    txtItemSku.SelectAll();
                    return;
                }

                // Only the first row is used; the query has no ORDER BY, so with several matches
                // which one comes first is up to the database.
                DrugID = table.Rows[0]["RecordID"].ToString().Trim();
                Close();
            }
            catch (Exception ex)
            {
                // On any error the message is shown and focus returns to the search button,
                // leaving the form open for another try.
                Validation.v.MsgBox(ex.Message);
                btn_______search.Focus();
                btn_______search.Select();
            }
        }
        //Add New Button
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Closes with DrugID still empty, since a successful search would already have closed
            // the form.
            IsAddNew = true;
            Close();
        }

        #endregion

        private void txtItemSku_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return in KeyPress and runs the same search as the
            // Search button; the KeyDown handler hooked by ChangeControlonEnter also reacts to
            // Enter on this box.
            if (e.KeyChar == '\r')
            {
                btnSave_Click(sender, e);
            }
        }
    }
}
