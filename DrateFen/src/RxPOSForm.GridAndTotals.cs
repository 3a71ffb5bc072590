/*
 * Keeps the sale grid dgvRecords and the footer totals worked out from it. Each writer stores
 * money cells as "$ "-prefixed strings with two decimals, and AddDatainTextBoxOTC strips the "$"
 * to sum them again, so every writer must keep that format. A cell click copies the row into form
 * fields such as rowindex, Qty, UnitPrice and DisAmount, then opens an editor picked by
 * department, category and column. When that editor returns OK, a fill method rewrites the same
 * row. GetPatient and CheckMethCheckData each walk the grid: the first takes the patient and
 * billing IDs from the first matched Rx line, and the second passes flagged one-click items to a
 * check dialog, then removes lines or changes their quantity based on its results.
 */
using System;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using HLSCustomControl;
using GlobalData;
using DrateFen.BLL;
using SigPlusNET;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace DrateFen
{
    public partial class RxPOSForm : Form
    {
        /// <summary>
        /// Writes an Rx line at rowid, or appends a row when rowid is negative, then rebuilds the
        /// totals. The price is the copay from Get_RX_Copay_Amount, not a value in drRx. Tax is
        /// that copay times the drug's Tax percent. Example: copay 20.00 and Tax 8.25 give 20 ×
        /// 8.25 × 0.01 = 1.65 and a Total of "$ 21.65".
        /// </summary>
        void FillOTCDataForRx(DataRow drRx, string deptname, string deptID, int rowid,string RxID)
        {
            try
            {
                // When ResetBill returns false the grid is left untouched, but the finally block
                // still calls setcursor.
                if (!ResetBill()) return;

                // Sets the form-level Qty field that other handlers share; a non-numeric value
                // throws and is reported by the outer catch.
                Qty = Convert.ToInt32(drRx["Qty"]);
                decimal Amount=0;
                decimal TaxAmount=0;
                
                // Column 0 of the first row is the copay; with no rows Amount stays 0 and the line
                // is priced at zero.
                tempdtCopay = DB.GetData("Get_RX_Copay_Amount", "rxid", RxID);
                if (tempdtCopay != null && tempdtCopay.Rows.Count > 0)
                {
                    Amount =Convert.ToDecimal( tempdtCopay.Rows[0][0]);
                    
                }
                // The tax lookup has its own try, so a failed query leaves TaxAmount at 0 and the
                // row is still written.
                try
                {
                    DataTable dttax = DB.GetData("select Tax from rx_drug where RecordID in (select DrugID from RX_Process where RecordID ='" + (RxID ?? "").Replace("'", "''") + "')");
                    if (dttax.Rows.Count > 0)
                    {

                        if (ClsGeneral.IsNumeric(dttax.Rows[0]["Tax"].ToString().Trim()))
                        {
                            // Only a numeric Tax above zero is applied; an empty, zero, negative
                            // or non-numeric value leaves the line untaxed.
                            if (Convert.ToDecimal(dttax.Rows[0]["Tax"].ToString().Trim()) > Convert.ToDecimal(0))
                            {
                                TaxAmount = Amount * Convert.ToDecimal(dttax.Rows[0]["Tax"].ToString().Trim()) * Convert.ToDecimal(.01);
                            }
                           
                        }
                    }

                }
                catch { }
                if (rowid < 0)
                {
                    dgvRecords.Rows.Add();
                    rowid = dgvRecords.Rows.Count - 1;
                }
                // The exact value "Rx" is what GetPatient compares against, and
                // dgvRecords_CellClick lowercases it to route the row to the Rx discount editor.
                dgvRecords.Rows[rowid].Cells["Department"].Value = "Rx";
                dgvRecords.Rows[rowid].Cells["Category"].Value = "Rx";
                dgvRecords.Rows[rowid].Cells["RxRecordID"].Value = (drRx["SKU"].ToString());
                dgvRecords.Rows[rowid].Cells["Qty"].Value = (drRx["Qty"].ToString());
                // Unit Price and Amount both hold the copay itself, not the copay multiplied by
                // Qty.
                dgvRecords.Rows[rowid].Cells["Unit Price"].Value = ("$ " + string.Format("{0:0.00}", Convert.ToDouble(Amount)));
                dgvRecords.Rows[rowid].Cells["Amount"].Value = ("$ " + string.Format("{0:0.00}", Convert.ToDouble(Amount)));
                dgvRecords.Rows[rowid].Cells["Discount"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(0));
                dgvRecords.Rows[rowid].Cells["Tax"].Value = ("$ " + string.Format("{0:0.00}", Convert.ToDouble(TaxAmount)).ToString());
                dgvRecords.Rows[rowid].Cells["DisType"].Value = "$";
                dgvRecords.Rows[rowid].Cells["DisAmount"].Value = "$ 0.00";
                // Discount is 0 here, so Total is copay plus tax.
                dgvRecords.Rows[rowid].Cells["Total"].Value = ("$ " + string.Format("{0:0.00}", Convert.ToDouble(Amount+TaxAmount)));
                dgvRecords.Rows[rowid].Cells["Description"].Value = (drRx["Description"].ToString());
                dgvRecords.Rows[rowid].Cells["RxStatus"].Value = (drRx["RxStatus"].ToString());
                // AddDatainTextBoxOTC, called below, sets this to "2" whenever the description
                // contains "rx".
                dgvRecords.Rows[rowid].Cells["FSAType"].Value = drRx["FSAType"].ToString();
                // Coupon and FoodStamp Usage set here
                dgvRecords.Rows[rowid].Cells["Coupons"].Value = ("0");
                dgvRecords.Rows[rowid].Cells["FoodStamp"].Value = ("0");
                // These "0" flags keep the line out of the discount, coupon and food-stamp
                // eligible totals.
                dgvRecords.Rows[rowid].Cells["DiscountableItem"].Value = "0";
                dgvRecords.Rows[rowid].Cells["DiscountEligibleAmt"].Value = "0";

                // Commits any edit in progress so the totals pass reads the committed cell values.
                dgvRecords.EndEdit();
                AddDatainTextBoxOTC();
                VisibleFalseControl();
                txtItemSku.Text = "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "FillOTCDataForRx", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                setcursor();
            }
        }

        /// <summary>
        /// Thin wrapper over FillOTCData that logs and shows any exception; GetOTCRow calls it
        /// after its editor returns OK.
        /// </summary>
        void AddOTCRow(DrateFen.POS_Category frm, string deptname, string deptID, int rowid)
        {
            try
            {
                FillOTCData(frm, deptname, deptID, rowid);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "AddOTCRow", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #region============ Add DataRow ===========
        /// <summary>
        /// Blanks only the subtotal, the amount to collect and the item count; the other footer
        /// labels keep their values.
        /// </summary>
        void txtClear()
        {
            try
            {
                txtSubTotal.Clear();
                txtAmountToCollect.Clear();
                btn__QtyCount.Text = "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "txtClear", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }
        /// <summary>
        /// Rebuilds every footer total from the grid text. It also resets each line's FSAType: 2
        /// when the description contains "rx", and 1 for other lines in department 1.
        /// </summary>
        void AddDatainTextBoxOTC()
        {
            try
            {
                // Each running sum is the bare number parsed from a "$ "-prefixed cell string.
                decimal totalAmount = 0;
                int totalqty = 0;
                decimal totalDiscount = 0;
                decimal totalTax = 0;
                decimal totalTotal = 0;
                decimal totalCoupons = 0;
                decimal totalFoodStamp = 0;
                decimal totalFSA = 0;
                decimal totalFSAPrescription = 0;
                decimal totalDiscountEligible = 0;

                // Every row must hold non-null values in each cell read here, or the
                // NullReferenceException goes to the catch. The footer controls are assigned only
                // after the loop, so one bad row leaves all of them unchanged.
                for (int i = 0; i < dgvRecords.Rows.Count; i++)
                {
                    // The match is case-insensitive and finds "rx" anywhere in the description,
                    // and it wins over the department test below.
                    if (dgvRecords.Rows[i].Cells["Description"].Value.ToString().ToLower().Trim().Contains("rx"))
                    {
                        dgvRecords.Rows[i].Cells["FSAType"].Value = "2";
                    }
                    else if (!dgvRecords.Rows[i].Cells["Description"].Value.ToString().ToLower().Trim().Contains("rx") && dgvRecords.Rows[i].Cells["Department"].Value.ToString().ToLower().Trim() == "1")
                    {
                        dgvRecords.Rows[i].Cells["FSAType"].Value = "1";
                    }
                    // For example "$ 21.65" becomes 21.65; text that is not a number throws and
                    // aborts the whole pass.
                    totalAmount += Convert.ToDecimal(dgvRecords.Rows[i].Cells["Amount"].Value.ToString().Replace("$", "").Trim());
                    totalqty += Convert.ToInt32(dgvRecords.Rows[i].Cells["Qty"].Value.ToString());
                    // Both "$" and "%" are removed, so the value added is the number exactly as it
                    // appears in the cell.
                    totalDiscount += Convert.ToDecimal(dgvRecords.Rows[i].Cells["Discount"].Value.ToString().Replace("$", "").Replace("%", "").Trim());
                    totalTax += Convert.ToDecimal(dgvRecords.Rows[i].Cells["Tax"].Value.ToString().Replace("$", "").Trim());
                    totalTotal += Convert.ToDecimal(dgvRecords.Rows[i].Cells["Total"].Value.ToString().Replace("$", "").Trim());
                    if (dgvRecords.Rows[i].Cells["DiscountableItem"].Value.ToString() == "1")
                    {
                        // Eligible amount is quantity times the per-unit eligible amount; for
                        // example qty 3 at 2.50 adds 7.50.
                        totalDiscountEligible += Convert.ToDecimal(dgvRecords.Rows[i].Cells["qty"].Value.ToString().Replace("$", "").Trim()) * Convert.ToDecimal(dgvRecords.Rows[i].Cells["DiscountEligibleAmt"].Value.ToString().Replace("$", "").Trim());
                    }
                    if (dgvRecords.Rows[i].Cells["Coupons"].Value.ToString() == "1")
                    {
                        // Coupon and food-stamp totals add up the line Total, which includes tax,
                        // not the pre-tax Amount.
                        totalCoupons += Convert.ToDecimal(dgvRecords.Rows[i].Cells["Total"].Value.ToString().Replace("$", "").Trim());
                    }
                    if (dgvRecords.Rows[i].Cells["FoodStamp"].Value.ToString() == "1")
                    {
                        totalFoodStamp += Convert.ToDecimal(dgvRecords.Rows[i].Cells["Total"].Value.ToString().Replace("$", "").Trim());
                    }
                    // Any line whose FSAType is not 0 counts its total toward the
                    // health-account amount.
                    if (dgvRecords.Rows[i].Cells["FSAType"].Value.ToString() != "0")
                    {
                        totalFSA += Convert.ToDecimal(dgvRecords.Rows[i].Cells["Total"].Value.ToString().Replace("$", "").Trim());
                    }
                    // A subset of the FSA total: only lines marked "2", which are the ones whose
                    // description contains "rx".
                    if (dgvRecords.Rows[i].Cells["FSAType"].Value.ToString() == "2")
                    {
                        totalFSAPrescription += Convert.ToDecimal(dgvRecords.Rows[i].Cells["Total"].Value.ToString().Replace("$", "").Trim());
                    }
                }
                txtSubTotal.Text = totalAmount.ToString();
                txtDiscount.Text = totalDiscount.ToString();
                txtSalesTax.Text = totalTax.ToString();
                txtAmountToCollect.Text = totalTotal.ToString();
                btn__QtyCount.Text = totalqty.ToString();
                lblDiscountEligible.Text = totalDiscountEligible.ToString();
                lblCouponEligible.Text = totalCoupons.ToString();
                lblFoodStampEligible.Text = totalFoodStamp.ToString();
                lblFSAEligible.Text = totalFSA.ToString();
                lblFSAPrescriptionAmount.Text = totalFSAPrescription.ToString();

                // The pay amount starts at the full amount to collect, and the remaining amount
                // starts equal to it.
                lblPayAmount.Text = "$ " + txtAmountToCollect.Text;
                lblRemaining.Text = lblPayAmount.Text;
                // SetNearByAmount gets the remaining amount without its "$" prefix, along with the
                // three quick buttons.
                SetNearByAmount(lblRemaining.Text.Replace("$", "").Trim(),  btn11, btn22, btn33);
                
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "AddDatainTextBoxOTC", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
       
        void DefaultSettings()
        {
        }
        /// <summary>
        /// Sets fixed pixel widths and a 32-pixel row height. Rows added afterwards keep their
        /// default height until this runs again. A missing column name throws and is logged.
        /// </summary>
        void SetDisplayPrintColumnWidth()
        {
            try
            {
                dgvRecords.Columns["Select"].HeaderText = "";
                dgvRecords.Columns["Select"].Width = 30;
                dgvRecords.Columns["Description"].Width = 280;
                dgvRecords.Columns["Qty"].Width = 40;
                dgvRecords.Columns["Unit Price"].Width = 70;
                dgvRecords.Columns["Discount"].Width = 80;
                dgvRecords.Columns["Tax"].Width = 56;
                dgvRecords.Columns["Amount"].Width = 84;
                dgvRecords.Columns["Total"].Width = 80;
                foreach (DataGridViewRow dr in dgvRecords.Rows)
                {
                    dr.Height = 32;
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "SetDisplayPrintColumnWidth", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        
        }
        #endregion

        /// <summary>
        /// Header clicks (RowIndex -1) are ignored. A Select click toggles that row's check mark.
        /// Any other column copies the row into form fields and may open an editor.
        /// </summary>
        private void dgvRecords_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1)
                    return;
                if (dgvRecords.Columns[e.ColumnIndex].Name != "Select")
                {
                    if (dgvRecords.Rows[e.RowIndex].Cells[e.ColumnIndex] == null)
                        return;

                    // Cleared so that only the Rx discount path passes a description to its
                    // editor.
                    Description = "";
                    rowindex = e.RowIndex;
                    dept = ((DataGridView)sender).Rows[e.RowIndex].Cells["Department"].Value.ToString();
                    Category = ((DataGridView)sender).Rows[e.RowIndex].Cells["Category"].Value.ToString();
                    Qty = Convert.ToInt32(((DataGridView)sender).Rows[e.RowIndex].Cells["Qty"].Value.ToString());
                    DisType = ((DataGridView)sender).Rows[e.RowIndex].Cells["DisType"].Value.ToString();
                    // Unit Price is stored as "$ 12.50", so the prefix is stripped before parsing.
                    UnitPrice = Convert.ToDecimal(((DataGridView)sender).Rows[e.RowIndex].Cells["Unit Price"].Value.ToString().Replace("$", "").Trim());
                    // DisAmount may be stored with "%" or "$", depending on DisType, so both are
                    // removed.
                    DisAmount = Convert.ToDecimal(((DataGridView)sender).Rows[e.RowIndex].Cells["DisAmount"].Value.ToString().Replace("%", "").Replace("$", "").Trim());
                    // For non-Rx rows, the Qty, Discount, Amount and Total columns open the OTC
                    // editor, or the one-click editor when Category is "oneclick". The Tax column
                    // opens only for one-click rows. Every other column does nothing.
                    if (dept.ToLower().Trim() != "rx")
                    {
                        if (Category.ToLower().Trim() != "oneclick" && ((dgvRecords.Columns[e.ColumnIndex].Name == "Qty") || (dgvRecords.Columns[e.ColumnIndex].Name == "Discount") || (dgvRecords.Columns[e.ColumnIndex].Name == "Amount") || (dgvRecords.Columns[e.ColumnIndex].Name == "Total")))
                        {
                            GetOTCRow(((DataGridView)sender).Rows[e.RowIndex].Cells["Amount"].Value.ToString().Replace("$", "").Trim(), dept, Category, rowindex, Qty, DisType, UnitPrice, DisAmount, Description);
                        }
                        else if (Category.ToLower().Trim() == "oneclick" && ((dgvRecords.Columns[e.ColumnIndex].Name == "Qty") || (dgvRecords.Columns[e.ColumnIndex].Name == "Discount") || (dgvRecords.Columns[e.ColumnIndex].Name == "Amount") || (dgvRecords.Columns[e.ColumnIndex].Name == "Total")))
                        {
                            GetOneClickRow(((DataGridView)sender).Rows[e.RowIndex].Cells["Amount"].Value.ToString().Replace("$", "").Trim(), dept, Category, rowindex, Qty, DisType, UnitPrice, DisAmount, Description);
                        }
                        else if (Category.ToLower().Trim() == "oneclick" && (dgvRecords.Columns[e.ColumnIndex].Name == "Tax"))
                        {
                            GetOneClickTax(((DataGridView)sender).Rows[e.RowIndex].Cells["Amount"].Value.ToString().Replace("$", "").Trim(), dept, Category, rowindex, Qty, DisType, UnitPrice, DisAmount, Description);
                        }
                    }
                    else
                    {
                        // An Rx row can only be changed through its Discount column, and only
                        // after VerifyCredential sets resp. Because resp is preset to false,
                        // closing the dialog without confirming blocks the edit.
                        if (dgvRecords.Columns[e.ColumnIndex].Name.ToLower() == "Discount".ToLower())
                        {
                            DrateFen.POS.VerifyCredential frm = new DrateFen.POS.VerifyCredential();
                            frm.resp = false;
                            frm.UserType = "29";
                            ClsGeneral.FormSetting(frm);
                            frm.cmbManager.Focus();
                            frm.cmbManager.SelectAll();
                            ClsGeneral.BackGroundPopup(frm);
                            if (frm.resp)
                            {
                                Description = ((DataGridView)sender).Rows[e.RowIndex].Cells["Description"].Value.ToString();
                                GetRxRow(((DataGridView)sender).Rows[e.RowIndex].Cells["Amount"].Value.ToString().Replace("$", "").Trim(), dept, Category, rowindex, Qty, DisType, UnitPrice, DisAmount, Description);
                            }
                        }
                    }

                }
                else if (dgvRecords.Columns[e.ColumnIndex].Name == "Select")
                {
                    // The new value is taken from the displayed check state, so a cell whose value
                    // was never set toggles as if it were unchecked.
                    dgvRecords.Rows[e.RowIndex].Cells["Select"].Value = !(bool)dgvRecords.Rows[e.RowIndex].Cells["Select"].FormattedValue;
                    DgvSNoChangeColor("");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "dgvRecords_CellClick", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                setcursor();
            }
        }
        /// <summary>
        /// Colours each Select cell by its check state. With flag "find", checked cells get
        /// SelectionBackColor; otherwise they get BackColor. Unchecked cells always get
        /// GridSNoEmptyColor. Convert.ToBoolean turns a null value into false.
        /// </summary>
        void DgvSNoChangeColor(string flag)
        {

            // Commits the checkbox edit in progress first, so the state that was just clicked is
            // the one read.
            dgvRecords.EndEdit();
            foreach (DataGridViewRow dr in dgvRecords.Rows)
            {
                if (flag == "find")
                {

                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvRecords.EndEdit();
        }

        /// <summary>
        /// Handling this event stops the grid from showing its own error dialog when a cell value
        /// can't be formatted or parsed.
        /// </summary>
        private void dgvRecords_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "dgvRecords_DataError", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Opens POS_Category in Edit mode, filled from the row. CurrentAmount comes straight from
        /// the grid's Amount cell, and the description passed on to FillOneClickData is read from
        /// the grid again. On OK the same rowindex is rewritten.
        /// </summary>
        void GetOneClickRow(string amt, string dept, string Category,  int rowindex, int Qty, string DisType, decimal UnitPrice, decimal DisAmount, string Description)
        {
            try
            {
                DrateFen.POS_Category frm = new DrateFen.POS_Category();
                frm.txtAmount.textBox1.Focus();
                frm.CurrentAmount = Convert.ToDecimal(dgvRecords.Rows[rowindex].Cells["Amount"].Value.ToString().Replace("$", "").Trim());
                frm.FormMode = "Edit";
                frm.txtQty.textBox1.Text = Qty.ToString();
                frm.txtDiscount.textBox1.Text = DisAmount.ToString();
                // Removing ".00" shows a whole price such as 12.00 as "12"; a price such as 12.50
                // is left as it is.
                frm.txtAmount.textBox1.Text = UnitPrice.ToString().Replace(".00", "");
                frm.DiscountType = DisType;
                frm.lockselectedindex = 1;
                ClsGeneral.BackGroundPopup(frm);
                if (frm.OkPressed == 1)
                {
                    FillOneClickData(frm, dgvRecords.Rows[rowindex].Cells["Description"].Value.ToString(), dept, rowindex);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "GetOneClickRow", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Opens the POSTax editor for a one-click row. RecordID is set from the department value
        /// and Tax is preset to 0. On OK, SetOneClickTax rewrites the row at rowindex.
        /// </summary>
        void GetOneClickTax(string amt, string dept, string Category,  int rowindex, int Qty, string DisType, decimal UnitPrice, decimal DisAmount, string Description)
        {

            try
            {
                POSTax frm = new POSTax();
                frm.RecordID = dept.ToString();
                frm.CurrentAmount = Convert.ToDecimal(dgvRecords.Rows[rowindex].Cells["Amount"].Value.ToString().Replace("$", "").Trim());
                frm.FormMode = "Edit";
                frm.Quentity = Qty.ToString();
                frm.DiscountAmount = DisAmount.ToString();
                frm.Amount = UnitPrice.ToString().Replace(".00", "");
                frm.DiscountType = DisType;
                frm.lockselectedindex = 1;
                frm.Tax = 0;
                ClsGeneral.BackGroundPopup(frm);
                if (frm.OkPressed == 1)
                {

                    SetOneClickTax(frm, dgvRecords.Rows[rowindex].Cells["Description"].Value.ToString(), dept, rowindex);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "GetOTCRow", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Builds the category editor with addCategoryToForm, fills it from the row and opens it
        /// modally. On OK the row is rebuilt through AddOTCRow, using the form's deptName field as
        /// the department name and the dept argument as the department ID.
        /// </summary>
        void GetOTCRow(string amt, string dept, string Category , int rowindex, int Qty, string DisType, decimal UnitPrice, decimal DisAmount, string Description)
        {
            try
            {
                POS_Category frm = addCategoryToForm(dept, Category);
                frm.txtAmount.textBox1.Focus();
                frm.CurrentAmount = Convert.ToDecimal(dgvRecords.Rows[rowindex].Cells["Amount"].Value.ToString().Replace("$", "").Trim());
                frm.FormMode = "Edit";
                frm.txtQty.textBox1.Text = Qty.ToString();
                frm.txtDiscount.textBox1.Text = DisAmount.ToString();
                frm.txtAmount.textBox1.Text = UnitPrice.ToString().Replace(".00", "");
                frm.DiscountType = DisType;
                frm.lockselectedindex = 1;
                ClsGeneral.BackGroundPopup(frm);
                if (frm.OkPressed == 1)
                {
                    this.AddOTCRow(frm, this.deptName, dept, rowindex);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "GetOTCRow", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Opens the discount editor in "Rx" mode with the current discount, type and unit price.
        /// Its values are read after it closes, but FillRxData runs only when OkPressed is 1.
        /// </summary>
        void GetRxRow(string amt, string dept, string Category,  int rowindex, int Qty, string DisType, decimal UnitPrice, decimal DisAmount, string Description )
        {
            try
            {
                DrateFen.RxPOSOpeningBalence frm = new RxPOSOpeningBalence();
                frm.CurrentAmount = Convert.ToDecimal(dgvRecords.Rows[rowindex].Cells["Amount"].Value.ToString().Replace("$", "").Trim());
                frm.openMode = "Rx";
                frm.txtAmount.textBox1.Text = DisAmount.ToString();
                frm.DiscountType = DisType;
                frm.unitPrice = UnitPrice;
                ClsGeneral.BackGroundPopup(frm);
                // A cleared amount box counts as a zero discount; text that is not a number throws
                // at the conversion below and is logged.
                if (frm.txtAmount.textBox1.Text.Trim() == "")
                {
                    frm.txtAmount.textBox1.Text = "0";
                }
                decimal DisAmount1 = Convert.ToDecimal(frm.txtAmount.textBox1.Text);
                string DisType1 = frm.DiscountType;
                int rowindex11 = rowindex;
                string Description1 = Description;
                if (frm.OkPressed == 1)
                {
                    FillRxData(frm, Qty, UnitPrice, DisType1, DisAmount1, rowindex11, Description1);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "GetRxRow", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Escape calls MemoryManagement.FlushMemory and marks the key as handled. The KeyCode test
        /// also matches Escape pressed with a modifier key.
        /// </summary>
        private void RxPOSForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.ToString().Trim() == "Escape")
                {
                    MemoryManagement.FlushMemory();
                    e.Handled = true;
                }

                if (e.KeyCode == Keys.Escape)
                {
                    MemoryManagement.FlushMemory();
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "RxPOSForm_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Resets CurrentPatient and CurrentBillingID to "0", then walks the rows in grid order.
        /// The first Rx row found in rx_process sets both IDs and status from the patient record,
        /// and the walk stops there. Each non-Rx row seen before it sets status to true. An Rx row
        /// with no match leaves status as it was. Example: an OTC row followed by an inactive
        /// patient's Rx row ends with status false. An empty grid leaves status unchanged.
        /// </summary>
        void GetPatient(ref bool status)
        {
            CurrentPatient = "0";
            CurrentBillingID = "0";
            foreach (DataGridViewRow dr in dgvRecords.Rows)
            {
                if (dr.Cells["Department"].Value.ToString().Trim() == "Rx")
                {
                    // Joins the Rx process to its patient and keeps the first row after ordering
                    // by recordid descending. status is cast to bit, so it reads back as "True" or
                    // "False".
                    DataTable dt = DB.GetData("Select rx.BillingID,rx.PatientID,convert(bit,pat.status) as status,convert(bit,isnull(pat.ChargeAccount,0)) as ChargeAccount from rx_process rx inner join rx_patient pat on rx.patientID=pat.RecordID where rx.recordid ='" + dr.Cells["RxRecordID"].Value.ToString().Trim().Replace("'", "''") + "' order by rx.recordid desc");
                    if (dt.Rows.Count > 0)
                    {
                        CurrentPatient = dt.Rows[0]["PatientID"].ToString();
                        CurrentBillingID = dt.Rows[0]["BillingID"].ToString();
                        status = Convert.ToBoolean(dt.Rows[0]["status"].ToString());
                        break;
                    }
                }
                else {
                    status = true;
                }          
            }
        }

        /// <summary>
        /// Returns true at once when StoreID or SiteID is blank, or when no grid line maps to a
        /// one-click item with MethCheck "1". If flagged lines exist, it shows MethCheckQtyChange
        /// and applies its results. In that case the result is true only when at least one item
        /// comes back "success".
        /// </summary>
        bool CheckMethCheckData()
        {
            bool status = true;
            try
            {
                if (GlobalVariables.StoreID.Trim() == "")
                    return true;
                if (GlobalVariables.SiteID.Trim() == "")
                    return true;
                // Columns of the product table passed to the check dialog; the dialog reads and
                // fills them by these names.
                DataTable dtMethCheckServer = new DataTable();
                dtMethCheckServer.Columns.Add("OTCRecordID", typeof(string));
                dtMethCheckServer.Columns.Add("UPC", typeof(string));
                dtMethCheckServer.Columns.Add("NDC", typeof(string));
                dtMethCheckServer.Columns.Add("ItemName", typeof(string));
                dtMethCheckServer.Columns.Add("Pack", typeof(string));
                dtMethCheckServer.Columns.Add("Size", typeof(string));
                dtMethCheckServer.Columns.Add("DosageType", typeof(string));
                dtMethCheckServer.Columns.Add("Qty", typeof(string));
                dtMethCheckServer.Columns.Add("GramPerBox", typeof(string));
                dtMethCheckServer.Columns.Add("TotalGram", typeof(string));
                dtMethCheckServer.Columns.Add("Result", typeof(string));
                dtMethCheckServer.Columns.Add("AllowedQty", typeof(string));
                dtMethCheckServer.Columns.Add("RemainingQty", typeof(string));
                dtMethCheckServer.Columns.Add("AgeLimit", typeof(string));
                dtMethCheckServer.Columns.Add("Request", typeof(string));
                dtMethCheckServer.Columns.Add("Response", typeof(string));
                dtMethCheckServer.Columns.Add("Req", typeof(string));
                dtMethCheckServer.Columns.Add("Res", typeof(string));


                DataTable dtMethCheckLocal = new DataTable();
                string Grams = "";
                string Qty = "";
                string TotalGram = "";
                foreach (DataGridViewRow dr in dgvRecords.Rows)
                {
                    try
                    {
                        // Rows without an OTCRecordID cell are skipped. A null value throws inside
                        // the per-row try, and that row is skipped too.
                        if (dr.Cells["OTCRecordID"] == null)
                        {
                            continue;
                        }
                        if (dr.Cells["OTCRecordID"].Value.ToString().Trim() != "")
                        {
                            dtMethCheckLocal = DB.GetData("select * from POS_OneClickItem where recordid ='" + dr.Cells["OTCRecordID"].Value.ToString().Trim().Replace("'", "''") + "'");
                            if (dtMethCheckLocal.Rows.Count > 0)
                            {
                                if (dtMethCheckLocal.Rows[0]["MethCheck"].ToString().Trim() == "1")
                                {
                                    DataRow nrow = dtMethCheckServer.NewRow();
                                    AddMedDataInRow(nrow, "OTCRecordID", dtMethCheckLocal.Rows[0]["recordid"].ToString().Trim());
                                    AddMedDataInRow(nrow, "UPC", dtMethCheckLocal.Rows[0]["UPC"].ToString().Trim());
                                    AddMedDataInRow(nrow, "NDC", dtMethCheckLocal.Rows[0]["NDC"].ToString().Trim());
                                    AddMedDataInRow(nrow, "ItemName", dtMethCheckLocal.Rows[0]["ItemName"].ToString().Trim());
                                    AddMedDataInRow(nrow, "Pack", dtMethCheckLocal.Rows[0]["Pkg_Size"].ToString().Trim());
                                    AddMedDataInRow(nrow, "Size", dtMethCheckLocal.Rows[0]["Size"].ToString().Trim());

                                    AddMedDataInRow(nrow, "DosageType", dtMethCheckLocal.Rows[0]["DosagesType"].ToString().Trim());

                                    // A non-numeric Grams or Qty is replaced by 1 before
                                    // multiplying. Example: Grams "2.4" and Qty "3" give TotalGram
                                    // "7.200".
                                    Grams = dtMethCheckLocal.Rows[0]["Grams"].ToString().Trim();
                                    Qty = dr.Cells["Qty"].Value.ToString().Trim();
                                    TotalGram = Grams;
                                    if (!ClsGeneral.IsNumeric(Grams))
                                        Grams = "1";
                                    if (!ClsGeneral.IsNumeric(Qty))
                                        Qty = "1";

                                    TotalGram = string.Format("{0:0.000}", (Convert.ToDecimal(Qty) * Convert.ToDecimal(Grams)));
                                    AddMedDataInRow(nrow, "Qty", Qty);
                                    AddMedDataInRow(nrow, "GramPerBox", Grams);
                                    AddMedDataInRow(nrow, "TotalGram", TotalGram);
                                    // The result columns start blank for the dialog to fill in.
                                    AddMedDataInRow(nrow, "Result", "");
                                    AddMedDataInRow(nrow, "AllowedQty", "");
                                    AddMedDataInRow(nrow, "RemainingQty", "");
                                    AddMedDataInRow(nrow, "AgeLimit", "");
                                    AddMedDataInRow(nrow, "Request", "");
                                    AddMedDataInRow(nrow, "Response", "");
                                    AddMedDataInRow(nrow, "Req", "View");
                                    AddMedDataInRow(nrow, "Res", "View");
                                    dtMethCheckServer.Rows.Add(nrow);
                                    dtMethCheckServer.AcceptChanges();
                                }
                            }
                        }

                    }
                    catch { }
                }
                if (dtMethCheckServer.Rows.Count > 0)
                {
                    // The patient table is cleared before the dialog opens and replaced by the
                    // dialog's table afterwards, together with IDScan, pediatricInd and InquiryNo.
                    dtMethCheckPatient.Clear();
                    DrateFen.POS.MethCheckQtyChange frm = new DrateFen.POS.MethCheckQtyChange();
                    frm.dtProduct = dtMethCheckServer;
                    frm.dtPatient = dtMethCheckPatient;
                    ClsGeneral.FormSetting(frm);
                    frm.FormBorderStyle = FormBorderStyle.Fixed3D;
                    ClsGeneral.BackGroundPopup(frm);
                    DataTable dt = frm.dtProduct;
                    dtMethCheckPatient = frm.dtPatient;
                    IDScan = frm.txtIDScan.Text.Trim();
                    pediatricInd = frm.pediatricInd;
                    InquiryNo = frm.InquiryNo;
                    // From this point status becomes true only when a row comes back "success"; an
                    // exception caught by the outer catch returns status as it stood.
                    status = false;
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            // A "failed" or blank result removes the first grid row with that
                            // OTCRecordID. The break right after Remove stops the enumeration
                            // before the changed row collection is read again.
                            if (dr["Result"].ToString().ToLower().Trim() == "failed" || dr["Result"].ToString().Trim() == "")
                            {
                                foreach (DataGridViewRow dgr in dgvRecords.Rows)
                                {
                                    try
                                    {
                                        if (dgr.Cells["OTCRecordID"].Value.ToString().Trim() == dr["OTCRecordID"].ToString().Trim())
                                        {
                                            dgvRecords.Rows.Remove(dgr);
                                            break;
                                        }
                                    }
                                    catch { }
                                }
                            }
                            else if (dr["Result"].ToString().ToLower().Trim() == "success")
                            {
                                status = true;
                                foreach (DataGridViewRow dgr in dgvRecords.Rows)
                                {
                                    try
                                    {
                                        // On success, only the first matching row whose quantity
                                        // differs from the dialog's Qty is rebuilt with the new
                                        // quantity; the values are compared as trimmed strings.
                                        if (dgr.Cells["Qty"].Value.ToString().Trim() != dr["Qty"].ToString().Trim() && dgr.Cells["OTCRecordID"].Value.ToString().Trim() == dr["OTCRecordID"].ToString().Trim())
                                        {
                                            FillOneClickDataAfterMethCheck(dr["Qty"].ToString().Trim(), dgr.Index);
                                            break;
                                        }
                                    }
                                    catch { }
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
            return status;
        }
       
    }
}
