/*
 * Builds the point-of-sale department button panel and turns each sale entry into a line in the
 * dgvRecords grid: prescription, department, service-fee and one-click items. Each fill method
 * first asks ResetBill and stops if it returns false. It then computes amount as quantity times
 * unit price, subtracts a discount that is either flat dollars or a percent of that amount, and
 * adds tax as a percent of the discounted balance. The results go into named cells as "$ " strings
 * with two decimals. The methods share the form's Qty and Tax fields. After writing a row they
 * call AddDatainTextBoxOTC and then VisibleFalseControl, and setcursor clears the item inputs for
 * the next entry. Failures are logged through Errorlog and shown in a message box instead of being
 * rethrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using HLSCustomControl;
using System.Linq;
using GlobalData;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using DrateFen.Controls;
using DrateFen.Properties;

namespace DrateFen
{
    public partial class RxPOSForm : Form
    {
        /// <summary>
        /// Creates one flat button per department row returned by objPOSParent.GetDeptInfo and lays
        /// them out two per row on __panel3. Each button shows the department name and carries its
        /// Department_ID in Name, so the shared NewButton_Click handler gets both through the
        /// sender.
        /// </summary>
        public void GetDepartmentInfo()
        {
            try
            {
                txtClear();
                // ds is a form-level field, so after this call it holds the department data for
                // any other code that reads it.
                ds = objPOSParent.GetDeptInfo();
                int XCoordinate = 2;
                int YCoordinate = 6;
                // Clearing first stops repeated calls from stacking buttons. The placement logic
                // below also depends on Controls.Count starting at zero.
                __panel3.Controls.Clear();

                // More than eight departments, that is more than four rows of two, turns on
                // scrolling. The smaller button size and steps below then leave room for the
                // scrollbar.
                if(ds.Tables[0].Rows.Count > 8)
                    this.__panel3.AutoScroll = true;
                else
                    this.__panel3.AutoScroll = false;
 
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    Button NewButton = new Button();
                    NewButton.Cursor = Cursors.Hand;
                    NewButton.MouseEnter += new EventHandler(NewButton_MouseEnter);
                    NewButton.MouseLeave += new EventHandler(NewButton_MouseLeave);
                    NewButton.Text = ds.Tables[0].Rows[i]["Dept_Name"].ToString();
                    // The shared tooltip component gets the same title on every pass; each
                    // button's tooltip text is its own department name.
                    toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
                    toolTip1.SetToolTip(NewButton, NewButton.Text);
                    NewButton.Name = ds.Tables[0].Rows[i]["Department_ID"].ToString();
                    NewButton.Click += new EventHandler(NewButton_Click);
                    NewButton.Font = new Font("Arial", (float)10.25, FontStyle.Bold);
                    NewButton.UseVisualStyleBackColor = true;
                    NewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    NewButton.ForeColor = System.Drawing.Color.Black;
                    NewButton.BackgroundImage = global::DrateFen.Properties.Resources.panel_green;
                    NewButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

                    // Each step below is the button size plus a 2-pixel gap: 125+2=127 and 55+2=57
                    // without scrolling, 116+2=118 and 51+2=53 with it.
                    if(!this.__panel3.AutoScroll)
                    {
                        NewButton.Width = 125;
                        NewButton.Height = 55;
                    }
                    else
                    {
                        NewButton.Width = 116;
                        NewButton.Height = 51;
                    }
                    
                    // Trace without scrolling: button 0 goes to (2,6) and button 1 to (129,6).
                    // Button 2 has an even count, so X resets to 2 and Y becomes 63, placing it at
                    // (2,63). Button 3 has an odd count and goes to (129,63). The extra X step
                    // after button 1 is overwritten by that reset.
                    if (__panel3.Controls.Count < 2)
                    {
                        NewButton.Location = new Point(XCoordinate, YCoordinate);
                        if (!this.__panel3.AutoScroll)
                            XCoordinate += 127;
                        else
                            XCoordinate += 118;
                    }
                    else
                    {
                        if (__panel3.Controls.Count % 2 > 0)
                        {
                            if (!this.__panel3.AutoScroll)
                                XCoordinate += 127;
                            else
                                XCoordinate += 118;

                            NewButton.Location = new Point(XCoordinate, YCoordinate);
                        }
                        else
                        {
                            XCoordinate = 2;
                            if (!this.__panel3.AutoScroll)
                                YCoordinate += 57;
                            else
                                YCoordinate += 53;

                            NewButton.Location = new Point(XCoordinate, YCoordinate);
                        }
                    }

                    this.__panel3.Controls.Add(NewButton);
                }
            }
            catch (Exception ex)
            {
                // Buttons added before a failure stay on the panel.
                Errorlog.WriteError("POS Form", "GetDepartmentInfo", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Rewrites an existing grid row in place rather than adding one. The base amount is read
        /// back from that row's Amount cell, not computed from Qty and UnitPrice. The discount is
        /// in dollars when DiscountType is "$", otherwise a percent of that amount. Example: Amount
        /// "$ 20.00" with a 10 percent discount gives Discount "$ 2.00" and Total "$ 18.00".
        /// </summary>
        private void FillRxData(RxPOSOpeningBalence frm, int Qty, decimal UnitPrice, string DiscountType, decimal DiscountAmt, int rowindex, string Desc)
        {
            try
            {
                // Returning here still runs the finally block, so setcursor clears the inputs even
                // when nothing changes.
                if (!this.ResetBill()) return;

                decimal DisAmount1 = 0;
                decimal Total1 = 0;

                // The "$ " prefix written by the fill methods is stripped before parsing. An empty
                // or missing cell value throws, and the catch block reports it.
                Total1 = Convert.ToDecimal(dgvRecords.Rows[rowindex].Cells["Amount"].Value.ToString().Replace("$", "").Trim());
                // Prescription lines carry no tax, so the shared Tax field is left at zero for
                // anything that reads it afterward.
                this.Tax = 0;

                if (frm.DiscountAmount > 0)
                {
                    DisAmount1 =DiscountType == "$" ? frm.DiscountAmount : (Total1 * frm.DiscountAmount) / 100;
                }

                dgvRecords.Rows[rowindex].Cells["Department"].Value = "Rx";
                dgvRecords.Rows[rowindex].Cells["Category"].Value = "Rx";

                dgvRecords.Rows[rowindex].Cells["Qty"].Value = Qty;
                dgvRecords.Rows[rowindex].Cells["Unit Price"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(UnitPrice));
                dgvRecords.Rows[rowindex].Cells["Amount"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(Total1));
                dgvRecords.Rows[rowindex].Cells["Discount"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(DisAmount1));
                dgvRecords.Rows[rowindex].Cells["Tax"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(0)).ToString();
                dgvRecords.Rows[rowindex].Cells["DisType"].Value = frm.DiscountType;
                dgvRecords.Rows[rowindex].Cells["Total"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(Total1 - DisAmount1));
                // DisAmount keeps the discount as entered, dollars or percent, while Discount
                // holds the computed money amount.
                dgvRecords.Rows[rowindex].Cells["DisAmount"].Value = "$ " + frm.DiscountAmount.ToString();
                dgvRecords.Rows[rowindex].Cells["Description"].Value = Desc;

                // Runs after every cell is set so it sees the finished row. VisibleFalseControl
                // then re-applies the grid's column settings.
                this.AddDatainTextBoxOTC();
                this.VisibleFalseControl();
                this.txtItemSku.Text = "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "FillRxData", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.setcursor();
            }
        }

        /// <summary>
        /// Adds or overwrites a department line from the POS_Category dialog. Example: Qty 3 at
        /// 4.00 gives 12.00. A 10 percent discount makes 1.20, leaving 10.80. An 8 percent
        /// department tax adds 0.864, so Total shows "$ 11.66" and Tax "$ 0.86".
        /// </summary>
        private void FillOTCData(POS_Category frm, string deptname, string deptID, int rowid)
        {
            try
            {
                if (!this.ResetBill()) return;

                // Qty is a form-level field shared with the other fill methods, so it keeps this
                // quantity after the call.
                this.Qty = frm.Quentity;

                decimal amt = 0, ttlamt = 0, disamount = 0, OriginamT = 0, taxamt = 0;

                decimal bal = 0;

                // The dialog's amount text must parse as a decimal. Otherwise the exception leaves
                // the grid unchanged and is reported by the catch block.
                amt = Convert.ToDecimal(frm.txtAmount.textBox1.Text);
                ttlamt = (Qty * amt);

                #region Discount
                // The department's tax rate is used as a percent of the discounted balance below.
                this.Tax = GetTaxInDept(deptID);

                // When DiscountAmount is zero or negative, disamount stays 0, so no discount is
                // taken in either mode.
                if (frm.DiscountAmount > 0)
                {
                    disamount = frm.DiscountType == "$" ? frm.DiscountAmount : frm.DiscountAmount;
                }

                // With "$" the discount is subtracted as money; with any other type it is a
                // percent of the gross amount ttlamt.
                OriginamT = frm.DiscountType == "$" ? disamount : (ttlamt * disamount) / 100;

                bal = ttlamt - OriginamT;

                // Tax is charged on the balance after discount, not on the gross amount.
                if (Tax > 0)
                {
                    taxamt = (bal * Tax) / 100;
                }
                bal = bal + taxamt;
                #endregion

                // A negative rowid appends a new row; any other value overwrites the row at that
                // index.
                if (rowid < 0)
                {
                    dgvRecords.Rows.Add();
                    rowid = dgvRecords.Rows.Count - 1;
                }

                // For department lines, Department holds the department ID and Category holds the
                // chosen category ID. Prescription lines hold "Rx" and one-click lines hold
                // "oneclick".
                dgvRecords.Rows[rowid].Cells["Department"].Value = deptID;
                dgvRecords.Rows[rowid].Cells["Category"].Value = frm.CategoryID;

                dgvRecords.Rows[rowid].Cells["Qty"].Value = Qty;

                dgvRecords.Rows[rowid].Cells["Unit Price"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(amt));

                dgvRecords.Rows[rowid].Cells["Amount"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(ttlamt));
                 
                dgvRecords.Rows[rowid].Cells["Total"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(bal));

                dgvRecords.Rows[rowid].Cells["Discount"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(OriginamT));
                dgvRecords.Rows[rowid].Cells["Tax"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(taxamt)).ToString();
                dgvRecords.Rows[rowid].Cells["DisType"].Value = frm.DiscountType;

                dgvRecords.Rows[rowid].Cells["DisAmount"].Value = "$ " + frm.DiscountAmount;

                // The description reads "Department - Category". A null category name leaves the
                // trailing " - ".
                dgvRecords.Rows[rowid].Cells["Description"].Value = deptname.Trim() + " - " + (frm.CategoryName == null ? "" : frm.CategoryName.Trim());

                // Every line gets a freshly generated RxRecordID, even non-prescription lines.
                // OTCRecordID holds the department ID here.
                dgvRecords.Rows[rowid].Cells["RxRecordID"].Value = ClsGeneral.GenerateUniqueStringId();
                dgvRecords.Rows[rowid].Cells["OTCRecordID"].Value = deptID;

                // Department lines take "0" for every flag. One-click lines copy these flags from
                // the item record instead.
                dgvRecords.Rows[rowid].Cells["FSAType"].Value = "0";
                dgvRecords.Rows[rowid].Cells["Coupons"].Value = "0";
                dgvRecords.Rows[rowid].Cells["FoodStamp"].Value = "0";
                dgvRecords.Rows[rowid].Cells["DiscountableItem"].Value = "0";
                dgvRecords.Rows[rowid].Cells["DiscountEligibleAmt"].Value = "0";

                this.AddDatainTextBoxOTC();
                this.VisibleFalseControl();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "FillOTCData", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.setcursor();
            }
        }

        /// <summary>
        /// Adds a service-fee line whose value is a percent of the amount currently shown in
        /// lblPayAmount. Example: a pay amount of 50.00 and a fee of 3 give 50 × 0.03 = 1.50 for
        /// Unit Price, Amount and Total, with zero discount and tax.
        /// </summary>
        private void FillServiceFeeData(int rowid)
        {
            try
            {
                if (!this.ResetBill()) return;

                // The fee text is checked twice: it must be numeric, then greater than zero.
                // Either failure reselects the text and returns without adding a line.
                if (!ClsGeneral.IsNumeric(this.txtServiceFee.textBox1.Text))
                {
                    Validation.v.MsgBox("Invalid Service Fee.");
                    this.txtServiceFee.textBox1.Focus();
                    this.txtServiceFee.textBox1.SelectAll();
                    return;
                }

                if (Convert.ToDecimal(this.txtServiceFee.textBox1.Text) <= 0)
                {
                    Validation.v.MsgBox("Invalid Service Fee.");
                    this.txtServiceFee.textBox1.Focus();
                    this.txtServiceFee.textBox1.SelectAll();
                    return;
                }

                this.Qty = 1;

                decimal amt = 0, ttlamt = 0, disamount = 0, OriginamT = 0, taxamt = 0;


                // The displayed pay amount is parsed after its "$" and "'" characters are removed.
                amt = Convert.ToDecimal(this.lblPayAmount.Text.Replace("$", "").Replace("'", "").Trim());
                ttlamt = amt;
                // Despite its name, disamount holds the computed fee, not a discount.
                disamount = ttlamt * (Convert.ToDecimal(this.txtServiceFee.textBox1.Text) * Convert.ToDecimal("0.01"));

                if (rowid < 0)
                {
                    dgvRecords.Rows.Add();
                    rowid = dgvRecords.Rows.Count - 1;
                }

                // "0" in Department and Category marks the line as belonging to no department.
                dgvRecords.Rows[rowid].Cells["Department"].Value = "0";
                dgvRecords.Rows[rowid].Cells["Category"].Value = "0";

                dgvRecords.Rows[rowid].Cells["Qty"].Value = Qty;

                dgvRecords.Rows[rowid].Cells["Unit Price"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(disamount));

                dgvRecords.Rows[rowid].Cells["Amount"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(disamount));

                dgvRecords.Rows[rowid].Cells["Total"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(disamount));

                dgvRecords.Rows[rowid].Cells["Discount"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(OriginamT));
                dgvRecords.Rows[rowid].Cells["Tax"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(taxamt)).ToString();
                dgvRecords.Rows[rowid].Cells["DisType"].Value = "";
               
                dgvRecords.Rows[rowid].Cells["DisAmount"].Value = "";

                dgvRecords.Rows[rowid].Cells["Description"].Value = "SERVICE FEE";


                dgvRecords.Rows[rowid].Cells["RxRecordID"].Value = ClsGeneral.GenerateUniqueStringId();
                dgvRecords.Rows[rowid].Cells["OTCRecordID"].Value = "0";

                dgvRecords.Rows[rowid].Cells["FSAType"].Value = "0";
                dgvRecords.Rows[rowid].Cells["Coupons"].Value = "0";
                dgvRecords.Rows[rowid].Cells["FoodStamp"].Value = "0";
                dgvRecords.Rows[rowid].Cells["DiscountableItem"].Value = "0";
                dgvRecords.Rows[rowid].Cells["DiscountEligibleAmt"].Value = "0";

                this.AddDatainTextBoxOTC();
                this.VisibleFalseControl();

                // The fee box is emptied only after the line is written, so a failed attempt keeps
                // the entered value.
                this.txtServiceFee.textBox1.Text = "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "FillOTCData", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.setcursor();
            }
        }

        /// <summary>
        /// Re-applies grid presentation after each row change. It hides the columns that carry IDs,
        /// the raw discount input and item flags. They stay in the grid so other code can still
        /// read their values.
        /// </summary>
        private void VisibleFalseControl()
        {
            try
            {
                // Called with the list of money and quantity columns and the "Select" column name.
                ClsGeneral.DgvSetting(dgvRecords, true, "Qty,Unit Price,Discount,Tax,Amount,Total", "Select");
                dgvRecords.Columns["Department"].Visible = false;
                dgvRecords.Columns["Category"].Visible = false;
                dgvRecords.Columns["DisAmount"].Visible = false;
                dgvRecords.Columns["DisType"].Visible = false;
                dgvRecords.Columns["OTCRecordID"].Visible = false;
                dgvRecords.Columns["RxRecordID"].Visible = false;
                dgvRecords.Columns["RxStatus"].Visible = false;
                dgvRecords.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvRecords.Columns["FSAType"].Visible = false;
                dgvRecords.Columns["FoodStamp"].Visible = false;
                dgvRecords.Columns["Coupons"].Visible = false;

                dgvRecords.Columns["DiscountableItem"].Visible = false;
                dgvRecords.Columns["DiscountEligibleAmt"].Visible = false;

                // Column widths are set after the visibility changes, so only the visible columns
                // count.
                SetDisplayPrintColumnWidth();

                // Commits any cell still in edit mode before Select is made editable. This is the
                // last step, after the settings pass and the width pass.
                dgvRecords.EndEdit();
                dgvRecords.Columns["Select"].ReadOnly = false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "VisibleFalseControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Overwrites the one-click item's stored tax rate with the rate chosen in the POSTax form,
        /// then adds the line with tax on the current amount less the line's discount.
        /// </summary>
        private void SetOneClickTax(POSTax frm, string deptname, string deptID, int rowid)
        {
            try
            {
                if (!this.ResetBill()) return;

                // CurrentAmount from the POSTax form is the base the discount and tax are taken
                // from.
                decimal ttlamt = Convert.ToDecimal(frm.CurrentAmount);
                decimal taxamt = 0; ;
                // The discount applies before tax, in money as on the department line.
                decimal OriginamT = frm.DiscountType == "$" ? Convert.ToDecimal(frm.DiscountAmount) : (ttlamt * Convert.ToDecimal(frm.DiscountAmount)) / 100;
                ttlamt = ttlamt - OriginamT;


                // A non-numeric record ID ends the method after the discount is computed, with no
                // database update and no row; setcursor still runs.
                if (!ClsGeneral.IsNumeric(deptID)) return;
                // Stores the chosen rate on the one-click item, so later lookups of that item read
                // it. Single quotes in the rate text are doubled before they go into the SQL
                // string.
                DB.GetData("update pos_oneclickItem set tax='" + frm.Tax.ToString().Replace("'", "''") + "' where Recordid = '" + deptID.Trim() + "'");


                // A tax value that is not numeric counts as zero.
                string _Tax = frm.Tax.ToString();
                if (!ClsGeneral.IsNumeric(_Tax))
                {
                    _Tax = "0";
                }
                this.Tax = Convert.ToDecimal(_Tax);

                // Example: CurrentAmount 20.00 with a 5 percent discount leaves 19.00. A 7 percent
                // tax adds 1.33, giving a Total of "$ 20.33".
                if (Tax > 0)
                {
                    taxamt = (ttlamt * Tax) / 100;

                }
                ttlamt = ttlamt + taxamt;

                if (rowid < 0)
                {
                    dgvRecords.Rows.Add();
                    rowid = dgvRecords.Rows.Count - 1;
                }

                dgvRecords.Rows[rowid].Cells["Department"].Value = deptID;
                dgvRecords.Rows[rowid].Cells["Category"].Value = "oneclick";

                dgvRecords.Rows[rowid].Cells["Qty"].Value = frm.Quentity;

                // Unit Price comes from the form-level UnitPrice member, Amount from frm.Amount,
                // and Total from the discounted, taxed CurrentAmount.
                dgvRecords.Rows[rowid].Cells["Unit Price"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(UnitPrice)); ;

                dgvRecords.Rows[rowid].Cells["Amount"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(frm.Amount));

                dgvRecords.Rows[rowid].Cells["Total"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(ttlamt));

                dgvRecords.Rows[rowid].Cells["Discount"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(OriginamT));
                dgvRecords.Rows[rowid].Cells["Tax"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(taxamt)).ToString();
                dgvRecords.Rows[rowid].Cells["DisType"].Value = frm.DiscountType;

                dgvRecords.Rows[rowid].Cells["DisAmount"].Value = "$ " + frm.DiscountAmount;

                dgvRecords.Rows[rowid].Cells["Description"].Value = deptname.Trim();

                dgvRecords.Rows[rowid].Cells["RxRecordID"].Value = ClsGeneral.GenerateUniqueStringId();
                dgvRecords.Rows[rowid].Cells["OTCRecordID"].Value = deptID;

                this.AddDatainTextBoxOTC();
                this.VisibleFalseControl();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "FillOTCData", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.setcursor();
            }
        }

        /// <summary>
        /// Adds a one-click item using the quantity, price and discount entered in POS_Category.
        /// The tax rate comes from the item's stored record. When inventory is managed, the
        /// requested quantity is checked against quantity on hand first.
        /// </summary>
        private void FillOneClickData(POS_Category frm, string deptname, string deptID, int rowid)
        {
            try
            {
                if (!this.ResetBill()) return;

                this.Qty = frm.Quentity;
                decimal amt = 0, ttlamt = 0, disamount = 0, OriginamT = 0, taxamt = 0;


                amt = Convert.ToDecimal(frm.txtAmount.textBox1.Text);
                // Example: Qty 2 at 5.00 gives ttlamt 10.00 before discount and tax.
                ttlamt = (Qty * amt);


                // A non-numeric item ID returns before any lookup or row change.
                if (!ClsGeneral.IsNumeric(deptID)) return;

                // Fetches the active item; the isnull aliases give default values when the
                // discount and flag columns are null.
                DataTable dt1 = DB.GetData("Select isnull(Discount,'0.00') as 'DiscountEligibleAmt',isnull(DiscountableItem,0) as 'DiscountableItem',isnull(FoodStamp,0) as 'FoodStamp',isnull(Coupons,0) as 'Coupons',isnull(FSAType,0) as 'FSAType',* from pos_oneclickItem where is_active = 1 and Recordid = '" + deptID.Trim() + "' order by itemname");
                // If no active item matches, Rows[0] throws and the catch block reports it, so no
                // row is added.
                if (GlobalVariables.IsManagePOSInventory)
                {
                    if (Convert.ToDouble(dt1.Rows[0]["Qty_In_Hand"].ToString()) < Qty)
                    {
                        Validation.v.MsgBox("This Item Has not Qty In Hand \r\n\r\nItem Name : " + dt1.Rows[0]["ItemName"].ToString() + "\r\nQOH : " + dt1.Rows[0]["Qty_In_Hand"].ToString());
                        setcursor();
                        return;
                    }
                }
                // If the table has no matching row, the tax stays "0".
                DataRow[] dr = dt1.Select("Recordid = '" + deptID.Trim() + "'");
                string _Tax = "0";
                if (dr.Length > 0)
                {
                    _Tax = dr[0]["tax"].ToString();
                }

                if (!ClsGeneral.IsNumeric(_Tax))
                {
                    _Tax = "0";
                }
                this.Tax = Convert.ToDecimal(_Tax);

                // The discount follows the same rule as department lines: "$" subtracts money, any
                // other type takes a percent of ttlamt.
                if (frm.DiscountAmount > 0)
                {
                    disamount = frm.DiscountType == "$" ? frm.DiscountAmount: frm.DiscountAmount;
                }

                OriginamT = frm.DiscountType == "$" ? disamount : (ttlamt * disamount) / 100;
                decimal bal = 0;

                bal = ttlamt - OriginamT;

                // Tax applies to the discounted balance. Example: 10.00 less 1.00 leaves 9.00, and
                // 5 percent tax adds 0.45 for a Total of "$ 9.45".
                if (Tax > 0)
                {

                    taxamt = (bal * Tax) / 100;
                }
                bal = bal + taxamt;

                if (rowid < 0)
                {
                    dgvRecords.Rows.Add();
                    rowid = dgvRecords.Rows.Count - 1;
                }

                dgvRecords.Rows[rowid].Cells["Department"].Value = deptID;
                dgvRecords.Rows[rowid].Cells["Category"].Value = "oneclick";

                dgvRecords.Rows[rowid].Cells["Qty"].Value = Qty;

                dgvRecords.Rows[rowid].Cells["Unit Price"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(amt)); ;

                dgvRecords.Rows[rowid].Cells["Amount"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(ttlamt));

                dgvRecords.Rows[rowid].Cells["Total"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(bal));

                dgvRecords.Rows[rowid].Cells["Discount"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(OriginamT));
                dgvRecords.Rows[rowid].Cells["Tax"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(taxamt)).ToString();
                dgvRecords.Rows[rowid].Cells["DisType"].Value = frm.DiscountType;

                dgvRecords.Rows[rowid].Cells["DisAmount"].Value = "$ " + frm.DiscountAmount;

                dgvRecords.Rows[rowid].Cells["Description"].Value = deptname.Trim();

                dgvRecords.Rows[rowid].Cells["RxRecordID"].Value = ClsGeneral.GenerateUniqueStringId();
                dgvRecords.Rows[rowid].Cells["OTCRecordID"].Value = deptID;

                this.AddDatainTextBoxOTC();
                this.VisibleFalseControl();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "FillOTCData", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.setcursor();
            }
        }

        /// <summary>
        /// Adds one unit of a one-click item by record ID. The price comes from the item record,
        /// optionally marked up by its rebate setting. If manual price update is on, the cashier
        /// can change price, quantity and discount in a popup. A non-null table from the caller is
        /// used as given; otherwise the item is queried.
        /// </summary>
        private void FillOneClickData(string RecordID, string deptname, DataTable dtMyOneClickMaster)
        {
            // These two checks sit outside the try block, so returning here skips the finally
            // block and does not call setcursor.
            if (!this.ResetBill()) return;

            if (deptname == "") return;

            try
            {
                // This return is inside the try block, so setcursor still runs.
                if (!ClsGeneral.IsNumeric(RecordID)) return;

                if (dtMyOneClickMaster == null)
                    dtMyOneClickMaster = DB.GetData("Select isnull(Discount,'0.00') as 'DiscountEligibleAmt', isnull(DiscountableItem,0) as 'DiscountableItem',isnull(FoodStamp,0) as 'FoodStamp',isnull(Coupons,0) as 'Coupons', isnull(FSAType,0) as 'FSAType',* from pos_oneclickItem where is_active = 1 and Recordid = '" + RecordID.Trim() + "' order by itemname");

                // A warning is shown when the item has ShowWarningOnPOS equal to "1" and a
                // non-empty message. The inner catch swallows any error here, such as a missing
                // column, so the warning never stops the sale.
                if(dtMyOneClickMaster.Rows.Count > 0)
                {
                    try
                    {
                        if (dtMyOneClickMaster.Rows[0]["ShowWarningOnPOS"].ToString().Trim() == "1" && dtMyOneClickMaster.Rows[0]["WarningMsg"].ToString().Trim() != "")
                        {
                            Validation.v.MsgBox(dtMyOneClickMaster.Rows[0]["WarningMsg"].ToString().Trim());
                        }
                    }
                    catch { }
                }
                // This check compares against a single unit, the default quantity set further
                // down. A missing or non-numeric quantity on hand is treated
                // as out of stock.
                if (GlobalVariables.IsManagePOSInventory)
                {
                    if (ClsGeneral.IsNumeric(dtMyOneClickMaster.Rows[0]["Qty_In_Hand"].ToString()))
                    {
                        if (Convert.ToDouble(dtMyOneClickMaster.Rows[0]["Qty_In_Hand"].ToString()) < 1)
                        {
                            Validation.v.MsgBox("This Item Has not Qty In Hand \r\n\r\nItem Name : " + dtMyOneClickMaster.Rows[0]["ItemName"].ToString() + "\r\nQOH : " + dtMyOneClickMaster.Rows[0]["Qty_In_Hand"].ToString());
                            setcursor();
                            return;
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("This Item Has not Qty In Hand \r\n\r\nItem Name : " + dtMyOneClickMaster.Rows[0]["ItemName"].ToString() + "\r\nQOH : " + dtMyOneClickMaster.Rows[0]["Qty_In_Hand"].ToString());
                        setcursor();
                        return;
                    }
                }
                // The warning and stock checks above read the table's first row, while price, tax,
                // rebate settings and flags come from the row that matches RecordID.
                DataRow[] dr = dtMyOneClickMaster.Select("Recordid = '" + RecordID.Trim() + "'");
                // These defaults are kept when no matching row exists; later code reading dr[0]
                // then throws and the catch block reports it.
                string _Price = "0";
                string _Tax = "0";
                string _ApplyRebatesOnOTC = "0";
                string _RebatesOnOTC = "0";
                if (dr.Length > 0)
                {
                    _Price = dr[0]["Price"].ToString();
                    _Tax = dr[0]["tax"].ToString();
                    _ApplyRebatesOnOTC = dr[0]["ApplyRebatesOnOTC"].ToString().Trim();
                    _RebatesOnOTC = dr[0]["RebatesOnOTC"].ToString().Trim();

                    if (!ClsGeneral.IsNumeric(_Tax))
                    {
                        _Tax = "0";
                    }
                    if (!ClsGeneral.IsNumeric(_Price))
                    {
                        _Price = "0";
                    }

                    // The markup applies only when ApplyRebatesOnOTC is a nonzero number and
                    // RebatesOnOTC is numeric. Mode "1" marks up Price, falling back to
                    // UnitAcqCost; mode "2" marks up UnitAcqCost, falling back to Price. Any other
                    // nonzero mode keeps the plain price.
                    if (ClsGeneral.IsNumeric(_ApplyRebatesOnOTC) && _ApplyRebatesOnOTC != "0" && ClsGeneral.IsNumeric(_RebatesOnOTC))
                    {
                        if (_ApplyRebatesOnOTC == "1")
                        {
                            _Price = dr[0]["Price"].ToString();
                            if (!ClsGeneral.IsNumeric(_Price))
                            {
                                _Price = dr[0]["UnitAcqCost"].ToString();
                            }

                            if (!ClsGeneral.IsNumeric(_Price))
                            {
                                _Price = "0";
                            }
                            // Example for either mode: a base of 10.00 with RebatesOnOTC 20
                            // becomes 10 + 10 × 0.20 = "12.00", rounded to two decimals.
                            _Price = string.Format("{0:0.00}", Convert.ToDouble(_Price) + Convert.ToDouble(_Price) * (Convert.ToDouble(_RebatesOnOTC) * 0.01));
                        }
                        else if (_ApplyRebatesOnOTC == "2")
                        {
                            _Price = dr[0]["UnitAcqCost"].ToString();
                            if (!ClsGeneral.IsNumeric(_Price))
                            {
                                _Price = dr[0]["Price"].ToString();
                            }
                            if (!ClsGeneral.IsNumeric(_Price))
                            {
                                _Price = "0";
                            }
                            _Price = string.Format("{0:0.00}", Convert.ToDouble(_Price) + Convert.ToDouble(_Price) * (Convert.ToDouble(_RebatesOnOTC) * 0.01));
                        }
                    }
                }

                // By default one unit is added with a flat-dollar discount of zero, and rowid -1
                // makes the line always append.
                Qty = 1;
                int rowid = -1; string disType = "$";decimal disAmt = 0;
                // In manual mode the popup is prefilled with the item's stored Price, not the
                // marked-up price. OK replaces price, quantity and discount with the entered
                // values; cancelling returns with no line added.
                if (POSGlobal.IsManualOTCPriceUpdate == "1")
                {
                    POS_Category f = new POS_Category();
                    f.txtAmount.textBox1.Focus();
                    f.txtAmount.textBox1.Text = Convert.ToDecimal(dr[0]["Price"].ToString().ToString().Replace("$", "").Trim()).ToString();
                    ClsGeneral.BackGroundPopup(f);
                    if (f.OkPressed == 1)
                    {
                        _Price = f.txtAmount.textBox1.Text;
                        Qty = Convert.ToInt32(f.Quentity);
                        disType = f.DiscountType;
                        disAmt = f.DiscountAmount;
                    }
                    else
                    {
                        return;
                    }
                }


                decimal amt = 0, ttlamt = 0, disamount = 0, OriginamT = 0, taxamt = 0;


                // The price must parse as a decimal; text entered in the popup that does not parse
                // is reported by the catch block.
                amt = Convert.ToDecimal(_Price);
                ttlamt = (Qty * amt);



                Tax = Convert.ToDecimal(_Tax);
                 
                // Example: 12.00 × 2 = 24.00, a "$" discount of 4 leaves 20.00, and 6.5 percent
                // tax adds 1.30, so Total shows "$ 21.30".
                if (disAmt > 0)
                {
                    disamount = disType == "$" ? disAmt: disAmt;
                }

                OriginamT = disType == "$" ? disamount : (ttlamt * disamount) / 100;
                decimal bal = 0;

                bal = ttlamt - OriginamT;

                if (Tax > 0)
                {

                    taxamt = (bal * Tax) / 100; 
                }
                bal = bal + taxamt;


                if (rowid < 0)
                {
                    dgvRecords.Rows.Add();
                    rowid = dgvRecords.Rows.Count - 1;
                }

                // Replaces this item's POS_OTCSearch entries with a single row stamped with the
                // current user and server time. Any database error is ignored so the sale line is
                // still added.
                try
                {
                    DB.GetData("delete from POS_OTCSearch where OTCItemID='" + RecordID + "'");
                    DB.GetData("insert into POS_OTCSearch(OTCItemID,CreatedBy,CreatedDate) values('" + RecordID + "','" + GlobalVariables.UserRID + "',GETDATE())");
                }
                catch
                {

                }

                dgvRecords.Rows[rowid].Cells["Department"].Value = RecordID;
                dgvRecords.Rows[rowid].Cells["Category"].Value = "oneclick";

                dgvRecords.Rows[rowid].Cells["Qty"].Value = Qty;

                dgvRecords.Rows[rowid].Cells["Unit Price"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(amt)); ;

                dgvRecords.Rows[rowid].Cells["Amount"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(ttlamt));

                dgvRecords.Rows[rowid].Cells["Total"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(bal));

                dgvRecords.Rows[rowid].Cells["Discount"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(OriginamT));
                dgvRecords.Rows[rowid].Cells["Tax"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(taxamt)).ToString();
                dgvRecords.Rows[rowid].Cells["DisType"].Value = disType;

                // This path stores the raw discount value without the "$ " prefix that the other
                // fill methods add.
                dgvRecords.Rows[rowid].Cells["DisAmount"].Value = disAmt;

                dgvRecords.Rows[rowid].Cells["Description"].Value = deptname.Trim();

                dgvRecords.Rows[rowid].Cells["RxRecordID"].Value = ClsGeneral.GenerateUniqueStringId();
                dgvRecords.Rows[rowid].Cells["OTCRecordID"].Value = RecordID;

                // The item's FSA, coupon, food stamp and discount flags are copied from its record
                // so that they travel with the line.
                dgvRecords.Rows[rowid].Cells["FSAType"].Value = dr[0]["FSAType"].ToString();
                dgvRecords.Rows[rowid].Cells["Coupons"].Value = dr[0]["Coupons"].ToString();
                dgvRecords.Rows[rowid].Cells["FoodStamp"].Value = dr[0]["FoodStamp"].ToString().Trim();
                dgvRecords.Rows[rowid].Cells["DiscountableItem"].Value = dr[0]["DiscountableItem"].ToString();
                dgvRecords.Rows[rowid].Cells["DiscountEligibleAmt"].Value = dr[0]["DiscountEligibleAmt"].ToString();

                this.AddDatainTextBoxOTC();
                this.VisibleFalseControl();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "FillOTCData", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.setcursor();
            }
        }

        /// <summary>
        /// Clears the SKU box, the item box and the item's Tag, then puts focus in the box for the
        /// current entry mode. The fill methods call it from their finally blocks, so input is
        /// ready for the next item even after an error.
        /// </summary>
        private void setcursor()
        {
            txtItemSku.Text = "";
            txtItem.TextBox1.Text = "";
            txtItem.Tag = "";

            // With barcode mode checked, focus goes to the item box; otherwise it goes to the SKU
            // box.
            if (chkBarcode.Checked)
            {
                txtItem.TextBox1.Focus();
                txtItem.TextBox1.Select();
            }
            else
            {
                txtItemSku.Focus();
                txtItemSku.Select();
            }
        }
    }
}
