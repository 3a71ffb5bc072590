/*
 * Shows point-of-sale line items for a date range, split between a grid of taxed lines and a grid
 * of lines whose tax is 0.00, with a totals strip and two Crystal Reports outputs. The constructor
 * checks the user's rights before building any controls, and Load sets a one-month default range
 * and wires Enter-key navigation over a fixed list of control names. Generate runs one base query
 * twice with opposite tax filters, caches both results in fields, binds them and fills the totals
 * for the selected tab; later tab switches recompute totals from those cached tables without
 * querying again. The Print button prints the selected tab's rows, while Print Summary sums both
 * cached tables into parameters of a summary report shown in a viewer. Both outputs use the rows
 * of the last Generate, but their date-range heading is read from the pickers when printing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DrateFen;
using DrateFen.BLL;
using DrateFen.Utils;
using DrateFen.Controls;
using HLSCustomControl;

using DrateFen.POS.PCCharge;
using DrateFen.POS;
using CrystalDecisions.CrystalReports.Engine;

namespace DrateFen.POS.POSReports
{
    public partial class SalesTaxReports : Form
    {
        #region "Variables"
        /// <summary>
        /// Scratch result of Controls.Find, overwritten by every navigation and highlight helper
        /// below; only element 0 is ever used.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Enter-key navigation order, filled by EnterChange from Load; it is null until Load runs,
        /// so ChangeControlonEnter and GetFocusOnNextControl depend on Load having run first.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// Rights string returned for this screen; only "FullAccess" and "ReadOnly" let the form
        /// build its controls.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Taxable rows from the last Generate, or null when that query returned none; Taxabletotal
        /// and the summary print read it, and a null table counts as zero rows.
        /// </summary>
        DataTable dtSaleTax;
        /// <summary>
        /// Non-taxable rows from the last Generate, or null when none came back; read by
        /// getNOnTaxtotal and the summary print in the same way as dtSaleTax.
        /// </summary>
        DataTable dtNonTaxable;
        /// <summary>
        /// Typed dataset recreated on each detail print; its first table receives the merged grid
        /// rows.
        /// </summary>
        DSTaxReport ds;
        /// <summary>
        /// Report that is actually given parameters and printed or shown; replaced with a new
        /// instance on every print.
        /// </summary>
        ReportDocument crReportDocument = null;
        TaxReport objRpt;


        /// <summary>
        /// Running sums for the tab whose totals were computed last; every total method resets all
        /// four to zero before adding, so they never carry values across tabs or runs.
        /// </summary>
        double TotalQty = 0.00;
        double TotalPrice = 0.00;
        double TotalTax = 0.00;
        double TotalDiscount = 0.00;
        /// <summary>
        /// Starts false, so tab switches before the first Generate leave the totals panel
        /// untouched.
        /// </summary>
        bool istrue = false;

        /// <summary>
        /// Viewer shared by the detail print across calls; the summary print builds its own local
        /// viewer instead.
        /// </summary>
        Reportview objReportview = new Reportview();
        /// <summary>
        /// Printer chosen in the first detail-print dialog; while empty, the dialog is shown, and
        /// once set, later detail prints go straight to this printer for the life of the form.
        /// </summary>
        string PrinterName = "";
        #endregion

        #region "Constructor"
        public SalesTaxReports()
        {
            try
            {
                // Tag keeps the boxed result of the rights check so the outcome stays readable on
                // the form after construction.
                Tag = CheckUserRights();
                if (!(Boolean)(Tag))
                {
                    // When the check fails, InitializeComponent is skipped, so none of the
                    // designer controls exist on this instance.
                    this.Close();
                }

                else
                {
                    InitializeComponent();

                }
            }
            catch (Exception Ex)
            {
                // Any exception here is shown and logged, and the form is left without its
                // controls because InitializeComponent may not have run.
                DrateFen.Utils.Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("GetStatus", "GetStatus", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Asks ClsGeneral for the rights string of this screen's code and returns true only for
        /// "FullAccess" or "ReadOnly"; any other value, including an empty one, shows the
        /// not-authorized message and returns false. An exception also yields false after being
        /// shown and logged.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("578");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }



            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("GetStatus", "CheckUserRights", Ex.Message, Ex);
                return false;
            }
        } 
        #endregion

        #region "EnterChnage"
        /// <summary>
        /// For each name in CtrlNames, finds the control anywhere in the form tree and attaches
        /// obj_KeyDown so Enter moves focus to the next listed control. Supported input types also
        /// lose TabStop, and plain text, combo and masked boxes get Enter/Leave handlers that
        /// change their back colour. With the list set in EnterChange, dtpFrom and dtpTo get the
        /// KeyDown handler and the four btn names are skipped.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string N in CtrlNames)
                {
                    Allctrls = this.Controls.Find(N, true);
                    // Allctrls[0] is read before the length check below, and Substring(0, 3) needs
                    // names of at least three characters; a missing or shorter name throws, which
                    // is caught at the end and stops handling of the remaining names.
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
                        // Types are matched by their full type-name string, so a subclass of
                        // TextBox or any other listed control falls through to the empty else
                        // branch and gets no handlers.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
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
                            ((DrateFen.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((DrateFen.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((DrateFen.Controls.SearchCombo)(Allctrls[0])).TextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
                        {
                            ((NumCtrl)Allctrls[0]).textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((NumCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // Both date pickers in the current CtrlNames list are wired through
                            // this branch.
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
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
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Looks the sender up again by name and lets ClsGeneral mark it as the current control;
        /// obj_KeyDown_Leave undoes this when focus moves on.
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
        /// Moves focus to the control after the one named by str by sending a synthetic Enter key
        /// to obj_KeyDown. For SearchCombo and NumCtrl the inner text box is passed as sender,
        /// because obj_KeyDown maps such a box back to its parent's name before looking up the
        /// navigation order.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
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
                    obj_KeyDown(((DrateFen.Controls.SearchCombo)(Allctrls[0])).TextBox1, new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
                {
                    obj_KeyDown(((NumCtrl)(Allctrls[0])).textBox1, new System.Windows.Forms.KeyEventArgs(Keys.Enter));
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
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Walks backward through CtrlNames from currentIndex, skipping hidden or disabled entries,
        /// and returns one less than the index of the nearest usable earlier entry. From index 3
        /// with CtrlNames[2] usable it returns 1; if CtrlNames[2] is hidden it recurses with 2 and
        /// returns 0 when CtrlNames[1] is usable. From index 0 it returns -2.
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
                if ((Allctrls[0].Visible) && (Allctrls[0].Enabled))
                {
                    // A TabPage entry never counts as a stop: the walk selects the previous tab of
                    // its TabControl, when there is one, and keeps moving back.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((Control)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((Control)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((Control)Allctrls[0]).Parent).SelectedIndex - 1;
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
        /// Upper-cases the text of the sender and puts the caret at the end so that typing
        /// continues after the last character.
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
                    ((NumCtrl)(Allctrls[0])).textBox1.Text = ((NumCtrl)(Allctrls[0])).textBox1.Text.ToUpper();
                    ((NumCtrl)(Allctrls[0])).textBox1.Select(((NumCtrl)(Allctrls[0])).textBox1.Text.Length, 0);
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next visible, enabled control. Pressing
        /// Enter on dtpFrom focuses dtpTo, Enter on dtpTo focuses btnGenerate, and Enter on
        /// btnCancel, the last entry, returns without moving focus.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int correctindex = 0;
                foreach (string N in CtrlNames)
                {
                    if (N == CurrentCtrl)
                    {

                        correctindex = i + 1;
                        // When the current control is the last entry, the index would run past the
                        // array, so navigation stops here.
                        if (CtrlNames.Length <= correctindex)
                            return;
                        Allctrls = this.Controls.Find(CtrlNames[correctindex], true);
                        // A next name containing "tb" makes the loop go on to the following name
                        // without focusing anything for this match.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        while (true)
                        {
                            correctindex++;
                            if ((Allctrls[0].Visible) && (Allctrls[0].Enabled))
                            {
                                if (Allctrls.Length == 1)
                                {
                                    setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // A hidden or disabled next control becomes the new CurrentCtrl,
                                // so the outer foreach matches it on a later pass and tries the
                                // entry after it. If btnGenerate were hidden, Enter on dtpTo would
                                // land on btnPrint.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    i++;
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Composite controls are focused through their inner text box so the caret lands where
        /// input goes; any other control gets Focus and Select directly.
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
                ((NumCtrl)(ctrl)).textBox1.Focus();
                ((NumCtrl)(ctrl)).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }

        /// <summary>
        /// Only Enter is handled. CtrlNames holds the names of composite controls rather than their
        /// inner boxes, so an inner NumCtrl or SearchCombo box navigates under its parent's name. A
        /// SearchCombo keeps the Enter key, and focus stays, while its SetCtr control is visible.
        /// </summary>
        private void obj_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (((Control)sender).Parent.GetType().ToString() == "HLSCustomControl.NumCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "Controls.SearchCombo")
                    {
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

            catch (Exception Ex)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }



        private void EnterChange()
        {
            try
            {

                // This order drives Enter-key navigation: the two date pickers, then the four
                // buttons as they sit left to right.
                CtrlNames = new string[] { "dtpFrom", "dtpTo", "btnGenerate", "btnPrint", "btnPrintSummary", "btnCancel" };

                // MandatioryCtlName is reached through the class name, so it is a static member
                // and the value written here stays in effect after this form closes.
                ClsGeneral.MandatioryCtlName = "txtInsPlanCode,txtInsPlanBin";
                ChangeControlonEnter();
            }

            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "EnterChange", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }
        #endregion

        private void SalesTaxReports_Load(object sender, EventArgs e)
        {
            // The start date defaults to one month before the picker's initial value, with the
            // time cut off. AddMonths clamps to the month's end, so a 31st becomes the 30th or the
            // last day of February.
            dtpFrom.Value = dtpFrom.Value.AddMonths(-1).Date;
            // CtrlNames must be set before any Enter key reaches the navigation handlers.
            EnterChange();
            // The totals strip stays hidden until a Generate returns rows in at least one list.
            pnlTotal.Visible = false;
            this.Icon = DrateFen.Properties.Resources.Pos;
            btnGenerate.Focus();
            btnGenerate.Select();
        }

        /// <summary>
        /// Applies the shared ClsGeneral grid formatting and fixed widths to the taxable grid.
        /// Columns are looked up by the aliases in the getdata query, so renaming an alias there
        /// makes these lookups throw; the rows check keeps them from running when nothing is bound.
        /// </summary>
        private void dgvsetting()
        {
            if (dgvTaxable.Rows.Count > 0)
            {
                ClsGeneral.DgvSetting(dgvTaxable, false, "Price", "Tax,Qty,SNo,Discount");
                dgvTaxable.DefaultCellStyle.Font = new Font(dgvTaxable.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                dgvTaxable.Columns["SNo"].Width = 35;
                dgvTaxable.Columns["BillNo"].Width = 50;
                dgvTaxable.Columns["Item"].Width = 300;
                dgvTaxable.Columns["Price"].Width = 70;
                dgvTaxable.Columns["Discount"].Width = 70;
                dgvTaxable.Columns["Date"].Width = 90;
                dgvTaxable.Columns["Tax"].Width = 70;
                dgvTaxable.Columns["Tax"].HeaderText = "Tax";
                dgvTaxable.Columns["Qty"].Width = 70;
                // This second Date width replaces the 90 set above, so the column ends at 70.
                dgvTaxable.Columns["Date"].Width = 70;
            }
        }

        /// <summary>
        /// Same as dgvsetting for the non-taxable grid, with auto-sizing turned off so the fixed
        /// widths hold. The "Tax (7%)" header is fixed text; no rate is computed anywhere in this
        /// form.
        /// </summary>
        private void dgvsetting1()
        {
            if (dgvNonTaxable.Rows.Count > 0)
            {
                ClsGeneral.DgvSetting(dgvNonTaxable, false, "Price", "Tax,Qty,SNo,Discount");
                dgvNonTaxable.DefaultCellStyle.Font = new Font(dgvNonTaxable.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                dgvNonTaxable.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvNonTaxable.Columns["SNo"].Width = 35;
                dgvNonTaxable.Columns["BillNo"].Width = 50;
                dgvNonTaxable.Columns["Item"].Width = 450;
                dgvNonTaxable.Columns["Price"].Width = 73;
                dgvNonTaxable.Columns["Discount"].Width = 70;
                dgvNonTaxable.Columns["Date"].Width = 105;
                dgvNonTaxable.Columns["Tax"].Width = 90;
                dgvNonTaxable.Columns["Tax"].HeaderText = "Tax (7%)";
                dgvNonTaxable.Columns["Qty"].Width = 70;
            }
        }

        /// <summary>
        /// Runs the base query twice, once per tax filter, caches the results in dtSaleTax and
        /// dtNonTaxable, binds the grids, relabels the tab captions with row counts and fills the
        /// totals for the selected tab. IsShowMsg decides whether an empty result in both lists
        /// shows "No Record Found".
        /// </summary>
        private void getdata(bool IsShowMsg)
        {
            try
            {
                WaitForm k = new WaitForm();
                // istrue lets tabSalesTax_SelectedIndexChanged recompute totals. It is cleared
                // below when both lists are empty or loading throws, and tab switches
                // then leave the panel as it is.
                istrue = true;
                Cursor.Current = Cursors.WaitCursor;
                // Both dates are formatted as MM/dd/yyyy text and placed into the SQL string,
                // where convert(datetime, ...) turns them back into dates.
                string frm = dtpFrom.Value.ToString("MM/dd/yyyy").Trim();
                string to = dtpTo.Value.ToString("MM/dd/yyyy").Trim();
                // SNo numbers rows from the newest recordid down. Price is TotalAmount minus Tax
                // as decimal(10,2), so 10.70 with tax 0.70 shows as 10.00, and a null Tax shows as
                // 0.00. Rows whose ReturnStatus is 1 are left out, a null status counting as 0.
                // Dates are compared by calendar day through style 101, and between includes both
                // ends of the range.
                string BillSQLStateMent = "select row_number() over (order by recordid desc ) as 'SNo', Posid as 'BillNo',[Description] as 'Item', Qty, cast((CONVERT(money,TotalAmount)-CONVERT(money,Tax)) as decimal(10,2)) as 'Price',Discount, isnull(Tax,'0.00') as 'Tax', convert(varchar,CreatedDate,101) as 'Date' from pos_posdetail where isnull(ReturnStatus,0)!=1 and convert(datetime,convert(varchar,CreatedDate,101)) between convert(datetime,'" + frm + "') and convert(datetime,'" + to + "')";
                // The taxable filter and the non-taxable one further down use the same isnull
                // expression with != and =, so every row of the base query lands in exactly one of
                // the two lists.
                string taxableSQLStatement = BillSQLStateMent + " and isnull(Tax,'0') !='0.00'";

                // The wait form covers only the taxable query; the non-taxable query runs after it
                // has been hidden.
                k.Show();
                dtSaleTax = DB.GetData(taxableSQLStatement);
                k.Hide();
                if (dtSaleTax.Rows.Count > 0)
                {
                    pnlTotal.Visible = true;
                    dgvTaxable.DataSource = dtSaleTax;
                    tabSalesTax.TabPages[0].Text = "Taxable Items (" + dtSaleTax.Rows.Count + ")";
                    dgvsetting();
                    Taxabletotal();
                }
                else
                {
                    dgvTaxable.DataSource = null;
                    tabSalesTax.TabPages[0].Text = "Taxable Items (0)";
                    // Setting the table to null, not leaving it empty, is what Taxabletotal, the
                    // summary print and the istrue test below treat as "no taxable rows".
                    dtSaleTax = null;
                }



                string NtaxableSQLStatement = BillSQLStateMent + " and isnull(Tax,'0') ='0.00'";
                dtNonTaxable = new DataTable();
                dtNonTaxable = DB.GetData(NtaxableSQLStatement);



                if (dtNonTaxable.Rows.Count > 0)
                {
                    // pnlTotal is only ever shown in this method, never hidden, so after an empty
                    // run that follows a filled one it stays visible, showing the zeros written by
                    // the total methods.
                    pnlTotal.Visible = true;
                    dgvNonTaxable.Visible = true;
                    dgvNonTaxable.DataSource = dtNonTaxable;
                    tabSalesTax.TabPages[1].Text = "Non-Taxable Items (" + dtNonTaxable.DefaultView.ToTable().Rows.Count + ")";
                    dgvsetting1();

                }
                else
                {
                    dgvNonTaxable.DataSource = null;
                    dgvNonTaxable.Visible = false;
                    tabSalesTax.TabPages[1].Text = "Non-Taxable Items (0)";
                    
                    dtpFrom.Focus();
                    dtNonTaxable = null;
                    istrue = dtSaleTax != null;

                }


                // Totals are computed once more for whichever tab is selected, so the strip always
                // matches the visible tab; with tab 1 selected and no non-taxable rows it shows
                // 0.00 everywhere.
                TotalQty = 0.00;
                TotalPrice = 0.00;
                TotalTax = 0.00;
                TotalDiscount = 0.00;
                if (tabSalesTax
.SelectedIndex == 0)
                {
                    Taxabletotal();
                }
                if (tabSalesTax.SelectedIndex == 1)
                {
                    getNOnTaxtotal();
                }

                // DataGridView row counts are used rather than the tables, which may already be
                // null.
                if (dgvTaxable.Rows.Count <= 0 && dgvNonTaxable.Rows.Count<= 0)
                {
                    if (IsShowMsg)
                        Validation.v.MsgBox("No Record Found");
                   

                }
            }
            catch (Exception ex)
            {
                // A failed load stops tab switches from recomputing totals against tables that may
                // be partly replaced.
                istrue = false;
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Sale Tax Report", "Getdata", ex.Message, ex);
                

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public void Taxabletotal()
        {
            try
            {

                TotalQty = 0.00;
                TotalPrice = 0.00;
                TotalTax = 0.00;
                TotalDiscount = 0.00;
                labQtyTotal.Text = string.Format("{0:0.00}", TotalQty);
                labPriceTotal.Text = string.Format("{0:0.00}", TotalPrice);
                labTaxTotal.Text = string.Format("{0:0.00}", TotalTax);
                labTotalDiscount.Text = string.Format("{0:0.00}", TotalDiscount);

                labTotalDiscount.ForeColor = System.Drawing.Color.Blue;
                labQtyTotal.ForeColor = System.Drawing.Color.Blue;
                labPriceTotal.ForeColor = System.Drawing.Color.Blue;
                labTaxTotal.ForeColor = System.Drawing.Color.Blue;
                labBilltotal.ForeColor = System.Drawing.Color.Blue;
                if (dtSaleTax != null)
                {
                    if (dtSaleTax.Rows.Count > 0)
                    {
                        // The labels are blanked before the loop, so if a conversion throws
                        // partway through, the catch shows the message and the strip stays blank
                        // instead of showing partial sums.
                        labTaxTotal.Text = "";
                        labPriceTotal.Text = "";
                        labQtyTotal.Text = "";
                        labTotalDiscount.Text = "";
                        // The row count goes to labBilltotal, which the designer leaves hidden.
                        labBilltotal.Text = dtSaleTax.Rows.Count.ToString();
                        for (int m = 0; m < dtSaleTax.Rows.Count; m++)
                        {
                            if (!string.IsNullOrEmpty(dtSaleTax.Rows[m]["Qty"].ToString()))
                            {
                                TotalQty += System.Convert.ToDouble(dtSaleTax.Rows[m]["Qty"].ToString());

                            }
                            if (!string.IsNullOrEmpty(dtSaleTax.Rows[m]["Price"].ToString()))
                            {
                                TotalPrice += System.Convert.ToDouble(dtSaleTax.Rows[m]["Price"].ToString());

                            }
                            if (!string.IsNullOrEmpty(dtSaleTax.Rows[m]["Tax"].ToString()))
                            {
                                TotalTax += System.Convert.ToDouble(dtSaleTax.Rows[m]["Tax"].ToString());

                            }
                            if (!string.IsNullOrEmpty(dtSaleTax.Rows[m]["Discount"].ToString()))
                            {
                                TotalDiscount += System.Convert.ToDouble(dtSaleTax.Rows[m]["Discount"].ToString());

                            }

                        }

                        labQtyTotal.Text = string.Format("{0:0.00}", TotalQty);
                        labPriceTotal.Text = string.Format("{0:0.00}", TotalPrice);
                        labTaxTotal.Text = string.Format("{0:0.00}", TotalTax);
                        labTotalDiscount.Text = string.Format("{0:0.00}", TotalDiscount);
                        labTotalDiscount.ForeColor = System.Drawing.Color.Blue;
                        labQtyTotal.ForeColor = System.Drawing.Color.Blue;
                        labPriceTotal.ForeColor = System.Drawing.Color.Blue;
                        labTaxTotal.ForeColor = System.Drawing.Color.Blue;
                        labBilltotal.ForeColor = System.Drawing.Color.Blue;

                    }
                }

            }
            catch (Exception Ex)
            {
                DrateFen.Utils.Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Same summing as Taxabletotal over dtNonTaxable, but the labels are not blanked before
        /// the loop, so a conversion error leaves them at 0.00.
        /// </summary>
        private void getNOnTaxtotal()
        {

            try
            {
                TotalQty = 0.00;
                TotalPrice = 0.00;
                TotalTax = 0.00;
                TotalDiscount = 0.00;
                labQtyTotal.Text = string.Format("{0:0.00}", TotalQty);
                labPriceTotal.Text = string.Format("{0:0.00}", TotalPrice);
                labTaxTotal.Text = string.Format("{0:0.00}", TotalTax);
                labTotalDiscount.Text = string.Format("{0:0.00}", TotalDiscount);
                labTotalDiscount.ForeColor = System.Drawing.Color.Blue;
                labQtyTotal.ForeColor = System.Drawing.Color.Blue;
                labPriceTotal.ForeColor = System.Drawing.Color.Blue;
                labTaxTotal.ForeColor = System.Drawing.Color.Blue;
                labBilltotal.ForeColor = System.Drawing.Color.Blue;
                if (dtNonTaxable != null)
                {
                    if (dtNonTaxable.Rows.Count > 0)
                    {
                        labBilltotal.Text = dtNonTaxable.Rows.Count.ToString();
                        for (int m = 0; m < dtNonTaxable.Rows.Count; m++)
                        {
                            if (!string.IsNullOrEmpty(dtNonTaxable.Rows[m]["Qty"].ToString()))
                            {
                                TotalQty += System.Convert.ToDouble(dtNonTaxable.Rows[m]["Qty"].ToString());

                            }
                            if (!string.IsNullOrEmpty(dtNonTaxable.Rows[m]["Price"].ToString()))
                            {
                                TotalPrice += System.Convert.ToDouble(dtNonTaxable.Rows[m]["Price"].ToString());

                            }
                            if (!string.IsNullOrEmpty(dtNonTaxable.Rows[m]["Tax"].ToString()))
                            {
                                TotalTax += System.Convert.ToDouble(dtNonTaxable.Rows[m]["Tax"].ToString());

                            }
                            if (!string.IsNullOrEmpty(dtNonTaxable.Rows[m]["Discount"].ToString()))
                            {
                                TotalDiscount += System.Convert.ToDouble(dtNonTaxable.Rows[m]["Discount"].ToString());

                            }

                        }
                        labQtyTotal.Text = string.Format("{0:0.00}", TotalQty);
                        labPriceTotal.Text = string.Format("{0:0.00}", TotalPrice);
                        labTaxTotal.Text = string.Format("{0:0.00}", TotalTax);
                        labTotalDiscount.Text = string.Format("{0:0.00}", TotalDiscount);
                        labTotalDiscount.ForeColor = System.Drawing.Color.Blue;
                        labQtyTotal.ForeColor = System.Drawing.Color.Blue;
                        labPriceTotal.ForeColor = System.Drawing.Color.Blue;
                        labTaxTotal.ForeColor = System.Drawing.Color.Blue;
                        labBilltotal.ForeColor = System.Drawing.Color.Blue;
                    }
                }
            }
            catch (Exception Ex)
            {
                DrateFen.Utils.Validation.v.MsgBox(Ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing onto a button highlights it
        /// the same way as pointing at it.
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
            // Hands the button's own Enabled value back to ClsGeneral.EnabledButton to restore its
            // look once hover or focus ends.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }



        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // The explicit Generate shows the no-records message; getdata's flag lets other
            // callers suppress it.
            getdata(true);
        }



        private void btnPrint_Click_1(object sender, EventArgs e)
        {

        }

        private void NonTaxable_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// After a successful Generate, switching tabs recomputes the totals strip from the cached
        /// tables for the newly selected tab without another query.
        /// </summary>
        private void tabSalesTax_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (istrue)
            {
                TotalQty = 0.00;
                TotalPrice = 0.00;
                TotalTax = 0.00;
                TotalDiscount = 0.00;
                if (tabSalesTax
    .SelectedIndex == 0)
                {
                    Taxabletotal();

                }
                if (tabSalesTax.SelectedIndex == 1)
                {
                    getNOnTaxtotal();

                }
            }  
        }

        private void SalesTaxReports_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form from its own KeyDown event.
            if (e.KeyValue ==(int) Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The designer wires this handler to btnPrint, the "&amp;Print" button, so it prints the
        /// rows of the selected tab. DirectPrintReport catches its own errors, so this catch only
        /// sees failures outside it; focus returns to the start date afterwards either way.
        /// </summary>
        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            try
            {                
                Cursor.Current = Cursors.WaitCursor;
                DirectPrintReport();
                
            }

            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("Rx_Esign", "btnPrint_Click", Ex.Message, Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;

                dtpFrom.Select();
            }
        }

        /// <summary>
        /// Builds a TaxReport from the rows bound to the selected tab's grid, sets heading and
        /// footer parameters, and prints to a printer chosen once per form. Only the taxable tab
        /// fills the Qty, Price, Tax and Discount footers, each as caption plus value such as "Qty
        /// : 3.00"; the non-taxable tab passes empty strings for all four.
        /// </summary>
        private void DirectPrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ds = new DSTaxReport();
                DataTable dt;
                string reptitle = "";
                string QTy = "";
                string Price = "";
                string Tax = "";
                string Discount = "";
                if (tabSalesTax.SelectedIndex == 0)
                {
                    if (dgvTaxable.Rows.Count <= 0)
                    {
                        Validation.v.MsgBox("No Record Found..!!");
                        dtpFrom.Focus();
                        dtpFrom.Select();
                        return;
                    }
                    // The grid's DataSource is the cached dtSaleTax itself, so the print uses the
                    // rows of the last Generate even if the pickers have since changed.
                    dt = (DataTable)dgvTaxable.DataSource;
                    reptitle = "Taxable Item Sales Report";
                    QTy = lab_TotalQty.Text + " " + labQtyTotal.Text;
                    Price = lab_TotalPrice.Text + " " + labPriceTotal.Text;
                    Tax = lab_TotalTax.Text + " " + labTaxTotal.Text;
                    Discount = lab_TotalDiscount.Text + " " + labTotalDiscount.Text;
                }
                else if (tabSalesTax.SelectedIndex == 1)
                {

                    if (dgvNonTaxable.Rows.Count <= 0)
                    {
                        Validation.v.MsgBox("No Record Found..!!");
                        dtpFrom.Focus();
                        dtpFrom.Select();
                        return;
                    }
                    dt = (DataTable)dgvNonTaxable.DataSource;
                    reptitle = "Non-Taxable Item Sales Report";
                }
                else
                {
                    return;
                }
                if (dt.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No Record Found..!!");
                    dtpFrom.Focus();
                    dtpFrom.Select();
                    return;
                }
                // Merging with MissingSchemaAction.Ignore copies only columns whose names already
                // exist in the dataset's first table; any other query column is dropped from the
                // report data.
                ds.Tables[0].Merge(dt, true, MissingSchemaAction.Ignore);
                crReportDocument = new ReportDocument();
                objRpt = new TaxReport();
                objRpt.SetDataSource((System.Data.DataSet)ds);
                objReportview.Rpt.ReportSource = objRpt;
                // The TaxReport instance supplies the report file through FileName; the parameters
                // and printing below are applied to the separate crReportDocument loaded from that
                // file, and the shared viewer's source is switched to it.
                objRpt.Refresh();

                crReportDocument.Load(objRpt.FileName);


                crReportDocument.SetDataSource(ds);
                // Built from the current picker values as "Report Date : <from> To <to>", in
                // MM/dd/yyyy form.
                crReportDocument.SetParameterValue("ReportDateRange", "Report Date : " + dtpFrom.Value.ToString("MM/dd/yyyy") + " To " + dtpTo.Value.ToString("MM/dd/yyyy"));
                crReportDocument.SetParameterValue("PHName", GlobalData.GlobalVariables.PharmacyName);
                crReportDocument.SetParameterValue("PHAddress", POSGlobal.PharmacyInfo);
                crReportDocument.SetParameterValue("ReportTitle", reptitle);
                crReportDocument.SetParameterValue("Qty", QTy);
                crReportDocument.SetParameterValue("Price", Price);
                crReportDocument.SetParameterValue("Tax", Tax);
                crReportDocument.SetParameterValue("Discount", Discount);

                objReportview.Rpt.ReportSource = crReportDocument;
                System.Drawing.Printing.PrintDocument pd1 = new System.Drawing.Printing.PrintDocument();

                // With no remembered printer, the print dialog is shown; on OK the chosen printer,
                // copy count and page range are used and the printer name is kept for later
                // prints. On Cancel nothing prints and the dialog appears again next time, and any
                // printing error in this branch is dropped silently.
                if (PrinterName == "")
                {
                    printDialog1.Document = printDocument1;
                    DialogResult result = printDialog1.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        int copies = printDocument1.PrinterSettings.Copies;
                        int fromPage = printDocument1.PrinterSettings.FromPage;
                        int toPage = printDocument1.PrinterSettings.ToPage;
                        PrinterName = printDocument1.PrinterSettings.PrinterName;
                        try
                        {
                            crReportDocument.PrintOptions.PrinterName = PrinterName;
                            crReportDocument.PrintToPrinter(copies, false, fromPage, toPage);
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // Later prints skip the dialog and reuse copies and page range from
                    // printDocument1's settings, which still hold what the earlier dialog chose
                    // because the same object is reused; here a printing error reaches the outer
                    // catch and is shown.
                    printDialog1.Document = printDocument1;

                    int copies = printDocument1.PrinterSettings.Copies;
                    int fromPage = printDocument1.PrinterSettings.FromPage;
                    int toPage = printDocument1.PrinterSettings.ToPage;
                    crReportDocument.PrintOptions.PrinterName = PrinterName;
                    crReportDocument.PrintToPrinter(copies, false, fromPage, toPage);
                }


            }
            catch (Exception Exp)
            {
                Validation.v.MsgBox(Exp.Message);
            }
        }

        private void dgvTaxable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The designer wires this handler to the "Print &amp;Summary" button; like the Print
        /// handler, it restores the cursor and returns focus to the start date even when the report
        /// fails.
        /// </summary>
        private void btnPrintSummary_Click_1(object sender, EventArgs e)
        {
            try
            {                
                Cursor.Current = Cursors.WaitCursor;
                DirectPrintSummaryReport();
            }

            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("Rx_Esign", "btnPrint_Click", Ex.Message, Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;

                dtpFrom.Select();
            }
        }

        /// <summary>
        /// Sums both cached tables of the last Generate, whichever tab is selected, into count,
        /// gross, discount, tax and amount figures for each group and their totals, then shows a
        /// SaleTaxSummaryReport in a new viewer instead of printing it. A null table gives zeros
        /// for its group.
        /// </summary>
        private void DirectPrintSummaryReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                double TaxCount = 0.00;
                double TaxGrossSale = 0.00;
                double TaxDiscount = 0.00;
                double TaxCollected = 0.00;
                double TaxAmountCollected = 0.00;
                if (dtSaleTax != null)
                {
                    if (dtSaleTax.Rows.Count > 0)
                    {
                        TaxCount = 0.00;
                        TaxGrossSale = 0.00;
                        TaxDiscount = 0.00;
                        TaxCollected = 0.00;
                        TaxAmountCollected = 0.00;
                        for (int m = 0; m < dtSaleTax.Rows.Count; m++)
                        {                            
                            // The amount collected is the sum of the tax-free Price column, and
                            // the tax collected is summed separately from the Tax column.
                            if (!string.IsNullOrEmpty(dtSaleTax.Rows[m]["Price"].ToString()))
                            {
                                TaxAmountCollected += System.Convert.ToDouble(dtSaleTax.Rows[m]["Price"].ToString());

                            }
                            if (!string.IsNullOrEmpty(dtSaleTax.Rows[m]["Discount"].ToString()))
                            {
                                TaxDiscount += System.Convert.ToDouble(dtSaleTax.Rows[m]["Discount"].ToString());

                            }
                            if (!string.IsNullOrEmpty(dtSaleTax.Rows[m]["Tax"].ToString()))
                            {
                                TaxCollected += System.Convert.ToDouble(dtSaleTax.Rows[m]["Tax"].ToString());

                            }

                        }
                        // Gross sale puts the discount back on the summed Price, which is
                        // already without tax. Price 10.00, Discount 1.00 and Tax 0.70 give 11.00.
                        TaxGrossSale = TaxAmountCollected + TaxDiscount;
                        TaxCount = dtSaleTax.Rows.Count;


                    }
                }
                else
                {
                    TaxCount = 0.00;
                    TaxGrossSale = 0.00;
                    TaxDiscount = 0.00;
                    TaxCollected = 0.00;
                    TaxAmountCollected = 0.00;
                }

                double NTaxCount = 0.00;
                double NTaxGrossSale = 0.00;
                double NTaxDiscount = 0.00;
                double NTaxCollected = 0.00;
                double NTaxAmountCollected = 0.00;
                if (dtNonTaxable != null)
                {
                    if (dtNonTaxable.Rows.Count > 0)
                    {
                        NTaxCount = 0.00;
                        NTaxGrossSale = 0.00;
                        NTaxDiscount = 0.00;
                        NTaxCollected = 0.00;
                        NTaxAmountCollected = 0.00;

                        for (int m = 0; m < dtNonTaxable.Rows.Count; m++)
                        {

                            if (!string.IsNullOrEmpty(dtNonTaxable.Rows[m]["Price"].ToString()))
                            {
                                NTaxAmountCollected += System.Convert.ToDouble(dtNonTaxable.Rows[m]["Price"].ToString());

                            }
                            if (!string.IsNullOrEmpty(dtNonTaxable.Rows[m]["Discount"].ToString()))
                            {
                                NTaxDiscount += System.Convert.ToDouble(dtNonTaxable.Rows[m]["Discount"].ToString());

                            }
                            if (!string.IsNullOrEmpty(dtNonTaxable.Rows[m]["Tax"].ToString()))
                            {
                                NTaxCollected += System.Convert.ToDouble(dtNonTaxable.Rows[m]["Tax"].ToString());

                            }

                        }

                        // Non-taxable gross is Price plus Discount minus Tax; with Price 8.00,
                        // Discount 0.50 and Tax 0.00 it comes to 8.50.
                        NTaxGrossSale = NTaxAmountCollected + NTaxDiscount - NTaxCollected;
                        NTaxCount = dtNonTaxable.Rows.Count;
                    }
                }
                else
                {
                    NTaxCount = 0.00;
                    NTaxGrossSale = 0.00;
                    NTaxDiscount = 0.00;
                    NTaxCollected = 0.00;
                    NTaxAmountCollected = 0.00;
                }

                crReportDocument = new ReportDocument();
                SaleTaxSummaryReport objRpt = new SaleTaxSummaryReport();
                Reportview objReportview = new Reportview();

                // The report is loaded by a relative file name, so it is resolved against the
                // process's current directory at print time.
                crReportDocument.Load("SaleTaxSummaryReport.rpt");


                crReportDocument.SetParameterValue("ReportDateRange", "Report Date : " + dtpFrom.Value.ToString("MM/dd/yyyy") + " To " + dtpTo.Value.ToString("MM/dd/yyyy"));
                crReportDocument.SetParameterValue("PHName", GlobalData.GlobalVariables.PharmacyName);
                crReportDocument.SetParameterValue("PHAddress", POSGlobal.PharmacyInfo);
                // Counts are formatted without decimals and money with two, so three rows show as
                // "3" and 15.5 as "15.50".
                crReportDocument.SetParameterValue("TaxCount", String.Format("{0:0}", TaxCount));
                crReportDocument.SetParameterValue("TaxGrossSale", String.Format("{0:0.00}", TaxGrossSale));
                crReportDocument.SetParameterValue("TaxDiscount", String.Format("{0:0.00}", TaxDiscount));
                crReportDocument.SetParameterValue("TaxCollected", String.Format("{0:0.00}", TaxCollected));
                crReportDocument.SetParameterValue("TaxAmountCollected", String.Format("{0:0.00}", TaxAmountCollected));
                crReportDocument.SetParameterValue("NonTaxCount", String.Format("{0:0}", NTaxCount));
                crReportDocument.SetParameterValue("NonTaxGrossSale", String.Format("{0:0.00}", NTaxGrossSale));
                crReportDocument.SetParameterValue("NonTaxDiscount", String.Format("{0:0.00}", NTaxDiscount));
                crReportDocument.SetParameterValue("NonTaxCollected", String.Format("{0:0.00}", NTaxCollected));
                crReportDocument.SetParameterValue("NonTaxAmountCollected", String.Format("{0:0.00}", NTaxAmountCollected));
                // Each total adds the taxable and non-taxable figures, so 3 taxable and 2
                // non-taxable rows give a TotalCount of "5".
                crReportDocument.SetParameterValue("TotalCount", String.Format("{0:0}", TaxCount + NTaxCount));
                crReportDocument.SetParameterValue("TotalGrossSale", String.Format("{0:0.00}", TaxGrossSale + NTaxGrossSale));
                crReportDocument.SetParameterValue("TotalDiscount", String.Format("{0:0.00}", TaxDiscount + NTaxDiscount));
                crReportDocument.SetParameterValue("TotalTaxCollected", String.Format("{0:0.00}", TaxCollected + NTaxCollected));
                crReportDocument.SetParameterValue("TotalAmountCollected", String.Format("{0:0.00}", TaxAmountCollected + NTaxAmountCollected));

                objReportview.Rpt.ReportSource = crReportDocument;

                // The viewer is shown modelessly, so each Print Summary opens another viewer
                // window while the form stays usable.
                objReportview.Show();
            }
            catch (Exception Ex)
            {
                // Errors are shown and logged here, so the click handler's own catch is reached
                // only by failures outside this method.
                DrateFen.Utils.Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("SalesTaxReports", "DirectPrintSummaryReport", Ex.Message, Ex);
            }
        }

    }
}
