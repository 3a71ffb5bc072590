/*
 * Runs the sale screen's buttons and menus: it reprices one-click item rows, deletes ticked rows,
 * checks the cart and copies it into a POSParent with one POSChild per row, and drives the payment
 * dialog, receipt handling and cash drawer. The dgvRecords grid is the shared state, and its money
 * cells hold strings such as "$ 2.50", so methods that read amounts strip the dollar sign before
 * converting. Actions that change the sale, such as repricing, deleting, paying and closing, call
 * ResetBill first and stop when it returns false. Text for the customer pole display is padded by
 * setdata and written by LineDisplay to a serial port. The page of six one-click buttons shown is
 * kept in the Tag values of button15 and button21.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.Web;
using HLSCustomControl;
using System.IO.Ports;
using System.Text;
using POSLink;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using DrateFen.Controls;
using DrateFen.PCCharge;
using DrateFen.POS.POSReports;
using Utils;
using System.Diagnostics;
using System.Drawing.Printing;
using DrateFen.POS;

namespace DrateFen
{
    public partial class RxPOSForm : Form
    {
        #region UserDefined....

        /// <summary>
        /// Reprices an existing one-click row for a new quantity. It reads the item id, unit price
        /// and discount from the row, looks up the item's tax percent, recomputes amount, tax and
        /// total, and writes them back as "$ 0.00" strings. Example: qty 3, unit price 2.50,
        /// discount 1.00 and tax 8 give amount 7.50, taxable 6.50, tax 0.52 and total 7.02.
        /// </summary>
        void FillOneClickDataAfterMethCheck(string strQty, int rowid)
        {
            try
            {
                if (!ResetBill()) { return; }
                // A non-numeric quantity leaves the row untouched and returns without a message.
                if (!ClsGeneral.IsNumeric(strQty)) { return; }
                decimal unitPrice = 0;
                decimal amt = 0;
                decimal discount = 0;
                decimal total = 0;
                decimal taxamt = 0;
                decimal disamt = 0;
                decimal Qty = 0;
                // On one-click rows the Department cell holds the item's record id, and it must be
                // numeric or the method returns before any database lookup.
                string itemid = dgvRecords.Rows[rowid].Cells["Department"].Value.ToString().Trim();
                Qty = Convert.ToDecimal(strQty);
                unitPrice = Convert.ToDecimal(dgvRecords.Rows[rowid].Cells["Unit Price"].Value.ToString().Replace("$ ", "").Trim());
                amt = Qty * unitPrice;
                if (!ClsGeneral.IsNumeric(itemid)) { return; }
                // Only active items match, and isnull gives zero defaults for the discount, food
                // stamp, coupon and FSA columns.
                System.Data.DataTable dtOneclickItems = DB.GetData("Select isnull(Discount,'0.00') as 'DiscountEligibleAmt',isnull(DiscountableItem,0) as 'DiscountableItem',isnull(FoodStamp,0) as 'FoodStamp',isnull(Coupons,0) as 'Coupons',isnull(FSAType,0) as 'FSAType',* from pos_oneclickItem where is_active = 1 and Recordid = '" + itemid.Trim() + "' order by itemname");
                // With inventory managed, asking for more than Qty_In_Hand shows the item name and
                // QOH and leaves the row as it was. Rows[0] needs the lookup to return a row; if
                // it returns none, the exception goes to the catch below and is shown.
                if (GlobalData.GlobalVariables.IsManagePOSInventory)
                {
                    if (Convert.ToDecimal(dtOneclickItems.Rows[0]["Qty_In_Hand"].ToString()) < Qty)
                    {
                        Validation.v.MsgBox("This Item Has not Qty In Hand \r\n\r\nItem Name : " + dtOneclickItems.Rows[0]["ItemName"].ToString() + "\r\nQOH : " + dtOneclickItems.Rows[0]["Qty_In_Hand"].ToString());
                        setcursor();
                        return;
                    }
                }
                // Filters the lookup by Recordid again, and when nothing matches the tax percent
                // stays "0".
                DataRow[] foundRows = dtOneclickItems.Select("Recordid = '" + itemid.Trim() + "'");
                string TaxPer = "0";
                if (foundRows.Length > 0)
                {
                    TaxPer = foundRows[0]["tax"].ToString();
                }
                // A null or non-numeric tax column means zero tax rather than a conversion error.
                if (!ClsGeneral.IsNumeric(TaxPer))
                {
                    TaxPer = "0";
                }
                // Tax is a form field, not a local, so the percent stays set after this method
                // returns.
                Tax = Convert.ToDecimal(TaxPer);
                // The row's existing discount is kept as a flat amount and is not scaled to the
                // new quantity.
                discount = Convert.ToDecimal(dgvRecords.Rows[rowid].Cells["Discount"].Value.ToString().Replace("$ ", "").Trim());
                disamt = discount;
                total = amt - disamt;
                // Tax is charged on the amount after the discount, so a discount also lowers the
                // tax.
                if (Tax > 0) { taxamt = total * Tax / 100; }
                total = total + taxamt;
                // A negative rowid appends a new row and points at it.
                if (rowid < 0) { dgvRecords.Rows.Add(); rowid = dgvRecords.Rows.Count - 1; }

                dgvRecords.Rows[rowid].Cells["Department"].Value = itemid.ToString();
                dgvRecords.Rows[rowid].Cells["Category"].Value = "oneclick";
                dgvRecords.Rows[rowid].Cells["Qty"].Value = Qty;
                dgvRecords.Rows[rowid].Cells["Unit Price"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(unitPrice));
                dgvRecords.Rows[rowid].Cells["Amount"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(amt));
                dgvRecords.Rows[rowid].Cells["Total"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(total));
                dgvRecords.Rows[rowid].Cells["Discount"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(disamt));
                dgvRecords.Rows[rowid].Cells["Tax"].Value = "$ " + string.Format("{0:0.00}", Convert.ToDouble(taxamt)).ToString();

                // DisAmount gets the raw decimal, without the 0.00 format the other money cells
                // use.
                dgvRecords.Rows[rowid].Cells["DisAmount"].Value = "$ " + disamt;
                // A new unique id goes into RxRecordID. GetPosData runs prescription checks only
                // when that column is numeric, and OTCRecordID carries the item id.
                dgvRecords.Rows[rowid].Cells["RxRecordID"].Value = ClsGeneral.GenerateUniqueStringId();
                dgvRecords.Rows[rowid].Cells["OTCRecordID"].Value = itemid;
                // Recomputes the totals text boxes from the updated grid before controls are
                // hidden.
                AddDatainTextBoxOTC();
                VisibleFalseControl();
            }
            catch (Exception Ex)
            {
                // Errors are logged under the name FillOTCData.
                Errorlog.WriteError("POS Form", "FillOTCData", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
            finally
            {
                // Runs on every exit, including the early returns inside the try.
                setcursor();
            }
        }

        /// <summary>
        /// Writes the trimmed value into the named column of dr. An unknown column or a null
        /// strValue throws, and the exception is passed on to the caller.
        /// </summary>
        void AddMedDataInRow(DataRow dr, string ColumnName, string strValue)
        {
            try
            {
                dr[ColumnName] = strValue.Trim();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Removes every row whose Select checkbox is ticked, then refreshes the patient state and
        /// the totals.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ResetBill()) { return; }
                if (dgvRecords.Rows.Count <= 0)
                {
                    return;
                }
                // Walks from the last row down, so removing a row does not shift rows the loop has
                // still to visit.
                for (int i = dgvRecords.Rows.Count - 1; i >= 0; i--)
                {
                    DataGridViewRow Row = dgvRecords.Rows[i];
                    // Uses the displayed checkbox state instead of the raw cell value.
                    if ((bool)Row.Cells["Select"].FormattedValue)
                    {
                        string qty = Row.Cells["Qty"].Value.ToString().Trim();
                        if (qty == "")
                            qty = "0";
                        dgvRecords.Rows.Remove(Row);
                    }
                }
                // The patient is read again after the delete, updating PatActiveStatus.
                GetPatient(ref PatActiveStatus);
                // Commits any pending cell edit before the totals are recalculated from the grid.
                dgvRecords.EndEdit();
                AddDatainTextBoxOTC();
                setcursor();
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("POS Form", "btnDelete_Click", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
            finally
            {
                setcursor();
            }
        }

        /// <summary>
        /// Clears the rows but keeps the columns, and hides the header row. Errors are logged and
        /// shown, not rethrown.
        /// </summary>
        void clearallcolumns()
        {
            try
            {
                dgvRecords.Rows.Clear();
                dgvRecords.ColumnHeadersVisible = false;
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("POS Form", "clearallcolumns", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// FormClosing decides whether the close goes through.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("POS Form", "btnClose_Click", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Fills objPOSParent from the totals text boxes and one POSChild per grid row. It returns
        /// false with a message at the first row that fails a check, or when any amount fails to
        /// convert. Rows with a numeric RxRecordID are checked in turn against the blocked rx
        /// statuses, pending product verification and the verification queue.
        /// </summary>
        bool GetPosData()
        {
            try
            {
                // A closed batch stops checkout before any cart data is read.
                if (!IsBatchOpen())
                {
                    Validation.v.MsgBox("Current Batch has been closed, \r\n\r\nPlease close the POS and login again..!!");
                    return false;
                }
                DataTable dt;
                string IsVeri = "";
                string Veristatus = "";
                objPOSParent = new POSParent();
                objPOSParent.SubTotal = Convert.ToDecimal(txtSubTotal.Text.ToString());
                objPOSParent.Discount = Convert.ToDecimal(txtDiscount.Text.ToString());
                objPOSParent.SalesTax = Convert.ToDecimal(txtSalesTax.Text.ToString());
                objPOSParent.Country_StateTax = 0;
                objPOSParent.AmountToCollect = Convert.ToDecimal(txtAmountToCollect.Text.ToString());
                objPOSParent.CreatedBy = Convert.ToInt32(GlobalData.GlobalVariables.UserRID);
                // The child array is sized to the row count up front, so an early return leaves
                // objPOSParent only partly filled.
                objPOSParent.PosChilds = new POSChild[dgvRecords.Rows.Count];

                objPOSParent.ModifiedBy = Convert.ToInt32(GlobalData.GlobalVariables.UserRID);
                // PaidAmount takes the amount-to-collect text now, before the row checks run.
                PaidAmount = txtAmountToCollect.Text.ToString();
                for (int i = 0; i < dgvRecords.Rows.Count; i++)
                {
                    objPOSChild = new POSChild();
                    objPOSChild.RxID = dgvRecords.Rows[i].Cells["RxRecordID"].Value.ToString();
                    if (ClsGeneral.IsNumeric(objPOSChild.RxID))
                    {
                        dt = DB.GetData("select S.Status RStatus ,P.rxprintid,P.rxstatus,P.Dispense_Status from rx_process P left join mrxstatus  S on S.ID = P.rxstatus where recordid = " + objPOSChild.RxID);
                        // If no rx_process row is found, the status checks are skipped and the row
                        // is still added.
                        if (dt.Rows.Count > 0)
                        {
                            IsVeri = ClsGeneral.GetDataField(dt, "rxstatus", 0);
                            Veristatus = ClsGeneral.GetDataField(dt, "Dispense_Status", 0);
                            // Commas wrap both the list and the status, so a status matches only a
                            // whole entry. Example: "1" becomes ",1," and is found; "3" becomes
                            // ",3," and is not; "11" is found as itself, not through "1".
                            if ((("," + "1,2,4,5,6,7,11,12" + ",").Contains("," + IsVeri + ",")))
                            {
                                Validation.v.MsgBox("Rx# " + ClsGeneral.GetDataField(dt, "rxprintid", 0) + " is in  '" + ClsGeneral.GetDataField(dt, "RStatus", 0) + "'\r\n\r\nPlease remove it..!!");
                                return false;
                            }
                        }

                        // Product verification is enforced only when this setting is "1", and
                        // IsProductVerify values 0, 2 and 3 count as pending.
                        if (GlobalData.GlobalVariables.Apply_ProductVerification_Queue == "1")
                        {
                            System.Data.DataTable dtProductVerification = DB.GetData("SELECT rxprintid, ProductVerifiedDate,ProductVerifiedByRPH,ProductVerifiedBy,IsProductVerify,ProductRemarks FROM Rx_Process WHERE isnull(IsProductVerify,0) in(0,2,3) and RecordID=" + objPOSChild.RxID);
                            if (dtProductVerification.Rows.Count > 0)
                            {
                                Validation.v.MsgBox("Rx# " + ClsGeneral.GetDataField(dtProductVerification, "rxprintid", 0) + " Product Verification is pending.");
                                return false;
                            }
                        }

                        // Only queue rows with IsVerified 0 or 2 are returned: 0 blocks as
                        // pending, 2 blocks as rejected, and the first row decides.
                        dt = DB.GetData("SELECT P.rxprintid,V.IsVerified FROM Rx_VerificationQueue V left join rx_process p on p.recordid = V.rxid WHERE isnull(V.IsVerified,0) in(0,2) and V.RxID=" + objPOSChild.RxID);
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0]["IsVerified"].ToString() == "0")
                            {
                                Validation.v.MsgBox("Rx# " + ClsGeneral.GetDataField(dt, "rxprintid", 0) + " Verification is Pending..!!");
                                return false;
                            }
                            if (dt.Rows[0]["IsVerified"].ToString() == "2")
                            {
                                Validation.v.MsgBox("Rx# " + ClsGeneral.GetDataField(dt, "rxprintid", 0) + " Verification is Rejected..!!");
                                return false;
                            }
                        }
                    }
                    objPOSChild.Description = dgvRecords.Rows[i].Cells["Description"].Value.ToString();
                    // Quantity is converted to an integer, so a value such as "1.5" throws and the
                    // catch returns false.
                    objPOSChild.Qty = Convert.ToInt32(dgvRecords.Rows[i].Cells["Qty"].Value.ToString());
                    // Removes only the "$" sign and then trims, which handles the "$ " prefix the
                    // grid writes.
                    objPOSChild.UnitPrice = Convert.ToDecimal(dgvRecords.Rows[i].Cells["Unit Price"].Value.ToString().Replace("$", "").Trim());
                    objPOSChild.Discount = Convert.ToDecimal(dgvRecords.Rows[i].Cells["Discount"].Value.ToString().Replace("$", "").Trim());
                    objPOSChild.Tax = Convert.ToDecimal(dgvRecords.Rows[i].Cells["Tax"].Value.ToString().Replace("$", "").Trim());
                    objPOSChild.TotalAmount = Convert.ToDecimal(dgvRecords.Rows[i].Cells["Total"].Value.ToString().Replace("$", "").Trim());
                    objPOSChild.CreatedBy = Convert.ToInt32(GlobalData.GlobalVariables.UserRID);
                    objPOSChild.ModifiedBy = Convert.ToInt32(GlobalData.GlobalVariables.UserRID);
                    // Only one-click rows carry their item id. A null cell gives "0", and every
                    // other category also gets "0".
                    if (dgvRecords.Rows[i].Cells["Category"].Value.ToString().ToLower() == "oneclick")
                    {
                        objPOSChild.OTCRecordID = dgvRecords.Rows[i].Cells["OTCRecordID"].Value == null ? "0" : dgvRecords.Rows[i].Cells["OTCRecordID"].Value.ToString();
                    }
                    else
                    { objPOSChild.OTCRecordID = "0"; }
                    objPOSParent.PosChilds[i] = objPOSChild;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Errors here are shown but not logged, and the caller treats false as "do not
                // pay".
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Cancels the close when ResetBill refuses or the user answers No. Otherwise it shows the
        /// poll message on the pole display. Memory is flushed whether or not the close is
        /// cancelled.
        /// </summary>
        private void RxPOSForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ResetBill())
            {
                e.Cancel = true;
            }
            else if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to close ?") == DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                LineDisplay(setdata(GlobalData.GlobalVariables.PollMessage, 20), true);
            }
            MemoryManagement.FlushMemory();
        }

        /// <summary>
        /// Reads the newest POS_CashLedger row whose Description is '3'. The batch counts as open
        /// unless isdailybatchclosed is "1", and a failing query returns false, which counts as
        /// closed.
        /// </summary>
        bool IsBatchOpen()
        {
            try
            {
                return DB.GetDataField("select top 1 isnull(isdailybatchclosed,0) isdailybatchclosed from POS_CashLedger where [Description] = '3' order by recordid desc  ", "isdailybatchclosed", 0) != "1" ? true : false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs checkout in order: discount check, empty-grid check, ResetBill, patient status,
        /// meth check, GetPosData, controlled-drug warning, optional e-sign, payment dialog, then
        /// the cash drawer.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            MemoryManagement.FlushMemory();
            // A true result here sends focus back to the discount box and blocks payment.
            if (CheckDiscountValidAmount())
            {
                txtDiscount.Focus();
                txtDiscount.SelectAll();
                return;
            }
            else if (dgvRecords.Rows.Count <= 0)
            {
                Validation.v.MsgBox("No record found..!!");
                setcursor();
            }
            else
            {
                if (!ResetBill()) { return; }
                try
                {
                    GetPatient(ref PatActiveStatus);
                    // An inactive patient needs a Yes to go on, and No ends checkout quietly.
                    if (!PatActiveStatus)
                    {
                        if (Validation.v.MsgBoxWarningYesNo("Patient is inactive now. Do you want to go for payment process?") == DialogResult.No) return;
                    }
                    if (!CheckMethCheckData()) return;
                    if (!GetPosData())
                        return;
                    ShowControlDrugWarning("", true);
                    if (GlobalData.GlobalVariables.EsignBeforePayment.Trim() == "1")
                    {
                        ShowEsignPopup();
                    }
                    try
                    {
                        POS_Payment frmPayment;
                        string strCCSignature = "";
                        string MakeMode = "";
                        string billno = "";
                        frmPayment = new POS_Payment();
                        frmPayment.IDScan = IDScan;
                        frmPayment.pediatricInd = pediatricInd;
                        frmPayment.InquiryNo = InquiryNo;
                        frmPayment.dtMethCheckPatient = dtMethCheckPatient;
                        frmPayment.EsignDeviceID = EsignDeviceID;
                        frmPayment.EsignDeviceName = EsignDeviceName;
                        frmPayment.PinPadType = PinPadType;
                        frmPayment.PcChargeVersion = PcChargeVersion;
                        frmPayment.IsPinPadInit = IsPinPadInit;
                        frmPayment.IsVerifoneSwiper = IsVerifoneSwiper;
                        frmPayment.obj_Parent = objPOSParent;
                        // Each eligibility label must hold a decimal, and any value above zero
                        // turns on that tender type in the payment form.
                        if (Convert.ToDecimal(lblFoodStampEligible.Text.Trim()) > 0)
                            frmPayment.IsFoodStamp = true;
                        else
                            frmPayment.IsFoodStamp = false;
                        if (Convert.ToDecimal(lblCouponEligible.Text.Trim()) > 0)
                            frmPayment.IsCoupon = true;
                        else
                            frmPayment.IsCoupon = false;
                        if (Convert.ToDecimal(lblFSAEligible.Text.Trim()) > 0)
                        {
                            frmPayment.IsFSA = true;
                            frmPayment.FSAAmount = lblFSAEligible.Text.Trim();
                            frmPayment.FSAPrescriptionAmount = lblFSAPrescriptionAmount.Text.Trim();
                        }
                        else
                            frmPayment.IsFSA = false;
                        frmPayment.CurrentPatientID = CurrentPatient;
                        frmPayment.CurrentBillingID = CurrentBillingID;
                        frmPayment.thermalprinter = thermalprinter;
                        // For email purpose set rx patient email
                        DataTable dtrecordid;
                        // Collects the numeric rx record ids as a comma-terminated list.
                        for (int i = 0; i < dgvRecords.Rows.Count; i++)
                        {
                            if (ClsGeneral.IsNumeric(dgvRecords.Rows[i].Cells["rxRecordID"].Value.ToString()))
                            {
                                frmPayment.RxPatientEmailID += dgvRecords.Rows[i].Cells["rxRecordID"].Value.ToString() + ",";
                            }
                        }
                        // The trailing " 0" closes the IN list, so "12,15," becomes "12,15, 0" and
                        // an empty list becomes "0". The email field is then cleared and reused
                        // for the addresses found.
                        dtrecordid = DB.GetData("Select EmailID from rx_patient where SendBillingInfoAsMail='true' and recordID in(Select PatientID from rx_process where recordID in ( " + frmPayment.RxPatientEmailID + " 0) group by PatientID)");
                        frmPayment.RxPatientEmailID = "";
                        for (int i = 0; i < dtrecordid.Rows.Count; i++)
                        {
                            if (dtrecordid.Rows[i]["EmailID"].ToString().Trim() != "")
                            {
                                frmPayment.RxPatientEmailID += dtrecordid.Rows[i]["EmailID"].ToString() + ",";
                            }
                        }
                        // Defaults to "0" unless a patient is picked below.
                        frmPayment.SelectedPatientID = "0";
                        try
                        {
                            // The picker opens only when this setting is "1" and no row's
                            // Department is "Rx". A picked id replaces the patient on both the
                            // parent object and the payment form, and errors skip the picker.
                            if (GlobalData.GlobalVariables.SelectPatient == "1")
                            {
                                bool IsRxFound = false;
                                foreach (DataGridViewRow Row in dgvRecords.Rows)
                                {
                                    if (Row.Cells["Department"].Value.ToString().Trim() == "Rx")
                                    {
                                        IsRxFound = true;
                                        break;
                                    }
                                }
                                if (!IsRxFound)
                                {
                                    SelectPatient objSelectPatient = new SelectPatient();
                                    LoadForm(objSelectPatient);
                                    if (objSelectPatient.PatientID != "" && objSelectPatient.PatientID != "0")
                                    {
                                        objPOSParent.PatientID = objSelectPatient.PatientID;
                                        frmPayment.CurrentPatientID = objSelectPatient.PatientID;
                                    }
                                }
                            }
                        }
                        catch
                        { }
                        // The payment form's results are read right after this call.
                        ClsGeneral.BackGroundPopup(frmPayment);
                        // Drops the last character, for example "Cash,Card," becomes "Cash,Card",
                        // but only when the mode contains a comma.
                        if (frmPayment.PaymentMaidMode.Contains(","))
                            frmPayment.PaymentMaidMode = frmPayment.PaymentMaidMode.Remove(frmPayment.PaymentMaidMode.Length - 1);
                        #region Print  receipt
                        // Signature, mode, bill number and balance are collected only when
                        // IspaymentMaid is 1. A null signature or a failing getter gives empty
                        // values rather than an error.
                        if (frmPayment.IspaymentMaid == 1)
                        {
                            try
                            {
                                strCCSignature = frmPayment.CCSignature;
                                if (strCCSignature == null) strCCSignature = "";
                            }
                            catch
                            {
                                strCCSignature = "";
                            }
                            try
                            {
                                MakeMode = frmPayment.PaymentMaidMode;
                            }
                            catch { }
                            try
                            {
                                billno = frmPayment.BillNumber;
                            }
                            catch
                            { }
                            Balance = frmPayment.Balance;
                            AfterPaymentSettings(MakeMode, billno, strCCSignature);
                        }
                        #endregion
                        frmPayment.Dispose();
                    }
                    catch (Exception Ex)
                    {
                        Validation.v.MsgBox(Ex.Message);
                    }

                    try
                    {
                        // Sits outside the dialog's try, so the drawer opens even when no payment
                        // was made or the dialog code threw. Drawer errors are ignored.
                        openGenericCashDrawer();
                    }
                    catch
                    {
                    }

                }
                catch (Exception Ex)
                {
                    Errorlog.WriteError("POS Form", "btnPayment_Click", Ex.Message, Ex);
                    Validation.v.MsgBox(Ex.Message);
                }
                finally
                {
                    setcursor();
                }
            }
        }

        /// <summary>
        /// Resets the screen for a new sale: eligibility labels, patient and billing ids, the first
        /// page of one-click buttons, the OTC table, the grid, every total and the bill state. It
        /// then shows the poll message on the pole display.
        /// </summary>
        void BlankControl()
        {
            lblDiscountEligible.Text = "0.00";
            lblCouponEligible.Text = "0.00";
            lblFoodStampEligible.Text = "0.00";
            lblFSAEligible.Text = "0.00";
            CurrentPatient = "0";
            CurrentBillingID = "0";
            dgvRecords.DataSource = null;
            // "-1" restarts button paging at items 1 to 6.
            SetItem("-1");
            CreateOTCTable();
            clearallcolumns();
            txtSubTotal.Text = "0.00";
            txtDiscount.Text = "0.00";
            txtSalesTax.Text = "0.00";
            txtAmountToCollect.Text = "0.00";
            txtDisUpdate.textBox1.Text = "0.00";
            lblPayAmount.Text = "$ " + txtAmountToCollect.Text;
            lblRemaining.Text = lblPayAmount.Text;
            BlankBill();
            btn__QtyCount.Text = "0";
            txtItemSku.Text = "";
            LineDisplay(setdata(GlobalData.GlobalVariables.PollMessage, 20), true);
            setcursor();
            MemoryManagement.FlushMemory();
        }

        /// <summary>
        /// Clears the payment state kept between sales and resets the three amount buttons to "$
        /// 0".
        /// </summary>
        void BlankBill()
        {
            BillNumber = "0";
            Balance = 0;
            CashPaid = 0;
            OnDeliveryPaid = 0;
            PaymentMaidMode = "";
            btn11.Text = "$ 0";
            btn22.Text = "$ 0";
            btn33.Text = "$ 0";
        }

        /// <summary>
        /// Centres text for a pole display about size characters wide. Payment gateway "2" returns
        /// the text unchanged, and with no display port it returns empty.
        /// </summary>
        public string setdata(string str, int size)
        {
            try
            {
                if (GlobalData.GlobalVariables.PaymentGatway == "2")
                {
                    return str;
                }
                if (GlobalData.GlobalVariables.LineDisplayPort == "") return "";
                int abc;
                string s = str;
                int i = 0;
                int j = 0;
                string sp = "";
                // Text at or above size is returned as given, without trimming.
                if (str.Trim().Length < size)
                {
                    // One character short gets a single trailing space, so 19 characters become
                    // 20.
                    if (str.Trim().Length == size - 1)
                    {
                        return str + " ";
                    }
                    // Example: "Total : 5.00" (12 chars) with size 20 gives abc = 10 and i = 5, so
                    // five spaces go on each side of the trimmed text. The same i is used on both
                    // sides.
                    abc = size - str.Trim().Length + 2;
                    i = abc / 2; j = i;
                    if (abc % 2 > 0) { j = j + 1; }
                    for (int k = 1; k <= i; k++)
                    {
                        sp = sp + " ";
                    }
                    s = sp + str.Trim();
                    sp = "";
                    for (int k = 1; k <= i; k++)
                    {
                        sp = sp + " ";
                    }
                    s = s + sp;
                }
                return s;
            }
            catch
            {
                // Any exception yields an empty string for display.
                return "";
            }
        }

        /// <summary>
        /// Sends ASCII text to the display's serial port, opening it if needed, and closes and
        /// disposes it after each write. With no configured port or no port object it does nothing,
        /// and errors are ignored.
        /// </summary>
        public void LineDisplay(string Data, bool IsnewLine)
        {
            try
            {
                if (GlobalData.GlobalVariables.LineDisplayPort == "") return;
                if (port == null) return;
                // The one-character buffer is built on first use and kept in the field c.
                if (c == null)
                {
                    c = new char[1];
                    c[0] = (char)12;
                }
                buffer = System.Text.Encoding.ASCII.GetBytes(Data);
                if (!port.IsOpen) port.Open();
                port.Handshake = Handshake.None;
                // Every pole type except "1" gets the control character from c before the text.
                if (GlobalData.GlobalVariables.DisplayPoleType.Trim() != "1")
                    port.Write(c, 0, 1);
                port.Write(buffer, 0, buffer.Length);
                port.Close();
                port.Dispose();
            }
            catch
            {
            }
        }
        #endregion

        #region Event handlers....

        private void reportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Department info is reloaded after the editor returns, so new departments appear.
        /// </summary>
        private void addEditDepartmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new POSDepartment());
            GetDepartmentInfo();
        }

        /// <summary>
        /// Shows a form as a fixed, centred popup with no title or control box, after applying
        /// ClsGeneral's shared settings. Errors are ignored.
        /// </summary>
        void LoadForm(Form sender)
        {
            try
            {
                ClsGeneral.FormSetting(sender);
                sender.ControlBox = false;
                sender.FormBorderStyle = FormBorderStyle.FixedSingle;
                sender.StartPosition = FormStartPosition.CenterScreen;
                sender.Text = "";
                ClsGeneral.BackGroundPopup(sender);
            }
            catch
            {
            }
        }

        private void reportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.PCCharge.Report());
        }

        private void settlementEODToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.PCCharge.TransInquiry());
        }

        private void settlementEODToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.PCCharge.Batch());
        }

        private void txtItemSku_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each change to the amount to collect is echoed to the pole display as "Total : ".
        /// </summary>
        private void txtAmountToCollect_TextChanged(object sender, EventArgs e)
        {
            LineDisplay(setdata("Total : " + txtAmountToCollect.Text.Trim(), 20), true);
        }

        private void cashPickUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objCashPickUp = new CashPickUp();
            ClsGeneral.BackGroundPopup(objCashPickUp);
        }

        private void batchReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new POS_BatchReport());
        }

        private void returnedRxReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new ReturnedRxReport());
        }

        /// <summary>
        /// Cells[0] is the Select checkbox column. Row colours are refreshed after every row is
        /// ticked.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow Row in dgvRecords.Rows)
                {
                    Row.Cells[0].Value = true;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("RxPOSForm", "btnSelectAll_Click", Ex.Message, Ex);
            }
            finally
            {
                setcursor();
            }
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow Row in dgvRecords.Rows)
                {
                    Row.Cells[0].Value = false;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("RxPOSForm", "btnUnselect_Click", Ex.Message, Ex);
            }
            finally
            {
                setcursor();
            }
        }

        /// <summary>
        /// Reloads departments or the one-click buttons only when their global flags are set, then
        /// clears each flag so the reload runs once. It also refreshes thermalprinter from the
        /// global printer setting.
        /// </summary>
        internal void RxPOSForm_Enter(object sender, EventArgs e)
        {
            MemoryManagement.FlushMemory();
            if (GlobalData.GlobalVariables.Isdeptadded)
            {
                GetDepartmentInfo();
                GlobalData.GlobalVariables.Isdeptadded = false;
            }


            if (GlobalData.GlobalVariables.IsOneClickAdded)
            {
                SetItem("-1");
                GlobalData.GlobalVariables.IsOneClickAdded = false;
            }
            thermalprinter = GlobalData.GlobalVariables.POSPrinter;
            setcursor();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            // Starts the system calculator by name and puts focus back in the SKU box.
            Process.Start("calc");
            txtItemSku.Focus();
            txtItemSku.SelectAll();
        }

        private void btn___Close_Click(object sender, EventArgs e)
        {
            // Forms left to their finalizers go now: under Mono those wait for the form list that
            // Application.Exit holds while MDIPOS's FormClosing runs FlushMemory.
            MemoryManagement.FlushMemory();
            Application.Exit();
        }

        private void button22_Click(object sender, EventArgs e)
        {
            BlankControl();
        }

        /// <summary>
        /// Hands the pin pad, e-sign and current objPOSParent state to POSEdit, which opens inside
        /// the parent MDIPOS. ParentForm must be an MDIPOS or the cast throws.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            POSEdit frmEdit = new POSEdit();
            // To avoid re-initialize again first time when coming ot POSEdit
            frmEdit.EsignDeviceID = EsignDeviceID;
            frmEdit.EsignDeviceName = EsignDeviceName;
            frmEdit.PinPadType = PinPadType;
            frmEdit.PcChargeVersion = PcChargeVersion;
            frmEdit.IsPinPadInit = IsPinPadInit;
            frmEdit.IsVerifoneSwiper = IsVerifoneSwiper;

            frmEdit.objPOSParent = objPOSParent;
            ((MDIPOS)this.ParentForm).LoadForm(frmEdit);
        }

        private void button10_Click(object sender, EventArgs e)
        {
            ((MDIPOS)this.ParentForm).LoadForm(new ReprintReceipt());
        }
        /// <summary>
        /// Opens the OTC search. Add-new opens a blank one-click editor, and a numeric DrugID opens
        /// the editor for that record with the from-POS flags set. Errors are ignored.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                OTCSearch objOTCSearch = new OTCSearch();
                LoadForm(objOTCSearch);
                if (objOTCSearch.IsAddNew)
                {
                    ((MDIPOS)this.ParentForm).LoadForm(new POSOneClickItem());
                }
                else if (ClsGeneral.IsNumeric(objOTCSearch.DrugID))
                {
                    POSOneClickItem objOneCLick = new POSOneClickItem();
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    objOneCLick.IsFromPOS = "1";
                    objOneCLick.FromPOS = true;
                    objOneCLick.POSRecordID = objOTCSearch.DrugID;
                    ((MDIPOS)this.ParentForm).LoadForm(objOneCLick);
                }
                txtItemSku.Focus();
                txtItemSku.SelectAll();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the drawer through a short-lived POS_Payment on thermalprinter, ignoring errors.
        /// openAPGCashDrawer does the same but shows any error.
        /// </summary>
        public void openGenericCashDrawer()
        {
            try
            {
                POS_Payment pMt = new POS_Payment();
                pMt.openCashDrawer(thermalprinter);
                pMt.Dispose();
            }
            catch
            {
            }
        }
        public void openAPGCashDrawer()
        {
            try
            {
                POS_Payment pMt = new POS_Payment();
                pMt.openCashDrawer(thermalprinter);
                pMt.Dispose();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void button15_Click(object sender, EventArgs e)
        {
            SetItem("0");
        }
        /// <summary>
        /// Pages the six one-click buttons through active, displayed items: "-1" shows items 1 to
        /// 6, "1" moves forward six and "0" moves back six. The window is kept in the Tags of
        /// button15 and button21. Example: Tags 1 and 6 with nine items, next gives 7 to 12, so
        /// buttons 1 to 3 show items 7 to 9 and the rest are blank.
        /// </summary>
        private void SetItem(string IsRightClicked)
        {
            DataTable dtOneclickItems = DB.GetData("Select isnull(Discount,'0.00') as 'DiscountEligibleAmt',isnull(DiscountableItem,0) as 'DiscountableItem',isnull(FoodStamp,0) as 'FoodStamp',isnull(Coupons,0) as 'Coupons',isnull(FSAType,0) as 'FSAType',* from pos_oneclickItem where is_active = 1 and IsDispalyOnPOS='1' order by itemname");
            int from, To, countitem, startitem;
            // With no items, all six buttons are blanked and the paging Tags are left as they
            // were.
            if (!(dtOneclickItems.Rows.Count > 0))
            {
                for (int i = 1; i <= 6; i++)
                {
                    this.Controls.Find("btnitem" + i, true)[0].Text = "";
                    this.Controls.Find("btnitem" + i, true)[0].Tag = "";
                }
                return;
            }
            from = 0; To = 0;
            if (IsRightClicked == "1")
            {
                // Both Tags must hold numbers, which an earlier "-1" call sets.
                from = Convert.ToInt32(button15.Tag.ToString()) + 6; To = Convert.ToInt32(button21.Tag.ToString()) + 6;
            }
            else if (IsRightClicked == "-1")  // For OneClickItem New
            {
                To = 6; from = 1;
            }
            else
            {
                from = Convert.ToInt32(button15.Tag.ToString()) - 6; To = Convert.ToInt32(button21.Tag.ToString()) - 6;
            }
            // Going back from the first page (1 - 6 = -5) or past the last item returns before the
            // buttons are cleared, so the current page stays.
            if (!(from > 0)) return;
            if (from > dtOneclickItems.Rows.Count) return;
            countitem = 1; startitem = 1;
            for (int i = 1; i <= 6; i++)
            {
                this.Controls.Find("btnitem" + i, true)[0].Text = "";
                this.Controls.Find("btnitem" + i, true)[0].Tag = "";
            }
            foreach (DataRow dr in dtOneclickItems.Rows)
            {
                if (countitem >= from)
                {
                    if (startitem <= 6)
                    {
                        // The short name is shown when it is present, otherwise the full name,
                        // both in upper case. The Tag holds the RecordID that the item click
                        // handler passes on.
                        this.Controls.Find("btnitem" + startitem, true)[0].Text = (dr["ShortItemName"].ToString().ToUpper().Trim() == "" ? dr["itemname"].ToString().ToUpper().Trim() : dr["ShortItemName"].ToString().ToUpper().Trim());
                        this.Controls.Find("btnitem" + startitem, true)[0].Tag = dr["RecordID"].ToString().ToUpper().Trim();
                    }
                    startitem++;
                    if (countitem >= To)
                    {
                        break;
                    }
                }
                countitem++;
            }
            // Stores the new window so the next page step counts from it.
            button15.Tag = from; button21.Tag = To;
        }

        private void button21_Click(object sender, EventArgs e)
        {
            SetItem("1");
        }

        /// <summary>
        /// Shared by the item buttons: it passes the button's Tag id and caption. A blank button
        /// passes empty strings.
        /// </summary>
        private void btnItem1_Click(object sender, EventArgs e)
        {
            FillOneClickData(((Button)sender).Tag.ToString(), ((Button)sender).Text, null);
        }
        /// <summary>
        /// Quick-cash buttons: the caption without "$" is taken as the cash amount, unless the
        /// discount is invalid.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckDiscountValidAmount())
                {
                    txtDiscount.Focus();
                    txtDiscount.SelectAll();
                    return;
                }
                AddData(((Button)sender).Text.Replace("$", "").Trim());
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("POS_Category", "btn1_Click_1", Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Needs at least one grid row. The input must parse as a decimal, and its string form goes
        /// to CashOK; a parse failure is shown and logged.
        /// </summary>
        void AddData(string input)
        {
            if (!(dgvRecords.Rows.Count > 0))
            {
                Validation.v.MsgBox("No record found..!!");
                setcursor();
                return;
            }
            try
            {
                CashOK(Convert.ToDecimal(input).ToString().Trim());
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("POS_Category", "AddData", Ex.Message, Ex);
            }
        }

        #endregion
    }
}
