/*
 * Shows a charge-account group's statement up to a chosen date, takes a payment for the checked
 * rows through a PatientPayment popup, and lists, edits or deletes the payments already recorded
 * for the group. The constructor checks rights into Flag before building any control, Load fills
 * the group list, and Generate runs getdata, which binds the statement to dgvDisplayPrint and
 * keeps the group's net due in totalbalance for the popups. Edit Payment runs getRetunData, which
 * rebinds that same grid to the payment list and inserts an Edit button column, so the columns
 * present tell GetPopup, the SNo search and printing which view is shown. A save in a popup
 * reloads the data and then mostly resets the screen to the placeholder group, and Delete removes
 * the checked rows' payments together with their cash ledger entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Resources;
using DrateFen.BLL;
using System.Drawing.Printing;


namespace DrateFen
{
    /// <summary>
    /// Nearly every handler catches its own exceptions, shows the message through
    /// Validation.v.MsgBox and writes it to Errorlog, so a failure stops that one action and leaves
    /// the controls in whatever state they had reached.
    /// </summary>
    public class ChargeAccGroupPayment : Form
    {
        /// <summary>
        /// Scratch array for the focus-colour handlers; each Enter or Leave overwrites it with the
        /// result of a fresh search by name.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Recreated for every payment or edit popup; the caller reads IsSaved from it right after
        /// ClsGeneral.BackGroundPopup returns, to decide whether to reload.
        /// </summary>
        private PatientPayment objPatientPayment;
        /// <summary>
        /// Supplies the statement table for getdata through ChargeAccountGroupStatementForPayment.
        /// </summary>
        AccReceivable objAccRec = new AccReceivable();

        private DataGridView DGVsearchDrug;

        /// <summary>
        /// Prepared by ClsGeneral.DgvPrinting in PrintReport, and its PrintPage event draws the
        /// grid one page at a time.
        /// </summary>
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private ToolTip toolTip1;
        private Label lblGroupName;
        private Button btnPrintSummary;
        private Button btnGenStatement;
        private Button btnCancel;
        private Label lblRecord;
        private DataGridView dgvDisplayPrint;
        private TextBox txtSNo;
        private Label label3;
        private Label label2;
        private Button btnEditPayment;
        private Button btnExport;
        private ProgressBar progressBar1;
        private Button btnPayment;
        private ComboBox cmbGroup;
        /// <summary>
        /// Holds the rights string from CheckUserRights and is compared against "ReadOnly" before
        /// any change.
        /// </summary>
        public string Flag = "";
        private Panel grpDetails;
        DrateFen.BLL.Master objMaster = new DrateFen.BLL.Master();
        private Label lblTotalDue;
        private Label lblTotalBalance;
        private Label lblTotalPayment;
        private Button btnDeletepayment;
        private ComboBox cmbSelectionMode;
        private Label label10;
        private DateTimePicker dtpTillDate;
        /// <summary>
        /// After getdata this holds the statement's total dues minus recorded group payments, and
        /// it is passed on as the popup balance.
        /// </summary>
        double totalbalance = 0;
        /// <summary>
        /// Designer container that owns toolTip1; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ChargeAccGroupPayment()
        {
            try
            {
                // Rights are checked before any control is built. When they are denied, the form
                // closes and InitializeComponent never runs. Tag carries the bool result.
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                {
                    this.Close();
                    return;
                }
                // InitializeComponent creates the controls and attaches every event handler, so
                // for a denied user none of the handlers below are ever wired.
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "ChargeAccGroupPayment", ex.Message.ToString(), ex);
            }

        }

        /// <summary>
        /// Stores the rights text in Flag, which Load, GetPopup, btnPayment_Click and
        /// btnDeletepayment_Click read later, and returns whether the screen may open at all.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("587");
                // Any rights value other than FullAccess or ReadOnly denies the screen. ReadOnly
                // later blocks payment, edit and delete.
                if ((Flag != "FullAccess") && (Flag != "ReadOnly"))
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "CheckUserRights", ex.Message.ToString(), ex);
                // An exception while reading rights is treated as a denial, so the constructor
                // closes the form.
                return false;
            }
        }

        /// <summary>
        /// Wired to Enter of txtSNo, cmbGroup and cmbSelectionMode, giving the focused control the
        /// shared highlight colour.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The sender is looked up by name across all nested controls, and the first match is
            // highlighted, so control names are expected to be unique.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Wired to Leave of the same controls; it restores the normal colour on the first control
        /// found with the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void ChargeAccPayment_Load(object sender, EventArgs e)
        {
            try
            {
                cmbSelectionMode.SelectedIndex = 0;
                // The default till date comes from GlobalData.GlobalVariables.CurrentDate rather
                // than the machine clock, and it replaces the value set by the designer.
                dtpTillDate.Value = GlobalData.GlobalVariables.CurrentDate;
                // The grid stays hidden until a statement or payment list has rows to show.
                dgvDisplayPrint.Visible = false;
                lblGroupName.Text = "Group : ";
                // FilleCombo binds the groups and selects the placeholder, which raises
                // cmbGroup_SelectedIndexChanged and leaves Payment off and Delete on; the next
                // lines set that same state again.
                FilleCombo();

                cmbGroup.Focus();
                cmbGroup.SelectAll();
                lblRecord.Text = "";
                btnPayment.Enabled = false;
                btnDeletepayment.Enabled = true;
                // Wherever Payment is switched on or off in this form, Enabled is set and
                // ClsGeneral.EnabledButton is called with the same value.
                ClsGeneral.EnabledButton(new Button[] { btnPayment }, false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "ChargeAccPayment_Load", ex.Message.ToString(), ex);
            }
            finally
            {
                // This runs in finally so a ReadOnly user never gets Print, even if loading fails.
                if (Flag == "ReadOnly")
                {
                    btnPrintSummary.Enabled = false;
                }
                else
                {
                    btnPrintSummary.Enabled = true;
                }
            }




        }

        /// <summary>
        /// Binds cmbGroup so that SelectedValue is a group's RecordID and Text is its name.
        /// getdata, GetPopup and btnPayment_Click read both, and cmbGroup_SelectedIndexChanged
        /// relies on the placeholder staying at index 0.
        /// </summary>
        private void FilleCombo()
        {
            try
            {
                // Only groups with status 1 are offered.
                DataTable dtCombo = DB.GetData("Select RecordID, Groupname from RX_ChargeAccountGroup where status =1");

                DataRow drCombo = dtCombo.NewRow();
                // A placeholder row with RecordID "0" sits at index 0, and getdata treats index 0
                // as no group chosen.
                drCombo[0] = "0";
                drCombo[1] = "Select Group";
                dtCombo.Rows.InsertAt(drCombo, 0);
                // DataSource is set before SelectedIndex so that the placeholder can be selected
                // once the list is bound.
                cmbGroup.DataSource = dtCombo;
                cmbGroup.DisplayMember = "GroupName";
                cmbGroup.ValueMember = "RecordID";
                cmbGroup.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("HLS.ChargeAccountStatement", "FilleCombo", ex.Message.ToString(), ex);
            }
        }
        /// <summary>
        /// Puts a placeholder row with value "0" and text "Select" at the top of the given table
        /// and binds it to the given combo, with dismem as the display column and RecordID as the
        /// value column.
        /// </summary>
        private void FillNursingCombo(ComboBox cmb, DataTable dt, string dismem)
        {
            try
            {
                // When there is no data, a two-column table holding only the placeholder row is
                // bound. Its columns are unnamed, so DisplayMember and ValueMember are left unset.
                if (dt != null)
                {
                    DataRow dr;
                    dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    // The placeholder values are written by position, so the table's first two
                    // columns receive the value and the display text.
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    // AcceptChanges marks the inserted placeholder as unchanged rather than added.
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = dismem;
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dtcmb = null;
                    dtcmb = new DataTable();
                    DataColumn dcol = new DataColumn();
                    DataColumn dcol1 = new DataColumn();
                    dtcmb.Columns.Add(dcol);
                    dtcmb.Columns.Add(dcol1);
                    DataRow dr;
                    dr = dtcmb.NewRow();
                    dtcmb.Rows.InsertAt(dr, 0);
                    dtcmb.Rows[0][0] = "0";
                    dtcmb.Rows[0][1] = "Select";
                    dtcmb.AcceptChanges();
                    cmb.DataSource = dtcmb;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "FillNursingCombo", ex.Message.ToString(), ex);
            }
        }
        /// <summary>
        /// Shows the wait cursor while getdata runs. getdata handles its own errors and early
        /// returns, and finally restores the arrow in every case.
        /// </summary>
        private void btnGenStatement_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                getdata();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "btnGenStatement_Click", ex.Message.ToString(), ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }



        /// <summary>
        /// Also reached by Esc, since the designer makes btnCancel the form's CancelButton.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Ticks column 0 of every row without recolouring the SNo cells, unlike selallNexIPTel.
        /// Column 0 is the one that onlyread leaves editable.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                {
                    dr.Cells[0].Value = true;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "btnSelectAll_Click", ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Clears column 0 of every row in the same way, again leaving the cell colours unchanged.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                {
                    dr.Cells[0].Value = false;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "btnSelectAll_Click", ex.Message.ToString(), ex);
            }

        }



        /// <summary>
        /// Loads the statement for the chosen group and till date, switches the screen into
        /// statement view and fills the three total labels; any failure is shown and logged, and
        /// the grid stays as far as it got.
        /// </summary>
        private void getdata()
        {
            try
            {
                DataTable dtStatement = new DataTable();
                DataSet dsMainReport = new DataSet();
                // GroupID starts as "0" and is replaced only when a real group is chosen;
                // otherwise the method returns before any query runs.
                string GroupID = "0";
                if (cmbGroup.SelectedIndex > 0)
                {
                    // SelectedValue is the group's RecordID, trimmed before it goes to the
                    // statement query.
                    GroupID = cmbGroup.SelectedValue.ToString().Trim();
                }
                else
                {
                    Validation.v.MsgBox("Invalid Group...");
                    cmbGroup.Focus();
                    cmbGroup.SelectAll();
                    return;
                }

                // The date is always sent as MM/dd/yyyy, whatever the machine's culture.
                dtStatement = objAccRec.ChargeAccountGroupStatementForPayment(dtpTillDate.Value.ToString("MM/dd/yyyy"), GroupID);

                // A non-empty statement turns Payment on and Delete off, the same pairing that
                // cmbGroup_SelectedIndexChanged applies for a real group.
                if (dtStatement.Rows.Count > 0)
                {
                    btnPayment.Enabled = true;
                    btnDeletepayment.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPayment }, true);
                    dgvDisplayPrint.Visible = true;
                    // Rebinding replaces the bound columns, but unbound ones added by
                    // getRetunData, such as the Edit button column, stay on the grid.
                    dgvDisplayPrint.DataSource = dtStatement;

                    // The field outlives each call, so it is zeroed before the rows are summed
                    // again.
                    totalbalance = 0;
                    foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                    {
                        if (dr.Cells["TotalDue"].Value != null)
                        {
                            // A TotalDue that is not numeric counts as 0. Rows of 120.50, "abc"
                            // and 30 add up to 150.50.
                            totalbalance += Convert.ToDouble(!ClsGeneral.IsNumeric(dr.Cells["TotalDue"].Value.ToString()) ? "0" : dr.Cells["TotalDue"].Value.ToString());
                        }
                    }

                    // This label shows the gross sum of TotalDue, before group payments are taken
                    // off.
                    lblTotalBalance.Text = "Total Balance : " + string.Format("{0:0.00}", Convert.ToDouble(totalbalance));


                    // Single quotes are doubled so the group id cannot close the SQL string
                    // literal.
                    DataTable dtTotalPmt = DB.GetData("select sum(convert(money,isnull(amtcredited,0))) as 'AmountPaid' from rx_chargeaccgrouptransaction where  BillingID='" + cmbGroup.SelectedValue.ToString().Replace("'", "''") + "' and status = '1' ");

                    // An aggregate query returns one row even when nothing matches, so this check
                    // passes and the empty-text test below decides.
                    if (dtTotalPmt.Rows.Count > 0)
                    {
                        if (dtTotalPmt.Rows[0]["AmountPaid"].ToString() != "")
                        {
                            lblTotalPayment.Text = "Total Payment Received : " + string.Format("{0:0.00}", Convert.ToDouble(dtTotalPmt.Rows[0]["AmountPaid"].ToString()));
                            // Subtracts everything already paid by the group (active rows, status
                            // '1'), so totalbalance becomes the net due. For example, dues of
                            // 120.50 and 30 with 40 paid give 150.50 - 40 = 110.50. When no
                            // payments exist, the SUM is NULL, the label updates are skipped, and
                            // totalbalance stays at the gross figure.
                            totalbalance -= Convert.ToDouble(ClsGeneral.IsNumeric(dtTotalPmt.Rows[0]["AmountPaid"].ToString().Trim()) ? dtTotalPmt.Rows[0]["AmountPaid"].ToString().Trim() : "0");
                            lblTotalDue.Text = "Total Amount Due : " + string.Format("{0:0.00}", Convert.ToDouble(totalbalance));
                        }
                    }

                    // The Edit column from the payment list may still be on the grid, so it is
                    // hidden while the statement is shown.
                    if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                        dgvDisplayPrint.Columns["btnEditPayment"].Visible = false;

                    // gridwidth makes the whole grid editable, so onlyread runs after it to lock
                    // every column but the first.
                    gridwidth();
                    onlyread();
                    lblRecord.Text = "Total Record : " + dtStatement.Rows.Count.ToString();
                    label3.Visible = true;
                    txtSNo.Visible = true;
                    // Focus goes to the Find box so that a serial number can be typed and
                    // confirmed with Enter straight away.
                    txtSNo.Focus();
                    txtSNo.SelectAll();

                }
                else
                {
                    // An empty statement reverses the pairing, with Payment off and Delete on.
                    btnPayment.Enabled = false;
                    btnDeletepayment.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPayment }, false);
                    Validation.v.MsgBox("Record Not Found..!!");
                    // Clearing the local table does not touch the grid, which keeps its previous
                    // DataSource and is only hidden.
                    dtStatement.Clear();
                    dgvDisplayPrint.Visible = false;
                    lblRecord.Text = "";
                    cmbGroup.Focus();
                    cmbGroup.SelectAll();
                    label3.Visible = false;
                    txtSNo.Visible = false;

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "getdata", ex.Message.ToString(), ex);
            }
        }

        private void format()
        {
            try
            {
                for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                {

                    string balance = dgvDisplayPrint.Rows[i].Cells["Balance"].Value.ToString();
                    // Both amounts are rewritten as two-decimal text, so 12.5 becomes "12.50". A
                    // null or non-numeric cell throws and stops at that row.
                    dgvDisplayPrint.Rows[i].Cells["Balance"].Value = String.Format("{0:0.00}", Convert.ToDouble(balance));

                    string totalDue = dgvDisplayPrint.Rows[i].Cells["TotalDue"].Value.ToString();
                    dgvDisplayPrint.Rows[i].Cells["TotalDue"].Value = String.Format("{0:0.00}", Convert.ToDouble(totalDue));
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "format", ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Lays out the statement view: it sizes the visible columns, hides the key columns that
        /// later code reads and highlights rows that carry a remark.
        /// </summary>
        private void gridwidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Balance,TotalDue", "SNo,Select,Remark");
                // The grid is made editable as a whole so that the check column can be ticked;
                // onlyread then locks the other columns.
                dgvDisplayPrint.ReadOnly = false;
                dgvDisplayPrint.Columns["SNo"].Width = 35;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                // Select is the only column here that is checked for null before use.
                if (dgvDisplayPrint.Columns["Select"] != null)
                {
                    dgvDisplayPrint.Columns["Select"].Width = 20;
                    dgvDisplayPrint.Columns["Select"].HeaderText = "";
                }
                dgvDisplayPrint.Columns["Balance"].Visible = false;
                dgvDisplayPrint.Columns["TotalDue"].Width = 100;
                // Every column named here must exist in the returned table. A missing name returns
                // null and throws, which skips the remaining settings.
                dgvDisplayPrint.Columns["Address"].Width = 250;
                dgvDisplayPrint.Columns["Remark"].Width = 40;
                dgvDisplayPrint.Columns["Patient Name"].Width = 170;

                dgvDisplayPrint.Columns["BillingType"].Width = 80;

                // Hidden columns stay readable: BillingID feeds btnPayment_Click through
                // GetCheckedRxID, and RecordID is the column that btnDeletepayment_Click looks up.
                dgvDisplayPrint.Columns["RecordID"].Visible = false;
                dgvDisplayPrint.Columns["GroupID"].Visible = false;
                dgvDisplayPrint.Columns["BillingID"].Visible = false;



                // The table carries both BillingType and Billing Type; the first is shown and the
                // second hidden.
                dgvDisplayPrint.Columns["Billing Type"].Visible = false;
                dgvDisplayPrint.Columns["ViewRemark"].Visible = false;

                // The format pads numbers to at least two decimals and rounds beyond four, so 12.5
                // shows as 12.50 and 12.34567 as 12.3457; text values are shown unchanged.
                dgvDisplayPrint.Columns["Balance"].DefaultCellStyle.Format = "0.00##";
                dgvDisplayPrint.Columns["TotalDue"].DefaultCellStyle.Format = "0.00##";

                ClsGeneral.RemoveCommainString(dgvDisplayPrint, "Address");

                // Rows with a non-empty Remark are painted salmon, and clicking that cell opens
                // the full remark through dgvDisplayPrint_CellClick_1.
                foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                {
                    // A Remark cell holding null throws here and stops the highlighting loop.
                    if (dgvDisplayPrint.Rows[dr.Index].Cells["Remark"].Value.ToString().Trim() != "")
                        dgvDisplayPrint.Rows[dr.Index].Cells["Remark"].Style.BackColor = Color.Salmon;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "gridwidth", ex.Message.ToString(), ex);
            }
        }
        /// <summary>
        /// Lays out the payment-list view built by getRetunData, sizing the visible columns and
        /// hiding the keys that GetPopup reads.
        /// </summary>
        private void gridwidthForEdit()
        {
            try
            {

                ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Amount Paid", "SNo");
                dgvDisplayPrint.ReadOnly = false;
                // Select is used here without a null check, so a payment list without that column
                // throws and the remaining widths are not applied.
                dgvDisplayPrint.Columns["Select"].Width = 20;
                dgvDisplayPrint.Columns["Select"].HeaderText = "";
                dgvDisplayPrint.Columns["SNo"].Width = 35;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                dgvDisplayPrint.Columns["Dated"].Width = 80;
                // RoutID is hidden, but GetPopup passes it on as the edit popup's RouteID when it
                // is not blank.
                dgvDisplayPrint.Columns["RoutID"].Visible = false;
                dgvDisplayPrint.Columns["Particular"].Width = 310;
                dgvDisplayPrint.Columns["GroupName"].Width = 250;
                dgvDisplayPrint.Columns["Remark"].Visible = false;
                dgvDisplayPrint.Columns["Amount Paid"].Width = 200;
                // The Edit column is present here because getRetunData inserts it before calling
                // this method.
                dgvDisplayPrint.Columns["btnEditPayment"].Width = 60;

                // BillingID, transtype and RecordID are hidden but still read: GetPopup checks
                // transtype and passes RecordID to the edit popup.
                dgvDisplayPrint.Columns["BillingID"].Visible = false;
                dgvDisplayPrint.Columns["transtype"].Visible = false;
                dgvDisplayPrint.Columns["RecordID"].Visible = false;




            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "gridwidth", ex.Message.ToString(), ex);
            }
        }

        private void onlyread()
        {
            try
            {
                // Starting at 1 leaves column 0, the selection column, editable while every other
                // column is read-only.
                for (int i = 1; i < dgvDisplayPrint.Columns.Count; i++)
                {
                    dgvDisplayPrint.Columns[i].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "onlyread", ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Handles every cell click. A Remark cell opens the remark viewer first, and every click
        /// in a data row is then passed to GetPopup with the column name.
        /// </summary>
        private void dgvDisplayPrint_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (e.RowIndex > -1)
                {
                    // RowIndex -1 is the header row, which is excluded above. The full remark text
                    // comes from the hidden ViewRemark column.
                    if (dgvDisplayPrint.Columns[e.ColumnIndex].Name.ToLower().Trim() == "remark")
                    {
                        if (dgvDisplayPrint.Rows[e.RowIndex].Cells["Remark"].Value.ToString().Trim() != "")
                        {
                            // ShowDialog blocks until the remark window closes, and the name and
                            // remark are upper-cased for display.
                            PatientRemark frm = new PatientRemark();
                            frm.PName = dgvDisplayPrint.Rows[e.RowIndex].Cells["Patient Name"].Value.ToString().ToUpper().Trim();
                            frm.PRemark = dgvDisplayPrint.Rows[e.RowIndex].Cells["ViewRemark"].Value.ToString().ToUpper().Trim();
                            ClsGeneral.MDIFormSetting(frm);

                            frm.ShowDialog();
                        }
                    }
                    // This is called for every clicked column, but only the btnPayment and
                    // btnEditPayment names open a popup.
                    GetPopup(dgvDisplayPrint.Columns[e.ColumnIndex].Name, e.RowIndex);
                }







            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "dgvDisplayPrint_CellClick", ex.Message.ToString(), ex);
            }
        }
        /// <summary>
        /// Colours the select and SNo cells of each row according to its tick state.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {

            // EndEdit commits a pending check box edit so Value reflects the tick before colours
            // are chosen.
            dgvDisplayPrint.EndEdit();
            foreach (DataGridViewRow dgvR in dgvDisplayPrint.Rows)
            {
                // "find" colours the selection colours, which show when the row is current; any
                // other flag colours the normal background.
                if (flag == "find")
                {
                    // Convert.ToBoolean turns a null cell into false, so a row that was never
                    // ticked gets the empty colour.
                    if (Convert.ToBoolean(dgvR.Cells["select"].Value))
                    {
                        dgvR.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvR.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvR.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                }
                else
                {
                    if (Convert.ToBoolean(dgvR.Cells["select"].Value))
                    {
                        dgvR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvR.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvDisplayPrint.EndEdit();



        }

        /// <summary>
        /// Prints whichever view the grid holds, statement or payment list, under the "Charge
        /// Account Summary" title through a fresh preview window.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClsGeneral.DgvPrinting(dgvDisplayPrint, printDocument1, "Charge Account Summary", "", "");

                PrintPreviewDialog objprewindow = new PrintPreviewDialog();
                objprewindow.Document = printDocument1;
                objprewindow.Width = 850;
                objprewindow.Height = 600;
                // A zoom of 1 shows the page at full size.
                objprewindow.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(objprewindow);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "PrintReport", ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Printing needs at least one row in the grid; otherwise only a message is shown.
        /// </summary>
        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            try
            {

                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    PrintReport();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "btnPrintSummary_Click", ex.Message.ToString(), ex);
            }

        }

        /// <summary>
        /// Runs once for each page while the document prints or previews.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The payment button column is hidden only while a page is drawn, and finally
                // shows it again even when drawing throws.
                if (dgvDisplayPrint.Columns["btnPayment"] != null)
                {
                    dgvDisplayPrint.Columns["btnPayment"].Visible = false;
                }

                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                // More pages are requested whenever the printer helper reports rows left to draw.
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "printDocument1_PrintPage", ex.Message.ToString(), ex);
            }
            finally
            {
                if (dgvDisplayPrint.Columns["btnPayment"] != null)
                {
                    dgvDisplayPrint.Columns["btnPayment"].Visible = true;
                }
            }
        }

        private void btnPrintSummary_Leave(object sender, EventArgs e)
        {

        }

        private void printPreviewDialog1_Load(object sender, EventArgs e)
        {

        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys reach the box. Enter (13) runs the serial-number
            // search.
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
            if (e.KeyChar == 13)
            {
                // The search runs only while the grid is visible and has child controls; otherwise
                // Enter sends focus back to the group list.
                if (dgvDisplayPrint.Controls.Count > 0 && dgvDisplayPrint.Visible)
                {
                    // The row count is stored in ClsGeneral before Search_SNo runs, and a true
                    // result leaves the matched serial number in ClsGeneral.SearchSNo for the loop
                    // below.
                    ClsGeneral.MaxRowCount = dgvDisplayPrint.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow dgvR in dgvDisplayPrint.Rows)
                        {
                            // Serial numbers are compared as text, and every row with that serial
                            // opens a popup in turn.
                            if (ClsGeneral.SearchSNo == dgvR.Cells["SNo"].Value.ToString())
                            {
                                // A matching row opens the payment popup on the statement view, or
                                // the edit popup on the payment list.
                                if (dgvDisplayPrint.Columns["btnPayment"] != null)
                                {
                                    GetPopup(dgvDisplayPrint.Columns["btnPayment"].Name, dgvR.Index);
                                }
                                else if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                                {
                                    GetPopup(dgvDisplayPrint.Columns["btnEditPayment"].Name, dgvR.Index);
                                }
                                txtSNo.Focus();
                                txtSNo.SelectAll();
                            }
                        }
                    }
                    else
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }//controls.count
                else
                {
                    cmbGroup.Focus();
                    cmbGroup.SelectAll();
                }
            }
        }

        /// <summary>
        /// type is the name of the column that was clicked or searched, and rowindex is a row of
        /// dgvDisplayPrint. Only the btnPayment and btnEditPayment names go on to a popup, and each
        /// is refused for ReadOnly rights.
        /// </summary>
        private void GetPopup(string type, int rowindex)
        {


            // The returned-transaction checks come before the type checks, so a returned row
            // blocks both payment and edit. They also run on any cell click whenever the transtype
            // or particular column is present.
            if (dgvDisplayPrint.Columns["transtype"] != null && dgvDisplayPrint.Rows[rowindex].Cells["transtype"].Value.ToString() == "2")
            {
                Validation.v.MsgBox("'Credit Card Returned' Transaction can not be edited..!!");
                // After either refusal, focus moves to the Edit Payment button.
                btnEditPayment.Focus();
                btnEditPayment.Select();
            }
            else if (dgvDisplayPrint.Columns["particular"] != null && dgvDisplayPrint.Rows[rowindex].Cells["particular"].Value.ToString().ToLower().Contains("returned"))
            {
                Validation.v.MsgBox("'Payment Returned' Transaction can not be edited..!!");
                btnEditPayment.Focus();
                btnEditPayment.Select();
            }
            else if (type == "btnPayment")
            {
                if (Flag == "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return;
                }
                objPatientPayment = new PatientPayment();
                // The row's PatientID is handed to the popup, together with the group's RecordID
                // as BillingID and its name as PName.
                objPatientPayment.PatientID = dgvDisplayPrint.Rows[rowindex].Cells["PatientID"].Value.ToString();
                objPatientPayment.BillingID = cmbGroup.SelectedValue.ToString().Trim();
                objPatientPayment.PName = cmbGroup.Text.ToString().Trim();
                objPatientPayment.type = "groupPayment";
                // The balance sent is the group's net due from the last getdata, the same value
                // that btnPayment_Click sends.
                objPatientPayment.PBalance = totalbalance.ToString();
                ClsGeneral.FormSetting(objPatientPayment);
                objPatientPayment.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
                // IsSaved is read as soon as ClsGeneral.BackGroundPopup returns.
                ClsGeneral.BackGroundPopup(objPatientPayment);



                cmbGroup.Focus();
                cmbGroup.SelectAll();
                // After a save the statement is reloaded and then the whole screen is reset to the
                // placeholder group, so the user must pick a group again.
                if (objPatientPayment.IsSaved)
                {
                    getdata();
                    lblTotalPayment.Text = "";
                    lblTotalBalance.Text = "";
                    lblTotalDue.Text = "";
                    btnPayment.Enabled = false;
                    btnDeletepayment.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPayment }, false);
                    dgvDisplayPrint.Visible = false;
                    lblRecord.Text = "";
                    dgvDisplayPrint.DataSource = null;
                    // Setting SelectedIndex to 0 raises cmbGroup_SelectedIndexChanged, which
                    // leaves Payment off and Delete on, matching the lines above.
                    cmbGroup.SelectedValue = "0";
                    cmbGroup.SelectedIndex = 0;
                    cmbGroup.Focus();
                    cmbGroup.SelectAll();
                }

            }

            else if (type == "btnEditPayment")
            {
                if (Flag == "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return;
                }
                objPatientPayment = new PatientPayment();
                // String.Replace is case-sensitive, so only an upper-case "PAYMENT BY" prefix is
                // removed. For example, "PAYMENT BY CASH" becomes " CASH", leading space included.
                objPatientPayment.Paymode = dgvDisplayPrint.Rows[rowindex].Cells["Particular"].Value.ToString().Replace("Payment by".ToUpper(), "");
                // RouteID defaults to an empty string and takes the row's RoutID only when that
                // cell is not blank.
                objPatientPayment.RouteID = "";
                if (dgvDisplayPrint.Rows[rowindex].Cells["RoutID"].Value.ToString().Trim() != "")
                {
                    objPatientPayment.RouteID = dgvDisplayPrint.Rows[rowindex].Cells["RoutID"].Value.ToString();
                }
                // Column names are looked up without regard to case, so RecordId finds the
                // RecordID column.
                objPatientPayment.recordid = dgvDisplayPrint.Rows[rowindex].Cells["RecordId"].Value.ToString();
                objPatientPayment.type = "groupeditPayment";
                objPatientPayment.BillingID = cmbGroup.SelectedValue.ToString().Trim();
                objPatientPayment.PName = cmbGroup.Text.ToString().Trim();

                // When editing, PBalance carries the amount of the payment being edited, not a
                // group balance.
                objPatientPayment.PBalance = dgvDisplayPrint.Rows[rowindex].Cells["Amount Paid"].Value.ToString();
                // The payment's date is passed as the display text of the Dated cell.
                objPatientPayment.PaymentDate = dgvDisplayPrint.Rows[rowindex].Cells["Dated"].Value.ToString();
                ClsGeneral.FormSetting(objPatientPayment);
                objPatientPayment.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(objPatientPayment);



                cmbGroup.Focus();
                cmbGroup.SelectAll();
                if (objPatientPayment.IsSaved)
                {
                    // The payment list is reloaded while the grid still holds it, so getRetunData
                    // finds the group id in its first row; the screen is then cleared, as after a
                    // payment.
                    getRetunData(false);
                    lblTotalPayment.Text = "";
                    lblTotalBalance.Text = "";
                    lblTotalDue.Text = "";
                    btnPayment.Enabled = false;
                    btnDeletepayment.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPayment }, false);
                    dgvDisplayPrint.Visible = false;
                    lblRecord.Text = "";
                    dgvDisplayPrint.DataSource = null;
                    cmbGroup.SelectedValue = "0";
                    cmbGroup.SelectedIndex = 0;
                    cmbGroup.Focus();
                    cmbGroup.SelectAll();
                }

            }



        }

        private void btnPrintSummary_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse-hover look.
            btnPrintSummary_MouseEnter(sender, e);
        }

        private void btnPrintSummary_Leave_1(object sender, EventArgs e)
        {
            btnPrintSummary_MouseLeave(sender, e);

        }


        private void btnPrintSummary_MouseLeave(object sender, EventArgs e)
        {
            // Re-applies the normal look while keeping the button's current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnPrintSummary_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Switches the grid to the list of recorded payments for the group whose id is in the
        /// current first row, rebuilding the Edit column and applying the payment-list layout.
        /// </summary>
        private void getRetunData(bool showmsg)
        {
            btnPayment.Enabled = false;
            btnDeletepayment.Enabled = true;
            ClsGeneral.EnabledButton(new Button[] { btnPayment }, false);
            string GroupID = "0";
            if (dgvDisplayPrint.Rows.Count > 0)
            {
                // The group id is read from the first row of whatever the grid holds, so a
                // statement or payment list must already be loaded. With an empty grid the
                // procedure is queried with "0".
                GroupID = dgvDisplayPrint.Rows[0].Cells["GroupId"].Value.ToString();
            }
            // A DBNull GroupId becomes an empty string through ToString, which stops the method
            // here with a message.
            if (GroupID == "")
            {
                Validation.v.MsgBox("No Record Selected..");

                btnEditPayment.Focus();
                btnEditPayment.Select();
            }
            else
            {
                if (GroupID == "") GroupID = "0";
                // The group id goes to RXP_GetGroupPayments as @BillingID, the same column that
                // getdata sums payments by.
                DataTable dtreturn = DB.GetData("RXP_GetGroupPayments", "@BillingID", GroupID);
                if (dtreturn.Rows.Count > 0)
                {

                    // The unbound button and check columns are removed before rebinding so the
                    // Edit column is not added twice. It is then re-inserted at index 1.
                    if (dgvDisplayPrint.Columns.Count > 1)
                    {
                        if (dgvDisplayPrint.Columns["btnPayment"] != null)
                            dgvDisplayPrint.Columns.Remove("btnPayment");
                        if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                            dgvDisplayPrint.Columns.Remove("btnEditPayment");
                        if (dgvDisplayPrint.Columns["Select"] != null)
                            dgvDisplayPrint.Columns.Remove("Select");
                    }
                    dgvDisplayPrint.Visible = true;
                    dgvDisplayPrint.DataSource = dtreturn;

                    // After rebinding, any Payment button column is hidden so that Edit remains
                    // the only button.
                    if (dgvDisplayPrint.Columns["btnPayment"] != null)
                        dgvDisplayPrint.Columns["btnPayment"].Visible = false;


                    if (dgvDisplayPrint.Columns["btnEditPayment"] == null)
                    {
                        DataGridViewButtonColumn dgvb = new DataGridViewButtonColumn();
                        dgvb.HeaderText = "Edit";
                        dgvb.Text = "Edit";
                        dgvb.Name = "btnEditPayment";
                        dgvb.UseColumnTextForButtonValue = true;
                        // Index 1 keeps column 0 free. onlyread locks every column from index 1
                        // onward, so only column 0 stays editable.
                        dgvDisplayPrint.Columns.Insert(1, dgvb);
                    }

                    gridwidthForEdit();
                    onlyread();
                    // lblRecord and the Find box now describe the payment list.
                    lblRecord.Text = "Total Record : " + dtreturn.Rows.Count.ToString();
                    label3.Visible = true;
                    txtSNo.Visible = true;
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    // Callers pass false after a save or delete so the reload stays silent when no
                    // payments remain.
                    if (showmsg) Validation.v.MsgBox("No Record Found");
                    dgvDisplayPrint.Visible = false;

                }

            }
        }
        /// <summary>
        /// Wired to the Edit Payment button. Unlike the reloads after a save or delete, it reports
        /// an empty payment list with a message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            getRetunData(true);
        }



        /// <summary>
        /// Exports whichever view the grid holds under the name ChargeAccountPayment, passing
        /// progressBar1 to ClsGeneral.ExportReport.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a pending check box edit so the export sees the current selection.
                dgvDisplayPrint.EndEdit();
                Cursor.Current = Cursors.WaitCursor;
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvDisplayPrint, "ChargeAccountPayment", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Charge Account Payment", "btnExport_Click", ex.Message.ToString(), ex);
            }
            finally
            {
                // The cursor is reset to Default here, where the Generate handler uses Arrow.
                Cursor.Current = Cursors.Default;
            }
        }

        private void ChargeAccPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Esc (27) closes the form.
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Enter moves focus to the Generate button, so the next keystroke can run it.
        /// </summary>
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnGenStatement.Focus();
        }

        private void txtInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnGenStatement.Focus();

        }
        /// <summary>
        /// Builds a comma-separated list of the field's values from the ticked rows;
        /// btnPayment_Click passes it to the popup as the selected entries.
        /// </summary>
        public static string GetCheckedRxID(System.Windows.Forms.DataGridView dgvRecords, string chkfield, string field)
        {
            string rxid = string.Empty;
            try
            {
                for (int i = 0; i <= dgvRecords.Rows.Count - 1; i++)
                {
                    // FormattedValue of a check box cell is a bool, so an unticked or empty cell
                    // reads as false. Checked rows with BillingID 12, "" and 40 give "12,40".
                    if ((bool)dgvRecords.Rows[i].Cells[chkfield].FormattedValue)
                    {
                        if (ClsGeneral.IsNumeric(dgvRecords.Rows[i].Cells[field].Value.ToString().Trim()))
                        {
                            rxid += dgvRecords.Rows[i].Cells[field].Value.ToString() + ",";
                        }
                    }
                }
                // Drops the trailing comma; no ticked numeric row leaves "".
                if (rxid.Length > 0)
                    rxid = rxid.Remove(rxid.Length - 1);
                return rxid;
            }
            catch
            {
                // Any exception, such as one from a missing column or a null cell value, gives
                // null instead of a list.
                return null;
            }
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {
            if (Flag == "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return;
            }
            // With an empty grid the click does nothing and shows no message.
            if (dgvDisplayPrint.Rows.Count > 0)
            {

                // Returns "" when nothing is checked and null if reading a row throws; only the ""
                // case is caught here.
                string checkedPID = GetCheckedRxID(dgvDisplayPrint, "select", "BillingID");
                if (checkedPID == "")
                {
                    Validation.v.MsgBox("No Record Selected");
                    btnEditPayment.Focus();
                    return;
                }
                else
                {
                    double totagmt = 0;

                    foreach (DataGridViewRow dgr in dgvDisplayPrint.Rows)
                    {

                        try
                        {
                            // A selected row whose TotalDue is not numeric adds nothing to the
                            // amount, and a row whose Select value cannot be read is skipped.
                            if (Convert.ToBoolean(dgr.Cells["Select"].Value.ToString().Trim()))
                            {
                                if (ClsGeneral.IsNumeric(dgr.Cells["TotalDue"].Value.ToString().Trim()))
                                {
                                    // The payment amount is the gross TotalDue of the checked rows
                                    // only, and it is locked in the popup. For example, checked
                                    // dues of 120.50 and 30 give "150.5", because double.ToString
                                    // drops the trailing zero.
                                    totagmt += Convert.ToDouble(dgr.Cells["TotalDue"].Value.ToString().Trim());
                                }
                            }
                        }
                        catch { }

                    }

                    objPatientPayment = new PatientPayment();

                    objPatientPayment.BillingID = cmbGroup.SelectedValue.ToString().Trim();
                    objPatientPayment.PName = cmbGroup.Text.ToString().Trim();
                    // IsFromGroupPayment and SelectedPatientForGroupPament are set only on this
                    // path, not when the popup opens from a row click or the SNo search.
                    objPatientPayment.IsFromGroupPayment = true;
                    objPatientPayment.type = "groupPayment";
                    // PBalance is the group's net due from getdata, not the sum of the checked
                    // rows.
                    objPatientPayment.PBalance = totalbalance.ToString();

                    objPatientPayment.SelectedPatientForGroupPament = checkedPID;
                    objPatientPayment.txtPaymentAmt.Enabled = false;
                    objPatientPayment.txtPaymentAmt.Text = totagmt.ToString();
                    // The till date goes to the popup in the same MM/dd/yyyy form that getdata
                    // sends to the statement query.
                    objPatientPayment.BalanceTillDate = dtpTillDate.Value.ToString("MM/dd/yyyy");
                    ClsGeneral.FormSetting(objPatientPayment);
                    objPatientPayment.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
                    ClsGeneral.BackGroundPopup(objPatientPayment);



                    cmbGroup.Focus();
                    cmbGroup.SelectAll();
                    if (objPatientPayment.IsSaved)
                    {
                        // After a save the statement is reloaded with the same group and date, so
                        // the dues reflect the new payment.
                        getdata();
                    }
                }
            }
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change starts from the disabled state, so an index of 0 or below always ends
            // with Payment off and Delete on.
            btnPayment.Enabled = false;
            btnDeletepayment.Enabled = true;
            ClsGeneral.EnabledButton(new Button[] { btnPayment }, false);


            // Payment and Delete are mutually exclusive. Payment needs a real group, and Delete is
            // enabled only while the placeholder is chosen.
            if (cmbGroup.SelectedIndex > 0)
            {
                btnPayment.Enabled = true;
                btnDeletepayment.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnPayment }, true);
            }
        }

        private void grpDetails_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Deletes each checked payment whose record id has a matching POS_CashLedger row, copying
        /// it to history first and logging the deletion, then reloads the payment list.
        /// </summary>
        private void btnDeletepayment_Click(object sender, EventArgs e)
        {
            if (Flag == "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return;
            }

            // An empty string from GetCheckedDetail means no checked row with a record id, so
            // nothing is deleted.
            string GroupID = ClsGeneral.GetCheckedDetail(dgvDisplayPrint, "select", "recordid");
            if (GroupID == "")
            {
                Validation.v.MsgBox("Invalid record selected..!!");
                btnGenStatement.Focus();
            }

            else if (dgvDisplayPrint.Rows.Count > 0)
            {
                // Only a failure inside the inner block clears this flag; rows skipped by the
                // outer catch leave it set.
                bool allDeleted = true;
                foreach (DataGridViewRow dgvr in dgvDisplayPrint.Rows)
                {
                    // Convert.ToBoolean reads a null select cell as false, so unticked rows are
                    // passed over.
                    if (Convert.ToBoolean(dgvr.Cells["select"].Value))
                    {

                        try
                        {
                            // Converting to Int64 and back ensures only digits reach the SQL text;
                            // a non-numeric record id throws and that row is skipped.
                            string paymentRecordID = Convert.ToInt64(dgvr.Cells["recordid"].Value.ToString()).ToString();
                            // The ledger row is found by its refid, which holds the payment's
                            // record id.
                            DataTable dtcleger = DB.GetData("select recordid from POS_CashLedger where refid = " + paymentRecordID + "");
                            // A payment is deleted only when a POS_CashLedger row refers to it;
                            // checked rows without one are left untouched.
                            if (dtcleger.Rows.Count > 0)
                            {
                                try
                                {
                                    // Only the first ledger row found for the payment is deleted
                                    // and logged.
                                    string ledgerRecordID = Convert.ToInt64(dtcleger.Rows[0]["recordid"].ToString()).ToString();
                                    // The history copy must run before the delete, while the group
                                    // transaction row still exists. Then the cash ledger row is
                                    // removed and a POS_tTransation entry with TransationId 15 is
                                    // written. The statements run one at a time with no shared
                                    // transaction, so an exception partway through keeps the
                                    // earlier statements applied and skips the rest for this row.
                                    DB.GetData("INSERT INTO dbo.Rx_ChargeAccPaymentHistory(ChargeAccEditType,recordid,RxID,BillingID,PatientID,Perticular,TransactionDate,AmtDebited,AmtCredited,Remark,[Status],CreatedDate,Isreturned,Transtype,createdBy) select 'DeleteGroupChargeAcc',recordid,RxID,BillingID,PatientID,Perticular,TransactionDate,AmtDebited,AmtCredited,Remark,[Status],CreatedDate,Isreturned,Transtype,CreatedBy from rx_chargeaccgrouptransaction where recordid = " + paymentRecordID + "");
                                    DB.GetData("delete from rx_chargeaccgrouptransaction where recordid = " + paymentRecordID + "");
                                    DB.GetData("delete from POS_CashLedger where recordid = " + ledgerRecordID + "");

                                    // The log entry's RefID is the recordid of the POS_tTransation
                                    // row whose refid is the ledger id. If there is no such row,
                                    // Rows[0] throws and no log entry is written, though the
                                    // deletes above have already run.
                                    DataTable dta = DB.GetData("select recordid from POS_tTransation where refid = " + ledgerRecordID + "");
                                    // The Amount Paid text and the UserRID and RPH_RecordID values
                                    // have single quotes doubled before they go into the SQL text,
                                    // while the reference id is rebuilt through Int64.
                                    DB.GetData("  insert into POS_tTransation(TransationId,   RefID, Description,CreateDate,CreateBy,RphID)" + "values (15," + Convert.ToInt64(dta.Rows[0]["recordid"].ToString()).ToString() + ",'Group Charge Account Payment Deleted of Amount: " + dgvr.Cells["Amount Paid"].Value.ToString().Replace("'", "''") + "',getdate(),'" + GlobalData.GlobalVariables.UserRID.ToString().Replace("'", "''") + "','" + GlobalData.GlobalVariables.RPH_RecordID.ToString().Replace("'", "''") + "')  ");

                                }
                                catch (Exception ex)
                                {
                                    allDeleted = false;
                                    Errorlog.WriteError("ChargeAccGroupPayment", "btnDeletepayment_Click", ex.Message.ToString(), ex);
                                }
                            }





                        }
                        catch
                        {
                        }
                    }
                }

                // The list is reloaded silently after the loop, even when some rows failed, and
                // the grid's first row still supplies the group id.
                getRetunData(false);
                if (allDeleted)
                    Validation.v.MsgBox("Payment Deleted Successfully..!!");
                else
                    Validation.v.MsgBox("Some payments could not be deleted completely. Please check the error log..!!");
            }
            else
            {
                Validation.v.MsgBox("Invalid record selected..!!");
                btnGenStatement.Focus();
            }

        }

        /// <summary>
        /// Applies the chosen selection mode to every row in the grid.
        /// </summary>
        private void cmbSelectionMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {


                // Index 0, the "Selection Option" heading, falls through to the last branch and
                // clears every selection. Load sets it, so selections start cleared.
                if (cmbSelectionMode.SelectedIndex == 1)
                {
                    selallNexIPTel(true);
                }
                else if (cmbSelectionMode.SelectedIndex == 2)
                {
                    bool bSel = false;
                    foreach (DataGridViewRow dgvr in dgvDisplayPrint.Rows)
                    {
                        // A row whose cells cannot be read throws inside this try and keeps its
                        // previous tick and colours.
                        try
                        {
                            bSel = false;
                            if (ClsGeneral.IsNumeric(dgvr.Cells["TotalDue"].Value.ToString().ToLower().Trim()))
                            {
                                // Only a positive numeric TotalDue is selected. For example, 25.00
                                // is selected, while 0.00, -5 and non-numeric values are not.
                                if (Convert.ToDecimal(dgvr.Cells["TotalDue"].Value.ToString().Trim()) > 0)
                                    bSel = true;
                            }
                            dgvr.Cells["Select"].Value = bSel;
                            dgvr.Cells["select"].Style.BackColor = bSel ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor;
                            dgvr.Cells["SNo"].Style.BackColor = bSel ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor;
                        }
                        catch { }

                    }

                }
                else
                    selallNexIPTel(false);

            }
            catch
            {

            }
        }

        private void selallNexIPTel(bool Mysel)
        {
            try
            {
                foreach (DataGridViewRow gr in this.dgvDisplayPrint.Rows)
                {
                    // Column lookup by name ignores case, so "Select" and "select" address the
                    // same column. The SNo cell is recoloured so the row's state shows even when
                    // the check box column is narrow.
                    gr.Cells["Select"].Value = Mysel;
                    gr.Cells["select"].Style.BackColor = Mysel ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor;
                    gr.Cells["SNo"].Style.BackColor = Mysel ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Releases the components container when disposing, then lets the base form dispose
        /// itself.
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
        /// Builds the layout. The Generate, Print, Cancel, Edit Payment and Export buttons share
        /// the Print button's focus and hover handlers, with Export's Leave going to the empty
        /// btnPrintSummary_Leave; Payment and Delete get only Click handlers. Edit Payment's Click
        /// runs button1_Click, and Load replaces the designer's till-date value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChargeAccGroupPayment));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.btnGenStatement = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnEditPayment = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnPayment = new System.Windows.Forms.Button();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.lblRecord = new System.Windows.Forms.Label();
            this.dgvDisplayPrint = new System.Windows.Forms.DataGridView();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.grpDetails = new System.Windows.Forms.Panel();
            this.dtpTillDate = new System.Windows.Forms.DateTimePicker();
            this.cmbSelectionMode = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnDeletepayment = new System.Windows.Forms.Button();
            this.lblTotalDue = new System.Windows.Forms.Label();
            this.lblTotalBalance = new System.Windows.Forms.Label();
            this.lblTotalPayment = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).BeginInit();
            this.grpDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new System.Drawing.Point(6, 84);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(1002, 551);
            this.DGVsearchDrug.TabIndex = 564267;
            this.DGVsearchDrug.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            this.printPreviewDialog1.Load += new System.EventHandler(this.printPreviewDialog1_Load);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(375, 37);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(81, 26);
            this.btnPrintSummary.TabIndex = 3;
            this.btnPrintSummary.Text = "Print";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Screen\r\nAlt + P");
            this.btnPrintSummary.UseCompatibleTextRendering = true;
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // btnGenStatement
            // 
            this.btnGenStatement.Location = new System.Drawing.Point(289, 37);
            this.btnGenStatement.Name = "btnGenStatement";
            this.btnGenStatement.Size = new System.Drawing.Size(81, 26);
            this.btnGenStatement.TabIndex = 2;
            this.btnGenStatement.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenStatement, "Generate Statement\r\nAlt + G");
            this.btnGenStatement.UseCompatibleTextRendering = true;
            this.btnGenStatement.UseVisualStyleBackColor = true;
            this.btnGenStatement.Click += new System.EventHandler(this.btnGenStatement_Click_1);
            this.btnGenStatement.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnGenStatement.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnGenStatement.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnGenStatement.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(826, 37);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt +C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // btnEditPayment
            // 
            this.btnEditPayment.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEditPayment.Location = new System.Drawing.Point(633, 37);
            this.btnEditPayment.Name = "btnEditPayment";
            this.btnEditPayment.Size = new System.Drawing.Size(102, 26);
            this.btnEditPayment.TabIndex = 5;
            this.btnEditPayment.Text = "&Edit Payment";
            this.toolTip1.SetToolTip(this.btnEditPayment, "Edit Payment\r\nAlt +E");
            this.btnEditPayment.UseVisualStyleBackColor = true;
            this.btnEditPayment.Click += new System.EventHandler(this.button1_Click);
            this.btnEditPayment.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnEditPayment.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnEditPayment.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnEditPayment.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(461, 37);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(81, 26);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseCompatibleTextRendering = true;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnPrintSummary_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // btnPayment
            // 
            this.btnPayment.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPayment.Location = new System.Drawing.Point(547, 37);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(81, 26);
            this.btnPayment.TabIndex = 767564946;
            this.btnPayment.Text = "&Payment";
            this.toolTip1.SetToolTip(this.btnPayment, "Payment\r\nAlt +E");
            this.btnPayment.UseVisualStyleBackColor = true;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupName.Location = new System.Drawing.Point(10, 42);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(78, 15);
            this.lblGroupName.TabIndex = 1;
            this.lblGroupName.Text = "Group Name";
            // 
            // lblRecord
            // 
            this.lblRecord.AutoSize = true;
            this.lblRecord.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecord.ForeColor = System.Drawing.Color.Blue;
            this.lblRecord.Location = new System.Drawing.Point(897, 11);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(53, 15);
            this.lblRecord.TabIndex = 564268;
            this.lblRecord.Text = "Record";
            // 
            // dgvDisplayPrint
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDisplayPrint.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDisplayPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayPrint.Location = new System.Drawing.Point(6, 82);
            this.dgvDisplayPrint.Name = "dgvDisplayPrint";
            this.dgvDisplayPrint.Size = new System.Drawing.Size(1002, 553);
            this.dgvDisplayPrint.TabIndex = 564269;
            this.dgvDisplayPrint.TabStop = false;
            this.dgvDisplayPrint.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayPrint_CellClick_1);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(949, 40);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(56, 20);
            this.txtSNo.TabIndex = 7;
            this.txtSNo.Visible = false;
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(916, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 767564939;
            this.label3.Text = "Find";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(239, 20);
            this.label2.TabIndex = 767564940;
            this.label2.Text = "Charge Account Group Payment";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(6, 66);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1002, 12);
            this.progressBar1.TabIndex = 767564943;
            this.progressBar1.Visible = false;
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.DropDownWidth = 300;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(94, 40);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(191, 21);
            this.cmbGroup.TabIndex = 767564947;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            this.cmbGroup.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGroup.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.dtpTillDate);
            this.grpDetails.Controls.Add(this.cmbSelectionMode);
            this.grpDetails.Controls.Add(this.label10);
            this.grpDetails.Controls.Add(this.btnDeletepayment);
            this.grpDetails.Controls.Add(this.cmbGroup);
            this.grpDetails.Controls.Add(this.btnPayment);
            this.grpDetails.Controls.Add(this.DGVsearchDrug);
            this.grpDetails.Controls.Add(this.progressBar1);
            this.grpDetails.Controls.Add(this.btnExport);
            this.grpDetails.Controls.Add(this.btnEditPayment);
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.label3);
            this.grpDetails.Controls.Add(this.txtSNo);
            this.grpDetails.Controls.Add(this.dgvDisplayPrint);
            this.grpDetails.Controls.Add(this.lblRecord);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Controls.Add(this.btnGenStatement);
            this.grpDetails.Controls.Add(this.btnPrintSummary);
            this.grpDetails.Controls.Add(this.lblGroupName);
            this.grpDetails.Location = new System.Drawing.Point(13, 8);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1012, 638);
            this.grpDetails.TabIndex = 29;
            this.grpDetails.Paint += new System.Windows.Forms.PaintEventHandler(this.grpDetails_Paint);
            // 
            // dtpTillDate
            // 
            this.dtpTillDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTillDate.Location = new System.Drawing.Point(398, 12);
            this.dtpTillDate.Name = "dtpTillDate";
            this.dtpTillDate.Size = new System.Drawing.Size(111, 20);
            this.dtpTillDate.TabIndex = 767564978;
            this.dtpTillDate.Value = new System.DateTime(2012, 4, 19, 0, 0, 0, 0);
            // 
            // cmbSelectionMode
            // 
            this.cmbSelectionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectionMode.FormattingEnabled = true;
            this.cmbSelectionMode.Items.AddRange(new object[] {
            "Selection Option",
            "Select All",
            "Select Non-Zero Balance",
            "Unselect All"});
            this.cmbSelectionMode.Location = new System.Drawing.Point(515, 12);
            this.cmbSelectionMode.Name = "cmbSelectionMode";
            this.cmbSelectionMode.Size = new System.Drawing.Size(203, 21);
            this.cmbSelectionMode.TabIndex = 767564977;
            this.cmbSelectionMode.SelectedIndexChanged += new System.EventHandler(this.cmbSelectionMode_SelectedIndexChanged);
            this.cmbSelectionMode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectionMode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(294, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 14);
            this.label10.TabIndex = 767564976;
            this.label10.Text = "Balance Till Date ";
            // 
            // btnDeletepayment
            // 
            this.btnDeletepayment.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDeletepayment.Location = new System.Drawing.Point(740, 37);
            this.btnDeletepayment.Name = "btnDeletepayment";
            this.btnDeletepayment.Size = new System.Drawing.Size(81, 26);
            this.btnDeletepayment.TabIndex = 767564952;
            this.btnDeletepayment.Text = "Delete";
            this.btnDeletepayment.UseVisualStyleBackColor = true;
            this.btnDeletepayment.Click += new System.EventHandler(this.btnDeletepayment_Click);
            // 
            // lblTotalDue
            // 
            this.lblTotalDue.AutoSize = true;
            this.lblTotalDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDue.Location = new System.Drawing.Point(713, 655);
            this.lblTotalDue.Name = "lblTotalDue";
            this.lblTotalDue.Size = new System.Drawing.Size(63, 13);
            this.lblTotalDue.TabIndex = 767564951;
            this.lblTotalDue.Text = "Total Due";
            // 
            // lblTotalBalance
            // 
            this.lblTotalBalance.AutoSize = true;
            this.lblTotalBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalBalance.Location = new System.Drawing.Point(444, 655);
            this.lblTotalBalance.Name = "lblTotalBalance";
            this.lblTotalBalance.Size = new System.Drawing.Size(86, 13);
            this.lblTotalBalance.TabIndex = 767564949;
            this.lblTotalBalance.Text = "Total Balance";
            // 
            // lblTotalPayment
            // 
            this.lblTotalPayment.AutoSize = true;
            this.lblTotalPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPayment.Location = new System.Drawing.Point(169, 655);
            this.lblTotalPayment.Name = "lblTotalPayment";
            this.lblTotalPayment.Size = new System.Drawing.Size(55, 13);
            this.lblTotalPayment.TabIndex = 767564950;
            this.lblTotalPayment.Text = "Payment";
            // 
            // ChargeAccGroupPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1029, 675);
            this.Controls.Add(this.lblTotalDue);
            this.Controls.Add(this.lblTotalBalance);
            this.Controls.Add(this.lblTotalPayment);
            this.Controls.Add(this.grpDetails);
            this.Name = "ChargeAccGroupPayment";
            this.Text = "Charge Account Group Payment";
            this.Load += new System.EventHandler(this.ChargeAccPayment_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChargeAccPayment_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).EndInit();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
