/*
 * Shows a daily POS batch report for a date range, a user and a PC. The grid rows come from
 * GetBatchData. The cash, card, cheque, debit, change and Terminal2 totals come from two separate
 * grouped queries on pos_payment and pos_cashledger, and the discount total is summed from the
 * grid rows. The constructor checks rights before any control is built, and Load then fills the
 * user and PC lists, wires keyboard handlers for the names in CtrlNames and runs a first report
 * for the server's current date. The fields dt and the total fields carry the last Load or
 * Generate into printing, and keyboard movement is split between ProcessCmdKey (Tab, Shift+Tab,
 * Escape, paging) and obj_KeyDown (Return).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using DrateFen.Controls;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;

namespace DrateFen
{
    /// <summary>
    /// One form owns the filters, the grid, the totals and the print state, and its handlers share
    /// those fields instead of passing values between them.
    /// </summary>
    public class POS_BatchReport : Form
    {
        /// <summary>
        /// Grid table from the most recent GetBatchData call. calculateTotal declares its own local
        /// dt, so the totals queries never replace this one.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Scratch array reused by every lookup through Controls.Find. Each method overwrites it,
        /// so its contents only hold right after the call that filled it.
        /// </summary>
        Control[] Allctrls ;
        /// <summary>
        /// Ordered control names used for Tab, Shift+Tab and Return navigation. It stays null until
        /// EnterChange runs from Load, and ProcessCmdKey loops over it.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// Scratch result of DataTable.Select in calculateTotal, reused for each payment type in
        /// turn.
        /// </summary>
        DataRow[] drSelect;
        /// <summary>
        /// Rights string filled by CheckUserRights. It is public, so callers can read it after
        /// construction.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Crystal report objects, replaced with new instances on each printDailyBatchReport call.
        /// </summary>
        ReportDocument crReportDocument;
        Reportview objReportview;
        /// <summary>
        /// Data access object whose GetBatchData supplies the grid rows for Load and Generate.
        /// </summary>
        DrateFen.BLL.POS.RxPOSOpeningBalence objBatch = new DrateFen.BLL.POS.RxPOSOpeningBalence();
        /// <summary>
        /// Running totals. calculateTotal resets and fills all of them except DiscountTotal, which
        /// dgvsetting owns. printDailyBatchReport reads them, so printed totals match the last run.
        /// </summary>
        decimal CCTotal = 0, DebitTotal = 0, ChkTotal =0, CashTotal=0, ChangeTotal =0, DiscountTotal = 0, Termilal2Total =0;
        /// <summary>
        /// AllVisibleColumns lists, comma-terminated, the columns hidden for one grid print so
        /// EndPrint can restore them. PrinterName starts empty and is set the first time the print
        /// dialog returns OK.
        /// </summary>
        String AllVisibleColumns="", PrinterName="";

        /// <summary>
        /// Container for designer components such as toolTip1, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Panel grpHeader;
        private Button btnCancel;
        private Label lblBatch;
        private Button btnPrintSummary;
        private Button btnGenerate;
        /// <summary>
        /// Grid bound to dt. dgvsetting expects the column names that GetBatchData returns.
        /// </summary>
        private DataGridView dgvBatchCash;
        private ToolTip toolTip1;
        private Label lblTotal;
        /// <summary>
        /// Shared by the grid print path, which draws its pages, and by printDialog1, whose chosen
        /// printer, copies and page range stay on it for later report prints.
        /// </summary>
        private PrintDocument printDocument1;
        private Label lblCash;
        private Label lblCheck;
        private Label lblCC;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private DateTimePicker dtpTo;
        private DateTimePicker dtpFrom;
        private Label label7;
        private Label lblChange;
        private Button btnPrint;
        private PrintDialog printDialog1;
        private Label label8;
        private Label lblDiscount;
        private Label label9;
        private Label lblDebit;
        /// <summary>
        /// Caption and value for the Terminal2 total. They are hidden by default and shown only by
        /// calculateTotal when that payment type is active.
        /// </summary>
        private Label lblTer;
        private Label lblTerminal2;
        /// <summary>
        /// Bound to rx_user rows with Recordid as the value. Index 0 is the placeholder for all
        /// users.
        /// </summary>
        private ComboBox cmbUser;
        private Label label10;
        private Label label11;
        /// <summary>
        /// Bound to distinct computer names. It is not in CtrlNames, so only its Enter and Leave
        /// recolor handlers are wired.
        /// </summary>
        private ComboBox cmbPC;

        /// <summary>
        /// The form may be left closed after construction. Callers can see that through Tag, which
        /// holds the boolean result of the rights check.
        /// </summary>
        public POS_BatchReport()
        {
            try
            {
                // Tag carries the rights result. When it is false the form closes before
                // InitializeComponent, so no controls are created.
                this.Tag = CheckUserRights();
                if ((bool)this.Tag == false)
                { this.Close(); }
                else
                { InitializeComponent(); }
            }
            catch (Exception ex)
            {
                // Errors from the rights check or from InitializeComponent are logged and shown,
                // and construction still completes.
                Errorlog.WriteError("POS_BatchReport", "POS_BatchReport", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Fetches the rights string for this form's key into Flag and turns it into a yes or a no.
        /// An exception counts as no.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // Only FullAccess or ReadOnly open the form. Any other value, including empty, is
                // refused.
                Flag = ClsGeneral.GetUserRights("199");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    // The message is shown here, so the constructor closes the form without any
                    // further notice.
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS_BatchReport", "CheckUserRights", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                // A failed lookup returns false, so the form closes just as it does for a user
                // without rights.
                return false;
            }
        }



        /// <summary>
        /// Attaches the keyboard and color handlers to each control named in CtrlNames. Handlers
        /// are added with +=, so each extra call would run every handler once more per key.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                // Controls.Find with true also searches nested containers, which matters because
                // most inputs sit inside grpHeader. A name with no match leaves Allctrls empty,
                // Allctrls[0] throws and the catch ends the whole loop.
                foreach (string eachCtrlname in CtrlNames)
                {
                    // Get All Controls
                    Allctrls = Controls.Find(eachCtrlname, true);
                    // Substring(0, 3) needs names of at least three characters. Names starting
                    // with btn or tab get no handlers, so ProcessCmdKey alone moves focus off
                    // them.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    else
                    {
                        // A name matched by several controls gets no handlers. Date pickers and
                        // check boxes get only Return navigation, without recolor. For SearchCombo
                        // and NumCtrl the handler goes on the inner textbox, where the keys
                        // arrive, and obj_KeyDown maps it back through Parent.
                        if (Allctrls.Length == 1)
                        {
                            // Types are compared by their full name, so a subclass of these
                            // controls gets no handlers.
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                            {
                                // TabStop is turned off so the default Tab order never runs. Focus
                                // moves only through ProcessCmdKey and obj_KeyDown.
                                Allctrls[0].TabStop = false;
                                // Return from this box reaches obj_KeyDown, which moves focus
                                // along CtrlNames.
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                                // Entering and leaving swap the highlight color through the two
                                // shared helpers.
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
                                // Combo boxes get the same three handlers as text boxes, but their
                                // casing is not changed.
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
                            else
                            {
                            }
                        }
                        else
                        { }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the loop, so controls later in CtrlNames keep their default
                // keys.
                Validation.v.MsgBox(ex.Message);
                DrateFen.BLL.Errorlog.WriteError("ChargeAccountStatement", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Looks up the control by name and recolors the first match, so control names must be
        /// unique on the form.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            // Restores the normal back color through the shared helper, undoing the highlight from
            // obj_KeyDown_Enter.
            ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        // To Set Focus on control when Return press from previous control
        private void SetFocus(string str)
        {
            // Does not focus str itself. Each branch simulates Return on it, and
            // GetFocusOnNextControl turns that into focus on the next usable control.
            // ProcessCmdKey relies on this one-step offset.
            try
            {
                Allctrls = Controls.Find(str, true);
                // Button and tab names are checked by their prefix before any type test.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "Controls.SearchCombo")
                {
                    // Composite controls pass their inner textbox, so obj_KeyDown sees the
                    // composite as Parent and navigates by the composite's name.
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
                {
                    obj_KeyDown(((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged, and focus stays where it was.
                Validation.v.MsgBox(ex.Message);
                DrateFen.BLL.Errorlog.WriteError("ChargeAccountStatement", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Handles keys before the focused control sees them. Returning true marks a key as
        /// handled, so Tab, Shift+Tab, Escape, PageUp and PageDown never reach the controls.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // i counts the position of the active control in CtrlNames, and j receives the target
            // from findPreviouscontrolIndex.
            int i = 0, j = 0;
            // 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN, so Alt combinations reach these
            // checks as well.
            if (msg.Msg == 0x100 || msg.Msg == 0x0104)
            {
                // Keys.Tab | Keys.Shift renders as "Tab, Shift" through Enum.ToString, so this
                // string test catches Shift+Tab and the next test catches plain Tab only.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    // Get current Focus Control on active form and set
                    foreach (string CurrentCtrl in CtrlNames)
                    {
                        if (CurrentCtrl.Equals(ActiveControl.Name))
                        {
                            // findPreviouscontrolIndex returns the index before the target,
                            // because SetFocus simulates Return on that control and Return moves
                            // one step forward. Example: at btnGenerate (3) with cmbUser (2)
                            // visible, it returns 1, and Return on dtpTo lands on cmbUser.
                            j = findPreviouscontrolIndex(i);
                            // set focus on previous control
                            if (j == -1)
                            {
                                // A j of -1 means the target is CtrlNames[0], which has no earlier
                                // entry to simulate Return on, so it is focused directly. Example:
                                // from dtpTo (1) with dtpFrom usable, the walk returns -1.
                                ClsGeneral.setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else
                            {
                                // -2 means the walk ran past the start, so focus wraps to the last
                                // name. Example: from dtpFrom (0) the walk returns -2 and
                                // btnCancel gets focus.
                                if (j > -2)
                                {
                                    // SetFocus on index j lands one step later, on the intended
                                    // previous control.
                                    SetFocus(CtrlNames[j]);
                                }
                                else
                                {
                                    ClsGeneral.setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                }
                            }
                            return true;
                        }
                        i++;
                    }
                    // Tab is swallowed even when the active control is not in CtrlNames, such as
                    // cmbPC or the grid, so those controls do not pass Tab on.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string CurrentCtrl in CtrlNames)
                    {
                        if (CurrentCtrl.Equals(ActiveControl.Name))
                        {
                            if (i == CtrlNames.Length - 1)
                            {
                                // i - (Length - 1) is always 0 here, so Tab on the last control
                                // wraps to the first.
                                ClsGeneral.setctrlfocus(Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            // Simulating Return on the current control makes GetFocusOnNextControl
                            // pick the next visible, enabled control.
                            SetFocus(CtrlNames[i]);
                            return true;
                        }
                        i++;
                    }
                    return true;
                }
                else if (keyData == Keys.Escape)
                {
                    // Escape closes the form from any control, the grid included.
                    Close();
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // Paging keys scroll the grid by one row whichever control has focus. An empty
                    // grid is skipped because FirstDisplayedScrollingRowIndex needs an existing
                    // row.
                    if (dgvBatchCash.Rows.Count > 0)
                    {
                        if (dgvBatchCash.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            // Already at the top, the index stays at 0.
                            dgvBatchCash.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvBatchCash.FirstDisplayedScrollingRowIndex >= dgvBatchCash.Rows.Count - 1)
                        {
                            dgvBatchCash.FirstDisplayedScrollingRowIndex
                           = (dgvBatchCash.FirstDisplayedScrollingRowIndex) - 1;
                        }
                        else
                        {
                            dgvBatchCash.FirstDisplayedScrollingRowIndex
                               = (dgvBatchCash.FirstDisplayedScrollingRowIndex) - 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    if (dgvBatchCash.Rows.Count > 0)
                    {
                        // From the top, the grid moves one row down when it has more than one row.
                        if (dgvBatchCash.FirstDisplayedScrollingRowIndex <= 0 && dgvBatchCash.Rows.Count > 1)
                        {
                            dgvBatchCash.FirstDisplayedScrollingRowIndex
                               = (dgvBatchCash.FirstDisplayedScrollingRowIndex) + 1;
                        }
                        else if (dgvBatchCash.FirstDisplayedScrollingRowIndex >= dgvBatchCash.Rows.Count - 1)
                        {
                            // At or past the last row, the index is held at Rows.Count - 1.
                            dgvBatchCash.FirstDisplayedScrollingRowIndex
                               = (dgvBatchCash.Rows.Count - 1);
                        }
                        else
                        {
                            dgvBatchCash.FirstDisplayedScrollingRowIndex
                              = (dgvBatchCash.FirstDisplayedScrollingRowIndex) + 1;
                        }
                    }
                    return true;
                }
            }
            // Every other key, Return included, takes the default path. Return then reaches the
            // obj_KeyDown handlers.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks back from currentIndex past hidden or disabled controls. A TabPage steps its
        /// TabControl back one tab and keeps walking. The result is the target index minus one, and
        /// it is -2 when the walk runs off the start.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // Nothing comes before index 0, so -2 signals that the walk ran off the start.
            if (currentIndex == 0)
            {
                return (currentIndex - 2);
            }
            else
            {
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                // The first visible, enabled predecessor is the target, and the value returned is
                // one below its index.
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // Stepping back onto a TabPage moves its TabControl one tab to the left,
                        // unless it is already on the first tab, and then the walk goes on.
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex -= 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        return (currentIndex - 2);
                    }
                }
                else
                {
                    // A hidden or disabled predecessor is skipped. Example: from btnGenerate (3)
                    // with cmbUser hidden, the walk reaches dtpTo (1) and returns 0. Return on
                    // dtpFrom then focuses dtpTo.
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        /// <summary>
        /// Uppercases the sender's text and puts the caret at the end, so typing goes on after the
        /// last character.
        /// </summary>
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
                DrateFen.BLL.Errorlog.WriteError("ChargeAccountStatement", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        // Find Name of Control on Give Focus or Next Enable Control
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            // i tracks the position in CtrlNames, and j the candidate after the current control.
            try
            {
                int i = 0, j = 0;

                // Get current Focus Control on active form and set
                foreach (string str in CtrlNames)
                {
                    // Only the entry equal to CurrentCtrl starts a search. Once a hidden control
                    // is met, CurrentCtrl is replaced, and a later entry matches instead.
                    if (str == CurrentCtrl)
                    {
                        j = i + 1;
                        // Return on the last name in CtrlNames does nothing. Unlike Tab, it does
                        // not wrap.
                        if (CtrlNames.Length <= j)
                        {
                            return;
                        }
                        // Allctrls is refilled from the candidate name, and the checks below read
                        // it.
                        Allctrls = Controls.Find(CtrlNames[j], true);
                        // Names containing "tb" are passed over by moving on to the next CtrlNames
                        // entry.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        // A hidden or disabled next control is not skipped here. Its name replaces
                        // CurrentCtrl, and the outer loop then matches it further on and moves
                        // past it. That only works if hidden controls come later in CtrlNames than
                        // the control being left.
                        while (true)
                        {
                            j++;
                            // Focus moves only to a control that is visible, enabled and found
                            // under exactly one name.
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    // setctrlfocus receives the control itself, so a composite
                                    // listed in CtrlNames is focused as a whole.
                                    ClsGeneral.setctrlfocus(Allctrls[0]);
                                    return;
                                }
                                else
                                { }

                            }
                            else
                            {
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
                DrateFen.BLL.Errorlog.WriteError("ChargeAccountStatement", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        // To Move to next control or save data on return key press
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Return moves focus. Any other key is left to the control.
                if (e.KeyCode == Keys.Return)
                {
                    // For keys raised by a composite's inner textbox the parent's name is used,
                    // because CtrlNames lists the composite and not its textbox.
                    if (((Control)sender).Parent.GetType().ToString() == "HLSCustomControl.NumCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "Controls.SearchCombo")
                    {
                        // While the SearchCombo's SetCtr is visible, Return stays in the combo and
                        // focus does not move.
                        if (((SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    { GetFocusOnNextControl(((Control)sender).Name); }
                }
            }
            catch (Exception ex)
            {
                DrateFen.BLL.Errorlog.WriteError("ChargeAccountStatement", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// Sets the navigation order and wires the handlers. Load calls it once, after the combos
        /// are filled.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                // This order defines both Tab and Return navigation. Every name must exist on the
                // form, or Allctrls[0] throws and the message box shows.
                CtrlNames = new string[] { "dtpFrom", "dtpTo", "cmbUser", "btnGenerate", "btnPrint", "btnCancel" };
                // Runs after CtrlNames is assigned because ChangeControlonEnter walks that array.
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("HLS.ChargeAccountStatement", "EnterControl", ex.Message, ex);
            }
        }


        /// <summary>
        /// Fills the total labels for the given MM/dd/yyyy dates and the current user and PC
        /// choices. Each total is the pos_payment sum plus the pos_cashledger net for the same
        /// type, read from two grouped queries.
        /// </summary>
        private void calculateTotal(string fromDate, string toDate)
        {
            try
            {
                // Labels are zeroed first, so a failing query leaves 0 on screen instead of the
                // previous run's figures.
                lblCash.Text = "0";
                lblCC.Text = "0";
                lblChange.Text = "0";
                lblCheck.Text = "0";
                lblTotal.Text = "0";
                // DiscountTotal is not reset here. dgvsetting resets it and sums it from the grid
                // rows.
                CCTotal = 0; ChkTotal = 0; CashTotal = 0; ChangeTotal = 0; DebitTotal = 0; Termilal2Total = 0;
                // PCNameMode is a SQL fragment appended to both queries in both branches. The
                // chosen PC name has its single quotes doubled, so it stays inside its string
                // literal.
                string query = "", query2 = "", PCNameMode="";

                // Index 0 is the "-- All --" row added in FillPC. "All" still keeps only rows with
                // a non-empty ComputerName.
                if (cmbPC.SelectedIndex > 0)
                    PCNameMode = " and ComputerName='" + cmbPC.SelectedValue.ToString().Trim().Replace("'", "''") + "'";
                else
                    PCNameMode = " and ComputerName!=''";

                // Index 0 is the "-- All --" row added in FillUser, so no CreatedBy filter is
                // added.
                if (cmbUser.SelectedIndex <= 0)
                {
                    // Style 101 drops the time of day, so both bounds compare whole days and
                    // toDate is inclusive. A sale at 23:59 on toDate is counted.
                    query = "select PaymentType,convert(varchar(max), sum(convert(money, amount))) as 'Amount' "
                          + " from pos_payment "
                          + " where isnull(isreturned,0)!='1' "+PCNameMode
                          + " and convert(datetime,convert(varchar(15),CreatedDate,101)) >='" + fromDate + "' "
                          + " and convert(datetime,convert(varchar(15),CreatedDate,101)) <=' " + toDate + "' "
                          + "group by PaymentType";

                    // Ledger descriptions are normalized before grouping. The row's own debit
                    // text, colons and commas are removed, then the result is trimmed and
                    // uppercased. Amount is total credit minus total debit per description.
                    query2 = "select Paymentmodedesc,convert(varchar(max), (sum(convert(money, Credit))-sum(convert(money, debit)))) as 'Amount' "
                             + " from ( select Credit,debit,upper(ltrim(rtrim(replace(replace(replace(Paymentmodedesc,debit,''),':',''),',','')))) Paymentmodedesc  from pos_cashledger "
                             + " where description !='1' "+ PCNameMode
                             + " and convert(datetime,convert(varchar(15),CreatedDate,101)) >=convert(datetime,'" + fromDate.Trim() + "') "
                             + " and convert(datetime,convert(varchar(15),CreatedDate,101)) <=convert(datetime,'" + toDate.Trim() + "') "
                             + " ) abc group by Paymentmodedesc";
                }
                else
                {
                    // With a user chosen, both queries also filter CreatedBy by the selected
                    // Recordid, with quotes doubled the same way.
                    query = "select PaymentType,convert(varchar(max), sum(convert(money, amount))) as 'Amount' "
                        + "from pos_payment where isnull(isreturned,0)!='1' and convert(datetime,convert(varchar(15),CreatedDate,101)) >='" + fromDate + "' "
                        + " and convert(datetime,convert(varchar(15),CreatedDate,101)) <=' " + toDate + "' "
                        + " and CreatedBy='" + cmbUser.SelectedValue.ToString().Trim().Replace("'", "''") + "' "
                        + PCNameMode + "  group by PaymentType";

                    query2 = "select Paymentmodedesc,convert(varchar(max), (sum(convert(money, Credit))-sum(convert(money, debit)))) as 'Amount' "
                            + " from ( select Credit,debit,upper(ltrim(rtrim(replace(replace(replace(Paymentmodedesc,debit,''),':',''),',','')))) Paymentmodedesc from pos_cashledger "
                            + " where description !='1' "
                            + " and convert(datetime,convert(varchar(15),CreatedDate,101)) >=convert(datetime,'" + fromDate.Trim() + "') "
                            + " and convert(datetime,convert(varchar(15),CreatedDate,101)) <=convert(datetime,'" + toDate.Trim() + "') "
                            + " and CreatedBy='" + cmbUser.SelectedValue.ToString().Trim().Replace("'", "''") + "' " + PCNameMode + ") abc group by Paymentmodedesc";
                }

                // Local tables, so the field dt bound to the grid is not touched here.
                DataTable dt = DrateFen.BLL.DB.GetData(query);
                DataTable dt2 = DrateFen.BLL.DB.GetData(query2);
                // Each query groups by type, so a type matches at most one row. A type with no
                // rows leaves its total unchanged.
                drSelect = dt.Select("PaymentType='CASH'");
                if (drSelect.Length == 1)
                {
                    // Sums come back as varchar and are parsed with Convert.ToDecimal. A
                    // non-numeric value throws into the outer catch.
                    CashTotal += Convert.ToDecimal(drSelect[0][1].ToString().Trim());
                }
                drSelect = dt2.Select("Paymentmodedesc='CASH'");
                if (drSelect.Length == 1)
                {
                    CashTotal += Convert.ToDecimal(drSelect[0][1].ToString().Trim());
                }


                // The cheque total is payment rows typed CHEQUE plus the ledger net for CHEQUE.
                drSelect = dt.Select("PaymentType='CHEQUE'");
                if (drSelect.Length == 1)
                {
                    ChkTotal += Convert.ToDecimal(drSelect[0][1].ToString().Trim());
                }
                // DataTable.CaseSensitive defaults to false, so 'Cheque' matches the uppercased
                // ledger value CHEQUE.
                drSelect = dt2.Select("Paymentmodedesc='Cheque'");
                if (drSelect.Length == 1)
                {
                    ChkTotal += Convert.ToDecimal(drSelect[0][1].ToString().Trim());
                }

                // The card total uses the payment type CC and the ledger text CreditCard.
                drSelect = dt.Select("PaymentType='CC'");
                if (drSelect.Length == 1)
                {
                    CCTotal += Convert.ToDecimal(drSelect[0][1].ToString().Trim());
                }
                drSelect = dt2.Select("Paymentmodedesc='CreditCard'");
                if (drSelect.Length == 1)
                {
                    CCTotal += Convert.ToDecimal(drSelect[0][1].ToString().Trim());
                }
                // Credit card returns are subtracted. Example: CC 250.00 plus ledger CreditCard
                // 50.00 minus CCReturned 30.00 gives 270.00.
                drSelect = dt.Select("PaymentType='CCReturned'");
                if (drSelect.Length == 1)
                {
                    CCTotal -= Convert.ToDecimal(drSelect[0][1].ToString().Trim());
                }


                // The debit card total combines the payment type DebitCard and the ledger text
                // DebitCard.
                drSelect = dt.Select("PaymentType='DebitCard'");
                if (drSelect.Length == 1)
                {
                    DebitTotal += Convert.ToDecimal(drSelect[0][1].ToString().Trim());
                }
                drSelect = dt2.Select("Paymentmodedesc='DebitCard'");
                if (drSelect.Length == 1)
                {
                    DebitTotal += Convert.ToDecimal(drSelect[0][1].ToString().Trim());
                }

                drSelect = dt.Select("PaymentType='CHANGE'");
                if (drSelect.Length == 1)
                {
                    // Change is assigned, not added, and comes only from pos_payment.
                    ChangeTotal = Convert.ToDecimal(drSelect[0][1].ToString().Trim());
                }
                // Change is folded into cash after both cash sources. Example: payments 100.00
                // plus ledger 20.00 plus a CHANGE sum of -5.00 shows cash as 115.00.
                CashTotal += ChangeTotal;

                // The value is already a string when it is formatted, so {0:0.00} has no effect.
                // The label shows the decimal's own digits with every minus sign removed, so -12.5
                // shows as 12.5.
                lblCash.Text = string.Format("{0:0.00}", CashTotal.ToString().Replace("-", ""));
                lblCC.Text = string.Format("{0:0.00}", CCTotal.ToString().Replace("-", ""));
                lblDebit.Text = string.Format("{0:0.00}", DebitTotal.ToString().Replace("-", ""));
                lblChange.Text = string.Format("{0:0.00}", ChangeTotal.ToString().Replace("-", ""));
                lblCheck.Text = string.Format("{0:0.00}", ChkTotal.ToString().Replace("-", ""));



                // Every value label is set to red after each run.
                lblCC.ForeColor = Color.Red;
                lblDebit.ForeColor = Color.Red;
                lblCash.ForeColor = Color.Red;
                lblChange.ForeColor = Color.Red;
                lblCheck.ForeColor = Color.Red;

                //Terminal2 Setting
                try
                {
                    // The Terminal2 total and its labels are filled only while payment type 11 is
                    // active. Any failure in this block is swallowed so the other totals still
                    // show.
                    DataTable dtTerminal2 = DrateFen.BLL.DB.GetData("select * from POS_PaymentType where ID=11 and isnull(Active,0)=1");
                    if (dtTerminal2.Rows.Count > 0)
                    {
                        drSelect = dt.Select("PaymentType='Terminal2'");
                        if (drSelect.Length == 1)
                        {
                            Termilal2Total += Convert.ToDecimal(drSelect[0][1].ToString().Trim());
                        }
                        drSelect = dt2.Select("Paymentmodedesc='Terminal2'");
                        if (drSelect.Length == 1)
                        {
                            Termilal2Total += Convert.ToDecimal(drSelect[0][1].ToString().Trim());
                        }
                        // Both Terminal2 labels become visible here even when their total is 0.
                        lblTer.Visible = true;
                        lblTerminal2.Visible = true;
                        lblTerminal2.Text = string.Format("{0:0.00}", Termilal2Total.ToString().Replace("-", ""));
                        lblTerminal2.ForeColor = Color.Red;
                    }
                }
                catch
                {

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DrateFen.POS_BatchReport", "calculateTotal", ex.Message, ex);
            }
        }

        /// <summary>
        /// Shows or hides each total caption and its value as a pair. The Terminal2 pair is
        /// included, and calculateTotal can turn it back on.
        /// </summary>
        private void LabelFalseSetting(bool show)
        {
            // label6 and lblTotal are not in this list, so they keep their hidden designer state.
            lblTer.Visible = show;
            lblTerminal2.Visible = show;
            label3.Visible = show;
            lblCC.Visible = show;
            label9.Visible = show;
            lblDebit.Visible = show;
            label4.Visible = show;
            lblCheck.Visible = show;
            label7.Visible = show;
            lblChange.Visible = show;
            label8.Visible = show;
            lblDiscount.Visible = show;
            label5.Visible = show;
            lblCash.Visible = show;
        }

        /// <summary>
        /// Binds cmbUser to active users behind a leading "-- All --" row. Any failure is
        /// swallowed, which leaves the combo unbound and shows no message.
        /// </summary>
        void FillUser()
        {
            try
            {
                // Admin and auto accounts are left out, and only users with status 1 are listed.
                // Role text comes from UserType: 2 shows RPH and anything else shows Tech.
                DataTable dt = DrateFen.BLL.DB.GetData("select Recordid,case isnull(UserType,0) when 2 then UserName + ' - '+ rph_initials + '  : RPH' else UserName + ' - '+ rph_initials+'  : Tech' end UserName from rx_user where isnull(status,0)=1 and rph_initials not in ('ADMIN','AUTO') order by LastName");
                // Only a non-null table is bound.
                if (dt != null)
                {
                    // The placeholder row has Recordid "0". At SelectedIndex 0, calculateTotal
                    // drops the user filter.
                    DataRow dr = dt.NewRow();
                    dr["Recordid"] = "0";
                    dr["UserName"] = "-- All --";
                    // InsertAt 0 puts the placeholder first, at the index that calculateTotal
                    // treats as all users.
                    dt.Rows.InsertAt(dr, 0);
                    // AcceptChanges leaves the inserted placeholder row unchanged rather than
                    // added.
                    dt.AcceptChanges();

                    // DataSource is set before ValueMember and DisplayMember, and SelectedIndex 0
                    // then starts the list on the placeholder.
                    cmbUser.DataSource = dt;
                    cmbUser.ValueMember = "Recordid";
                    cmbUser.DisplayMember = "UserName";
                    cmbUser.SelectedIndex = 0;
                }
            }
            catch
            {
            
            }           
        }



        /// <summary>
        /// Binds cmbPC to every computer name seen in payments or ledger entries, behind a leading
        /// "-- All --" row. Errors are swallowed here too.
        /// </summary>
        void FillPC()
        {
            try
            {
                // PC names come from both payment and cash ledger tables, so a PC with only drawer
                // entries is still listed. The placeholder value is "0".
                DataTable dt = DrateFen.BLL.DB.GetData("select distinct ComputerName Disp,ComputerName Val from (select distinct ComputerName from POS_Payment union all select distinct ComputerName from POS_CashLedger )aa order by ComputerName");
                // The inner union all keeps duplicates and the outer distinct removes them, so
                // each name appears once.
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dr["Val"] = "0";
                    dr["Disp"] = "-- All --";
                    dt.Rows.InsertAt(dr, 0);
                    dt.AcceptChanges();

                    cmbPC.DataSource = dt;
                    cmbPC.ValueMember = "Val";
                    cmbPC.DisplayMember = "Disp";
                    cmbPC.SelectedIndex = 0;
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Builds the first report when the form opens. The combos must be filled before
        /// GetBatchData, which reads their SelectedValue, and before EnterChange wires the
        /// handlers.
        /// </summary>
        private void POS_BatchReport_Load(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // These widths override the designer sizes of 115 and 109.
                    dtpFrom.Width = 90;
                    dtpTo.Width = 90;
                    FillUser();
                    FillPC();
                    EnterChange();
                    // Totals stay hidden until a load returns rows.
                    LabelFalseSetting(false);
                    this.Icon = DrateFen.Properties.Resources.Pos;
                    // The default range is the server's today, not the till's clock.
                    dtpFrom.Value = global::ClsDate.ServerDateTime();
                    dtpTo.Value = global::ClsDate.ServerDateTime();

                    // The PC value is lowercased and becomes "0" when "-- All --" is selected.
                    // Dates use MM/dd/yyyy to match style 101 in the totals queries.
                    dt = objBatch.GetBatchData(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), cmbUser.SelectedValue.ToString().Trim(), cmbPC.SelectedValue.ToString().ToLower().Trim());

                    // An empty result keeps the totals hidden and the grid invisible.
                    if (dt.Rows.Count > 0)
                    {
                        LabelFalseSetting(true);

                        // The totals run their own queries on the same dates and filters. They are
                        // not summed from the grid table.
                        calculateTotal(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                        dgvBatchCash.DataSource = dt;
                        dgvBatchCash.Visible = true;
                        // dgvsetting refers to grid columns by name, so it runs only after
                        // DataSource is set.
                        dgvsetting();
                        setColor();
                    }
                    else
                    {
                        Validation.v.MsgBox("Data not found");
                        dgvBatchCash.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("DrateFen.POS_BatchReport", "POS_BatchReport_Load", ex.Message, ex);
                }
            }
            finally
            {
                // To avoid From Date and To Date select problem
                dtpFrom.Focus();
                // This runs in the finally block, so the From date is the active control even
                // after an error.
                dtpFrom.Select();
            }
        }

        /// <summary>
        /// Binds a table to the grid, shows it and applies the column settings, which also
        /// recompute the discount total.
        /// </summary>
        private void formatTableData(DataTable dt)
        {
            dgvBatchCash.DataSource = dt;
            dgvBatchCash.Visible = true;
            dgvsetting();
        }

        /// <summary>
        /// Re-runs the report with the current filters. The totals are computed first, then the
        /// grid is bound, and the discount total is recomputed in dgvsetting during binding.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // dt is kept on the form, and printDailyBatchReport prints whatever the last
                    // Load or Generate put here.
                    dt = objBatch.GetBatchData(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), cmbUser.SelectedValue.ToString().Trim(), cmbPC.SelectedValue.ToString().ToLower().Trim());
                    if (dt.Rows.Count > 0)
                    {
                        LabelFalseSetting(true);
                        // If binding throws later, these totals are already on screen.
                        calculateTotal(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                        formatTableData(dt);
                    }
                    else
                    {
                        // Labels are hidden when no rows are found, so totals from an earlier run
                        // are not shown with an empty result.
                        LabelFalseSetting(false);
                        Validation.v.MsgBox("Data not found");
                        dgvBatchCash.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("DrateFen.POS_BatchReport", "btnGenerate_Click", ex.Message, ex);
                }
            }
            finally
            {
                // To avoid From Date and To Date select problem
                dtpFrom.Focus();
                dtpFrom.Select();
            }
            
        }

        /// <summary>
        /// Shades opening balance rows. Other rows are not touched, so each fresh binding starts
        /// from default colors.
        /// </summary>
        public void setColor()
        {
            foreach (DataGridViewRow row in dgvBatchCash.Rows)
            {
                // Opening balance rows are matched case-insensitively and shaded green.
                if (dgvBatchCash.Rows[row.Index].Cells["Description"].Value.ToString().ToLower() == "opening bal set")
                {
                    dgvBatchCash.Rows[row.Index].DefaultCellStyle.BackColor = Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Applies the grid layout and recomputes DiscountTotal from the rows. It reads columns by
        /// name, so it runs only after binding.
        /// </summary>
        private void dgvsetting()
        {

            // Every column name used below must exist in the table from GetBatchData. A missing
            // name returns null and the assignment throws.
            ClsGeneral.DgvSetting(dgvBatchCash, false, "Debit,Credit,Discount", "SNo");

            // SNo keeps its values but loses its header text.
            dgvBatchCash.Columns["SNo"].HeaderText = "";
            dgvBatchCash.Columns["SNo"].Width = 25;
            dgvBatchCash.Columns["Date"].Width = 100;
            dgvBatchCash.Columns["PC"].Width = 90;
            dgvBatchCash.Columns["RPH"].Width = 100;
            dgvBatchCash.Columns["PC"].Width = 90;
            dgvBatchCash.Columns["Description"].Width = 200;
            dgvBatchCash.Columns["Debit"].Width = 32;
            dgvBatchCash.Columns["Credit"].Width = 35;
            dgvBatchCash.Columns["Discount"].Width = 45;
            dgvBatchCash.Columns["TerminalType"].Width = 100;
            dgvBatchCash.Columns["Pay Mode"].Width = 200;

            // Hidden columns stay in dt, and only the grid stops showing them.
            dgvBatchCash.Columns["Total"].Visible = false;
            dgvBatchCash.Columns["CreatedDate"].Visible = false;
            setColor();

            // Reset before summing because this runs on every Generate against a fresh table.
            DiscountTotal = 0;
            lblDiscount.Text = "0";

            // Rows whose Description contains "Returned Bill" (case-sensitive) subtract their
            // discount and all others add it. Blank discounts count as 0. Example: 5.00 + 3.00 -
            // 2.00 gives 6.00.
            foreach (DataGridViewRow row in dgvBatchCash.Rows)
            {
                if (dgvBatchCash.Rows[row.Index].Cells["Description"].Value.ToString().Trim().Contains("Returned Bill"))
                {
                    // An empty Discount cell counts as zero. Any other non-numeric text throws to
                    // the caller's catch.
                    string str = dgvBatchCash.Rows[row.Index].Cells["Discount"].Value.ToString().Trim();
                    if (str == "") str = "0";
                    DiscountTotal -= Convert.ToDecimal(str);
                }
                else
                {
                    
                    string str = dgvBatchCash.Rows[row.Index].Cells["Discount"].Value.ToString().Trim();
                    if (str == "") str = "0";
                    DiscountTotal += Convert.ToDecimal(str);
                    
                }
            }
            // Unlike the other totals this formats a decimal, so 0.00 applies and the sign is
            // kept.
            lblDiscount.Text = string.Format("{0:0.00}", DiscountTotal);
            lblDiscount.ForeColor = Color.Red;
        }

        /// <summary>
        /// Closes without any further prompt.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // This handler is bound to btnPrintSummary. It opens a column picker limited to 5
            // columns, and an empty selection cancels printing.
            if (dgvBatchCash.Rows.Count > 0)
            {

                // The popup is handed the grid so it can list the grid's columns.
                PrintSelectPopup ps = new PrintSelectPopup();
                ps.originalGRDView = dgvBatchCash;
                ClsGeneral.MDIFormSetting(ps);
                ps.maxcolallowed = 5;
                ClsGeneral.BackGroundPopup(ps);

                // selectedcolumns is read right after BackGroundPopup returns. An empty string
                // means no choice was made.
                if (ps.selectedcolumns == "")
                {
                    return;
                }
                try
                {
                    // Errors during printing are shown but not logged.
                    PrintReport(ps.selectedcolumns);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                }
            }
            else
            {
                Validation.v.MsgBox("Record Not Found..!!");
            }
        }

        /// <summary>
        /// Prints the grid through printDocument1 with only the chosen columns, in a preview
        /// window.
        /// </summary>
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Columns left out of the selection are hidden and listed in AllVisibleColumns, so
                // printDocument1_EndPrint can show them again.
                AllVisibleColumns = "";

                // Only visible columns are checked, so columns that are already hidden stay out of
                // AllVisibleColumns and are not restored later.
                foreach (DataGridViewColumn dc in dgvBatchCash.Columns)
                {
                    if (dgvBatchCash.Columns[dc.Name].Visible)
                    {
                        // Matching is by substring, so a column stays visible if its name appears
                        // anywhere in the selected list.
                        if (!visiblecolumns.Contains(dc.Name))
                        {
                            dgvBatchCash.Columns[dc.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dc.Name + ",";
                        }
                    }
                }

                // Prepares the shared grid printer with the title. PrintPage then draws through
                // ClsGeneral.MyDataGridViewPrinter.
                ClsGeneral.DgvPrinting(dgvBatchCash, printDocument1, "Daily Batch Report", "", "");

                // Previewing runs printDocument1, which fires PrintPage for each page and EndPrint
                // at the end, and EndPrint restores the hidden columns.
                PrintPreviewDialog pp = new PrintPreviewDialog();
                pp.Document = printDocument1;
                pp.Width = 850;
                pp.Height = 600;
                // Zoom 1 shows the page at full size inside the 850 by 600 window.
                pp.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(pp);
                

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                DrateFen.BLL.Errorlog.WriteError("HLS.ChargeAccountStatement", "PrintReport", ex.Message, ex);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView returns true while rows remain, which asks for another page.
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                // HasMorePages defaults to false, so the page where DrawDataGridView returns false
                // ends the job.
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnGenerate_Enter(object sender, EventArgs e)
        {
            // Keyboard focus gets the same highlight as a mouse hover.
            btnGenerate_MouseEnter(sender, e);
        }

        private void btnGenerate_Leave(object sender, EventArgs e)
        {
            // Losing focus restores the normal look.
            btnGenerate_MouseLeave(sender, e);
        }

        private void btnGenerate_MouseEnter(object sender, EventArgs e)
        {
            // These handlers are shared by every button on the form, so the sender is cast to
            // Button.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnGenerate_MouseLeave(object sender, EventArgs e)
        {
            // The button is redrawn according to its current Enabled value.
            ClsGeneral.EnabledButton(new Button[] {(Button) sender}, ((Button)sender).Enabled);
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // Only columns this form hid for printing are restored. Columns hidden by dgvsetting,
            // such as Total and CreatedDate, stay hidden.
            foreach (DataGridViewColumn dc in dgvBatchCash.Columns)
            {
                if (!dgvBatchCash.Columns[dc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dc.Name))
                    {
                        dgvBatchCash.Columns[dc.Name].Visible = true;
                    }
                }
            }
        }


        /// <summary>
        /// Prints plain text on the named printer with the given font name and size.
        /// </summary>
        public void Print(string str, String PrinterName, String fontname, int size)
        {
            // An empty printer name prints nothing.
            if (PrinterName.Trim() == "") return;
            PrintDocument pd = new PrintDocument();

            // The whole string is drawn into one printable-area rectangle on a single page. Text
            // past the bottom is cut off.
            pd.PrintPage += new PrintPageEventHandler((sender1, e1) => e1.Graphics.DrawString(str, new System.Drawing.Font(fontname, size), new SolidBrush(Color.Black), new RectangleF(0, 0, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height)));
            // The printer name is set before Print. Errors from Print are shown in a message box.
            pd.PrinterSettings.PrinterName = PrinterName;
            try
            {
                pd.Print();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sends a fixed five-byte sequence to the named printer as raw data through
        /// RawPrinterHelper. Any error is swallowed.
        /// </summary>
        private void openCashDrawer(String printername)
        {
            try
            {
                Byte[] openCashDrawer = { 27, 112, 48, 55, 0x79 };
                IntPtr bytes = new IntPtr(0);
                // The 5 in the allocation, the copy and the send must all equal the array length.
                bytes = Marshal.AllocCoTaskMem(5);
                // The bytes are copied into unmanaged memory because SendBytesToPrinter takes a
                // pointer and a count.
                Marshal.Copy(openCashDrawer, 0, bytes, 5);
                RawPrinterHelper.SendBytesToPrinter(printername, bytes, 5);
                Marshal.FreeCoTaskMem(bytes);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Bound to btnPrint. It prints the Crystal report rather than the grid.
        /// </summary>
        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            printDailyBatchReport();

        }

        /// <summary>
        /// Prints DailyBatchCRYReport.rpt over the last grid table, with the date range, the
        /// pharmacy header and the payment totals passed as parameters.
        /// </summary>
        private void printDailyBatchReport()
        {
            try
            {
                // The report uses the grid table from the last Load or Generate, not a fresh
                // query.
                if (dt.Rows.Count > 0)
                {
                   
                    
                                        
                    this.Cursor = Cursors.WaitCursor;
                    DailyBatchCRYReport daily = new DailyBatchCRYReport();

                    crReportDocument = new ReportDocument();
                    objReportview = new Reportview();

                    // The header uses only the first pharmacy row. With no rows, Rows[0] throws
                    // and the outer catch shows the message.
                    DataTable PharmacyTable = DrateFen.BLL.DB.GetData("SELECT  r.Name + ' - ' +' Ph : '+dbo.FormatPhoneNumber(r.Phone) as 'Name',r.Address+', ' +r.City+', '+M.Description+' - '+r.Zip as 'Address','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ");
                    crReportDocument.Load("DailyBatchCRYReport.rpt");
                    // The report reads its rows straight from the form's dt.
                    crReportDocument.SetDataSource(dt);

                    // Parameter names must match those defined in DailyBatchCRYReport.rpt, and the
                    // file is loaded from the working directory.
                    crReportDocument.SetParameterValue("DateRange", "Report Date : " + dtpFrom.Value.ToString("MM/dd/yyyy") + " To " + dtpTo.Value.ToString("MM/dd/yyyy"));
                    crReportDocument.SetParameterValue("PhName", PharmacyTable.Rows[0][0].ToString().ToUpper().Trim());
                    crReportDocument.SetParameterValue("PhAddress", PharmacyTable.Rows[0][1].ToString().ToUpper().Trim());
                    // The printed totals drop minus signs the same way the on-screen labels do.
                    crReportDocument.SetParameterValue("creditcard", "Credit Card : " + CCTotal.ToString().Replace("-", "").Trim());
                    crReportDocument.SetParameterValue("cheque", "Cheque : " + ChkTotal.ToString().Replace("-", "").Trim());                       
                    crReportDocument.SetParameterValue("change", "Change : " + ChangeTotal.ToString().Replace("-", "").Trim());
                    crReportDocument.SetParameterValue("cash", "Cash : " + CashTotal.ToString().Replace("-", "").Trim());       
                   
           
                    objReportview.Rpt.ReportSource = crReportDocument;
                    PrintDocument pd = new PrintDocument();
                    // The dialog is bound to printDocument1, so the printer, copies and page range
                    // are read from its PrinterSettings.
                    printDialog1.Document = printDocument1;
                    Decimal copies = 0;
                    int pfrom = 0, pto = 0;
                    if (PrinterName == "")
                    {
                        // The dialog opens only while PrinterName is empty. The chosen printer is
                        // then kept for the life of the form.
                        DialogResult result = printDialog1.ShowDialog();

                        // Cancelling the dialog prints nothing and leaves PrinterName empty, so
                        // the dialog opens again on the next print.
                        if (result == DialogResult.OK)
                        {
                            PrinterName = printDocument1.PrinterSettings.PrinterName;                            
                            try
                            {
                                // Copies and the page range come from the choices the dialog
                                // stored on printDocument1.
                                copies = printDocument1.PrinterSettings.Copies;
                                pfrom = printDocument1.PrinterSettings.FromPage;
                                pto = printDocument1.PrinterSettings.ToPage;
                                crReportDocument.PrintOptions.PrinterName = PrinterName;
                                // Printing errors here are swallowed, so the cursor resets in
                                // finally without a message.
                                crReportDocument.PrintToPrinter(Convert.ToInt32(copies), false, pfrom,pto);
                            }
                            catch
                            {

                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            crReportDocument.PrintOptions.PrinterName = PrinterName;
                            // Later prints reuse the copies and page range stored on
                            // printDocument1 by the first dialog.
                            crReportDocument.PrintToPrinter(printDocument1.PrinterSettings.Copies, false, printDocument1.PrinterSettings.FromPage, printDocument1.PrinterSettings.ToPage);
                        }
                        catch
                        {

                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("POS_BatchReport", "PrintDailyBatchReport", ex.Message, ex);
            }
            finally
            {
                // The cursor is reset whether printing succeeded, failed or was cancelled.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Releases the designer components, toolTip1 among them, before the base form cleanup.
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
        /// Designer layout, which is also where the events are wired. btnPrint prints the Crystal
        /// report, the hidden btnPrintSummary opens the column picker, printDocument1 raises
        /// PrintPage and EndPrint, cmbPC gets only the recolor handlers, and Load runs
        /// POS_BatchReport_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbUser = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblBatch = new System.Windows.Forms.Label();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.dgvBatchCash = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblTotal = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.lblCash = new System.Windows.Forms.Label();
            this.lblCheck = new System.Windows.Forms.Label();
            this.lblCC = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblChange = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.label8 = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDebit = new System.Windows.Forms.Label();
            this.lblTer = new System.Windows.Forms.Label();
            this.lblTerminal2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbPC = new System.Windows.Forms.ComboBox();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatchCash)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(189, 44);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(109, 20);
            this.dtpTo.TabIndex = 1;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(43, 44);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(115, 20);
            this.dtpFrom.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "From";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(162, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "To";
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.label11);
            this.grpHeader.Controls.Add(this.cmbPC);
            this.grpHeader.Controls.Add(this.label10);
            this.grpHeader.Controls.Add(this.cmbUser);
            this.grpHeader.Controls.Add(this.btnPrint);
            this.grpHeader.Controls.Add(this.dtpTo);
            this.grpHeader.Controls.Add(this.dtpFrom);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Controls.Add(this.label2);
            this.grpHeader.Controls.Add(this.lblBatch);
            this.grpHeader.Controls.Add(this.label1);
            this.grpHeader.Controls.Add(this.btnPrintSummary);
            this.grpHeader.Controls.Add(this.btnGenerate);
            this.grpHeader.Location = new System.Drawing.Point(18, 7);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(982, 77);
            this.grpHeader.TabIndex = 102;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(310, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 564273;
            this.label10.Text = "User";
            // 
            // cmbUser
            // 
            this.cmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.Location = new System.Drawing.Point(345, 44);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new System.Drawing.Size(239, 21);
            this.cmbUser.TabIndex = 2;
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(751, 40);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(96, 27);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Report\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnGenerate_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click_1);
            this.btnPrint.Leave += new System.EventHandler(this.btnGenerate_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnGenerate_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnGenerate_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(868, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Report\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenerate_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenerate_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenerate_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenerate_MouseEnter);
            // 
            // lblBatch
            // 
            this.lblBatch.AutoSize = true;
            this.lblBatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatch.Location = new System.Drawing.Point(7, 7);
            this.lblBatch.Name = "lblBatch";
            this.lblBatch.Size = new System.Drawing.Size(142, 20);
            this.lblBatch.TabIndex = 0;
            this.lblBatch.Text = "Daily Batch Report";
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintSummary.Location = new System.Drawing.Point(800, 5);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(155, 27);
            this.btnPrintSummary.TabIndex = 564267;
            this.btnPrintSummary.TabStop = false;
            this.btnPrintSummary.Text = "&Print Summary";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Report\r\nAlt + P");
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Visible = false;
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnGenerate_MouseLeave);
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnGenerate_Leave);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnGenerate_Enter);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnGenerate_MouseEnter);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new System.Drawing.Point(590, 40);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(140, 27);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.TabStop = false;
            this.btnGenerate.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenerate, "Generate Report\r\nAlt + G");
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnGenerate_MouseLeave);
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Leave += new System.EventHandler(this.btnGenerate_Leave);
            this.btnGenerate.Enter += new System.EventHandler(this.btnGenerate_Enter);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnGenerate_MouseEnter);
            // 
            // dgvBatchCash
            // 
            this.dgvBatchCash.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBatchCash.Location = new System.Drawing.Point(17, 89);
            this.dgvBatchCash.Name = "dgvBatchCash";
            this.dgvBatchCash.Size = new System.Drawing.Size(982, 532);
            this.dgvBatchCash.TabIndex = 103;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(952, 694);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(16, 16);
            this.lblTotal.TabIndex = 104;
            this.lblTotal.Text = "0";
            this.lblTotal.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblCash.ForeColor = System.Drawing.Color.Red;
            this.lblCash.Location = new System.Drawing.Point(763, 637);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(15, 15);
            this.lblCash.TabIndex = 105;
            this.lblCash.Text = "0";
            // 
            // lblCheck
            // 
            this.lblCheck.AutoSize = true;
            this.lblCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblCheck.ForeColor = System.Drawing.Color.Red;
            this.lblCheck.Location = new System.Drawing.Point(383, 637);
            this.lblCheck.Name = "lblCheck";
            this.lblCheck.Size = new System.Drawing.Size(15, 15);
            this.lblCheck.TabIndex = 106;
            this.lblCheck.Text = "0";
            // 
            // lblCC
            // 
            this.lblCC.AutoSize = true;
            this.lblCC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCC.ForeColor = System.Drawing.Color.Red;
            this.lblCC.Location = new System.Drawing.Point(96, 637);
            this.lblCC.Name = "lblCC";
            this.lblCC.Size = new System.Drawing.Size(15, 15);
            this.lblCC.TabIndex = 107;
            this.lblCC.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(19, 637);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 15);
            this.label3.TabIndex = 108;
            this.label3.Text = "CreditCard:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(326, 637);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 15);
            this.label4.TabIndex = 109;
            this.label4.Text = "Cheque:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(723, 637);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 15);
            this.label5.TabIndex = 110;
            this.label5.Text = "Cash:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(888, 694);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 16);
            this.label6.TabIndex = 111;
            this.label6.Text = "Balance:";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(459, 637);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 15);
            this.label7.TabIndex = 113;
            this.label7.Text = "Change:";
            // 
            // lblChange
            // 
            this.lblChange.AutoSize = true;
            this.lblChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblChange.ForeColor = System.Drawing.Color.Red;
            this.lblChange.Location = new System.Drawing.Point(516, 637);
            this.lblChange.Name = "lblChange";
            this.lblChange.Size = new System.Drawing.Size(15, 15);
            this.lblChange.TabIndex = 112;
            this.lblChange.Text = "0";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(582, 637);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 15);
            this.label8.TabIndex = 115;
            this.label8.Text = "Discount :";
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblDiscount.ForeColor = System.Drawing.Color.Red;
            this.lblDiscount.Location = new System.Drawing.Point(650, 637);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(15, 15);
            this.lblDiscount.TabIndex = 114;
            this.lblDiscount.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(173, 637);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 15);
            this.label9.TabIndex = 117;
            this.label9.Text = "Debit Card :";
            // 
            // lblDebit
            // 
            this.lblDebit.AutoSize = true;
            this.lblDebit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblDebit.ForeColor = System.Drawing.Color.Red;
            this.lblDebit.Location = new System.Drawing.Point(253, 637);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Size = new System.Drawing.Size(15, 15);
            this.lblDebit.TabIndex = 116;
            this.lblDebit.Text = "0";
            // 
            // lblTer
            // 
            this.lblTer.AutoSize = true;
            this.lblTer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblTer.ForeColor = System.Drawing.Color.Black;
            this.lblTer.Location = new System.Drawing.Point(846, 637);
            this.lblTer.Name = "lblTer";
            this.lblTer.Size = new System.Drawing.Size(84, 15);
            this.lblTer.TabIndex = 119;
            this.lblTer.Text = "Terminal2 : ";
            this.lblTer.Visible = false;
            // 
            // lblTerminal2
            // 
            this.lblTerminal2.AutoSize = true;
            this.lblTerminal2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblTerminal2.ForeColor = System.Drawing.Color.Red;
            this.lblTerminal2.Location = new System.Drawing.Point(927, 637);
            this.lblTerminal2.Name = "lblTerminal2";
            this.lblTerminal2.Size = new System.Drawing.Size(15, 15);
            this.lblTerminal2.TabIndex = 118;
            this.lblTerminal2.Text = "0";
            this.lblTerminal2.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(462, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 13);
            this.label11.TabIndex = 564275;
            this.label11.Text = "PC";
            // 
            // cmbPC
            // 
            this.cmbPC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPC.FormattingEnabled = true;
            this.cmbPC.Location = new System.Drawing.Point(491, 9);
            this.cmbPC.Name = "cmbPC";
            this.cmbPC.Size = new System.Drawing.Size(164, 21);
            this.cmbPC.TabIndex = 564274;
            this.cmbPC.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPC.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // POS_BatchReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1011, 742);
            this.Controls.Add(this.lblTer);
            this.Controls.Add(this.lblTerminal2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblDebit);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblChange);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblCC);
            this.Controls.Add(this.lblCheck);
            this.Controls.Add(this.lblCash);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.dgvBatchCash);
            this.Controls.Add(this.grpHeader);
            this.Name = "POS_BatchReport";
            this.Text = "POS_BatchReport";
            this.Load += new System.EventHandler(this.POS_BatchReport_Load);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatchCash)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
