/*
 * Lets the user pick either which visible columns of originalGRDView to print or which distinct
 * values of one of its columns to include, and leaves the choice as a comma-separated string in
 * selectedcolumns. PrintSelectPopup_Load fills dataGridView1 in one of two modes chosen by Column,
 * txtSNo_KeyPress checks rows by serial number, and btnOk_Click turns the checked rows into the
 * result before closing. The Enter Key region makes Enter and Tab walk the controls listed in
 * CtrlNames: a key press on one control is turned into a simulated Enter, which
 * GetFocusOnNextControl answers by focusing the next visible, enabled entry. Allctrls is shared
 * scratch space that every lookup overwrites, so each method reads it right after its own Find
 * call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using System.Data.OleDb;
using DrateFen.Reports;
using DrateFen.Controls;
using HLSCustomControl;

namespace DrateFen
{
    public partial class PrintSelectPopup : Form
    {
        /// <summary>
        /// Upper limit on checked columns in column mode: Load checks this many rows at the start
        /// and OK refuses more. Value mode does not apply it.
        /// </summary>
        public int maxcolallowed=5;
        /// <summary>
        /// Source grid read by Load in both modes; it must be assigned before the form is shown.
        /// </summary>
        public DataGridView originalGRDView;
        /// <summary>
        /// Empty selects column mode. Otherwise it names the column of originalGRDView whose
        /// distinct values are listed.
        /// </summary>
        public string Column="";
        /// <summary>
        /// Names the column of originalGRDView whose value is stored as the Tag of each listed
        /// value and returned by OK in value mode.
        /// </summary>
        public string ColumnID="";

        public PrintSelectPopup()
        {
            InitializeComponent();
        }

        #region Enter Key Function
        /// <summary>
        /// Result of the latest Controls.Find call. Each method overwrites it, so it is only valid
        /// until the next lookup.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Ordered navigation list that Enter and Tab step through. EnterChange sets it during
        /// Load.
        /// </summary>
        string[] CtrlNames ;
        /// <summary>
        /// Hooks Enter handling, focus colouring and upper-casing onto each control in CtrlNames.
        /// The controls lose their TabStop, so moving between them is done by this region rather
        /// than by the native tab order.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string c in CtrlNames)
                {

                    Allctrls = this.Controls.Find(c, true);
                    // Buttons and tab pages keep their default behaviour. SetFocus still reaches
                    // them by their name prefix.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;

                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;

                    }
                    if (Allctrls.Length == 1)
                    {
                        // Compares the exact runtime type name, so a control derived from one of
                        // these types matches no branch.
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
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Looks the sender up by name and passes the first match to ClsGeneral for colouring on
        /// focus. Leave below does the same with the other ClsGeneral call.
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
        /// Moves focus to the entry after the named control by faking an Enter key on it, so
        /// obj_KeyDown and GetFocusOnNextControl choose the target. Any exception is shown in a
        /// message box.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                // Checked before the type branches, so a control named "btn..." or "tab..." is
                // sent Enter whatever its type.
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
                    // Composite controls are sent the key through their inner text box.
                    // obj_KeyDown then resolves the parent's name from it.
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
                {
                    obj_KeyDown(((NumCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0],  new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown((DateTimePicker)Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Takes over Tab and Shift+Tab whenever the active control is in CtrlNames and returns
        /// true so the form does not move focus again. Other keys, or an active control outside the
        /// list, fall through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            int i = 0;
            int j = 0;
            // 0x100 and 0x104 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages.
            if ((msg.Msg == 0x100) || (msg.Msg == 0x104))
            {
                // Keys.Tab | Keys.Shift formats as "Tab, Shift", so this matches Shift+Tab only.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;

                    foreach (string str in CtrlNames)
                    {
                        if (((str).Equals(this.ActiveControl.Name)))
                        {
                            // j is two positions before the target, because SetFocus(j) advances
                            // to j+1. Example: with btnCancel active (i=2), btnOk at 1 is visible,
                            // so j=0, and SetFocus("txtSNo") lands on btnOk.
                            j = findPreviouscontrolIndex(i);
                            if (j == -1)
                            {
                                // -1 means the target is entry 0. Nothing comes before it to
                                // simulate Enter on, so it is focused directly.
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (j < -1)
                            {
                                // A value below -1 comes from the first entry. Shift+Tab there
                                // wraps to the last control in CtrlNames.
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length-1], true)[0]);
                            }
                            else
                            {
                                // Simulating Enter on entry j moves focus to the control after it,
                                // which is the intended previous control.
                                SetFocus(CtrlNames[j]);
                            }
                            return true;
                        }
                        i++;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;

                    foreach (string str in CtrlNames)
                    {
                        if (((str).Equals(this.ActiveControl.Name)))
                        {
                            if (i == CtrlNames.Length - 1)
                            {
                                // i - (Length - 1) is 0 here, so Tab on the last entry wraps to
                                // the first.
                                setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            // Simulating Enter on the current control moves focus to the next
                            // visible, enabled entry. Example: Tab on btnOk focuses btnCancel.
                            SetFocus(CtrlNames[i]);
                            return true;
                        }
                        i++;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Returns the index two below the nearest visible, enabled control before currentIndex, or
        /// -2 when currentIndex is 0. Hidden or disabled entries are skipped by recursing one step
        /// further back.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // On reaching a tab page, the owning TabControl moves to the previous
                        // page, unless it is already on the first, and the search continues before
                        // that page.
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        // Two below currentIndex, so that the caller's simulated Enter on that
                        // index lands on currentIndex - 1.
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
        /// Upper-cases the sender's text. Assigning Text moves the caret, so Select(length, 0) puts
        /// it back at the end and typing continues where it was.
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
                    ((NumCtrl)Allctrls[0]).textBox1.Text = ((NumCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((NumCtrl)Allctrls[0]).textBox1.Select(((NumCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the first later entry that is visible and
        /// enabled. Nothing happens when the control is last or not listed.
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
                        j = i + 1;
                        // No entry follows the current control, so focus stays where it is.
                        if (!(CtrlNames.Length > j))
                            return;
                        Allctrls = this.Controls.Find(CtrlNames[j], true);

                        // Names containing "tb" are passed over without taking focus.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        else
                        {
                            while (true)
                            {
                                j++;
                                // A hidden or disabled candidate becomes the new CurrentCtrl, so
                                // the outer loop matches it on its next pass and tries the entry
                                // after it.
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
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            }
                        }
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Composite controls take focus in their inner text box. Anything else is focused
        /// directly.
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
                ((NumCtrl)ctrl).textBox1.Focus();
                ((NumCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }
        /// <summary>
        /// On Enter, moves focus onward from the sender. For a text box inside NumCtrl or
        /// SearchCombo, the parent's name is used, because CtrlNames lists the composite control.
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
                    else if (((Control)sender).Parent.GetType().ToString() == "DrateFen.Controls.SearchCombo")
                    {
                        // Enter does not move focus while the SearchCombo's SetCtr control is
                        // visible.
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
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets the navigation order used by Enter, Tab and Shift+Tab, then hooks handlers onto the
        /// listed controls. Load calls it first.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                // Of these, only txtSNo gets handlers; the buttons are reached through their "btn"
                // prefix.
                CtrlNames = new string[] { "txtSNo", "btnOk", "btnCancel" };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
            }
        }
        #endregion
        /// <summary>
        /// Result read after the form closes. It holds column names in column mode, ColumnID values
        /// in value mode, and stays empty after Cancel.
        /// </summary>
        public string selectedcolumns = "";
        /// <summary>
        /// Builds the selection grid from originalGRDView, choosing the mode by whether Column is
        /// empty.
        /// </summary>
        private void PrintSelectPopup_Load(object sender, EventArgs e)
        {
            EnterChange();
            if (Column == "")
            {
                selectedcolumns = "";

                int count = 1;

                // Only visible columns are listed and numbered. Example: columns A (visible), B
                // (hidden) and C (visible) give rows 1:A and 2:C.
                foreach (DataGridViewColumn col in originalGRDView.Columns)
                {
                    if (originalGRDView.Columns[col.Name].Visible)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["Sno"].Value = count.ToString();
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["ColumnName"].Value = col.Name;
                        count++;
                    }
                }
                // ReadOnly and the widths are set after DgvSetting, so these values are the ones
                // in effect for the check box column.
                ClsGeneral.DgvSetting(dataGridView1, false, "", "Select");
                dataGridView1.ReadOnly = false;
                dataGridView1.Columns["Select"].ReadOnly = false;
                dataGridView1.Columns["Select"].Width = 100;
                dataGridView1.Columns["SNo"].Width = 50;
                dataGridView1.EndEdit();
                count = 1;
                // Pre-checks the first maxcolallowed rows and tints each of their cells with the
                // grid's selection colour.
                foreach (DataGridViewRow rw in dataGridView1.Rows)
                {
                    if (count > maxcolallowed)
                    {
                        break;
                    }
                    rw.Cells["Select"].Value = true;

                    foreach (DataGridViewColumn col in dataGridView1.Columns)
                    {
                        rw.Cells[col.Name].Style.BackColor = dataGridView1.DefaultCellStyle.SelectionBackColor;
                    }

                    count++;
                }

            }
            else
            {
                string Spliquery = "";
                string Spliquery2 = "";
                // Collects the distinct Column values in the order first seen, and keeps the
                // ColumnID from the row where each value first appears, joined by "#Sep#".
                foreach (DataGridViewRow rw in originalGRDView.Rows)
                {
                    // Wrapping both sides in "#Sep#" matches whole values only, so "X" is not
                    // treated as already present inside "AX".
                    if (!("#Sep#" + Spliquery).Contains("#Sep#" + rw.Cells[Column].Value.ToString() + "#Sep#"))
                    {
                        Spliquery = Spliquery + rw.Cells[Column].Value.ToString() + "#Sep#";
                        // Example: rows (X,10), (Y,20), (X,30) give "X#Sep#Y#Sep#" and
                        // "10#Sep#20#Sep#"; the id 30 of the repeated X is dropped.
                        Spliquery2 = Spliquery2 + rw.Cells[ColumnID].Value.ToString() + "#Sep#";
                    }        
                }
                if(Spliquery!="")
                {
                    // Strips the trailing "#Sep#", which is five characters long.
                    Spliquery = Spliquery.Remove(Spliquery.Length-5,5);
                    Spliquery2 = Spliquery2.Remove(Spliquery2.Length - 5, 5);
                }
                selectedcolumns = "";

                int count = 1;
                string[] arr2=new string[1];
                arr2[0] = "#Sep#";
                // The id list splits in step with the value list, so arri[count-1] is the id of
                // the same row. An empty source splits into one empty string, which gives a single
                // blank row.
                string[] arri = Spliquery2.Split(arr2, StringSplitOptions.None);
                foreach (string rowr in Spliquery.Split(arr2, StringSplitOptions.None))
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["Sno"].Value = count.ToString();
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["ColumnName"].Value = rowr;
                        // The id is kept in the cell's Tag so OK can return ids while the grid
                        // shows values.
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["ColumnName"].Tag = arri[count-1];
                        count++;
                    }
                // The header shows the name of the filtered column instead of "ColumnName".
                dataGridView1.Columns["ColumnName"].HeaderText = Column;
                ClsGeneral.DgvSetting(dataGridView1, false, "", "Select,SNo");
                dataGridView1.ReadOnly = false;
                dataGridView1.Columns["Select"].ReadOnly = false;
                dataGridView1.Columns["Select"].Width = 50;
                dataGridView1.Columns["SNo"].Width = 40;
                dataGridView1.EndEdit();
            }
            // Starts the user in the serial number box.
            txtSNo.Focus();
            txtSNo.Select();
        }

        /// <summary>
        /// Clears the result so the caller sees no selection.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            selectedcolumns = "";
            this.Close();
        }

        /// <summary>
        /// Builds selectedcolumns from the checked rows and closes, except when column mode exceeds
        /// maxcolallowed.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits a check box edit that is still in progress, so the last click counts.
            dataGridView1.EndEdit();
            selectedcolumns = "";
            if (Column == "")
            {
                // The checked ColumnName values come back from ClsGeneral.GetCheckedDetail as a
                // comma-separated string.
                selectedcolumns = ClsGeneral.GetCheckedDetail(dataGridView1, "select", "ColumnName");
                string[] cells = selectedcolumns.Split(new Char[] { Convert.ToChar(",") });
                // Too many columns keeps the dialog open with focus in the find box, so the user
                // can enter a new serial list.
                if (cells.Length > maxcolallowed)
                {
                    Validation.v.MsgBox("Only " + maxcolallowed.ToString() + " Columns are allowed to print");
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                    return;
                }
            }
            else
            {
                for (int i = 0; i <= dataGridView1.Rows.Count - 1; i++)
                {
                    // FormattedValue is used because it is a bool even for a check box cell that
                    // was never set.
                    if ((bool)dataGridView1.Rows[i].Cells["select"].FormattedValue == true)
                    {
                        selectedcolumns = selectedcolumns + dataGridView1.Rows[i].Cells["ColumnName"].Tag.ToString() + ",";
                    }
                }
                // Removes the trailing comma. Example: X and Y checked gives "10,20".
                if (selectedcolumns.Length > 0)
                    selectedcolumns = selectedcolumns.Remove(selectedcolumns.Length - 1);
            }
            this.Close();
        }

        /// <summary>
        /// On Enter, replaces the current checks with the rows whose SNo appears in the
        /// comma-separated list typed into txtSNo.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Passes the row count to ClsGeneral before the check below.
                ClsGeneral.MaxRowCount = dataGridView1.Rows.Count;
                // Rows change only when ClsGeneral.MultipleSearchSN0_1 returns true for the text.
                if (ClsGeneral.MultipleSearchSN0_1(txtSNo))
                {
                    dataGridView1.EndEdit();
                    foreach (DataGridViewRow rw in dataGridView1.Rows)
                    {
                        // Every row is unchecked first, so the typed list replaces the selection
                        // rather than adding to it.
                        rw.Cells["select"].Value = false;
                    }
                    // Trailing commas are trimmed before splitting. Example: "1,3," checks rows 1
                    // and 3, and a number with no matching SNo checks nothing.
                    string[] con = txtSNo.Text.TrimEnd(',').Split(',');
                    if (con.Length != 0)
                    {
                        foreach (string c in con)
                        {
                            foreach (DataGridViewRow rw in dataGridView1.Rows)
                            {
                                if (c.ToString() == rw.Cells["SNo"].Value.ToString())
                                {
                                    rw.Cells["select"].Value = true;
                                }
                            }
                        }
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard focus gets the same look as mouse hover. The Designer also wires btnCancel to
        /// these four handlers.
        /// </summary>
        private void btnOk_Enter(object sender, EventArgs e)
        {
            btnOk_MouseEnter(sender, e);
        }

        private void btnOk_Leave(object sender, EventArgs e)
        {
            btnOk_MouseLeave(sender, e);
        }

        private void btnOk_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the normal look by passing the button's current Enabled state to
        /// ClsGeneral.EnabledButton.
        /// </summary>
        private void btnOk_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
    }
}
