/*
 * Handles the bill-level actions of a point-of-sale form whose dgvRecords grid holds the current
 * sale. The actions collect prescription record IDs for e-signature, reset a saved bill by
 * deleting its database rows, apply one percentage discount to every line, put a bill on hold and
 * restore it through POS_PosOnHoldDetail, and finish an on-delivery sale. The grid is the shared
 * state: each action reads or rewrites its named cells (Department, RxRecordID, Amount, Tax, Total
 * and others), and money cells carry a "$ " prefix that readers strip before parsing. BillNumber
 * links the on-screen bill to a saved sale. Order matters: ResetBill runs before discounted lines
 * are rewritten, a bill is inserted before e-signature and receipts, and held rows are loaded
 * before they are deleted.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using Esign;
using GlobalData;
using DrateFen.Utils;
using System.Timers;
using Newtonsoft.Json;
using System.IO;
using DrateFen.POS;
using DrateFen.Controls;
using Newtonsoft.Json.Linq;
namespace DrateFen
{
    public partial class RxPOSForm : Form
    {
        /// <summary>
        /// Joins the RxRecordID of every grid row whose Department is RX into a comma-separated
        /// list with a count. It then opens a signature capture form, or, when the signature pad is
        /// off in RX_Miscellaneous, writes the pickup date to each Rx_Process record directly.
        /// Every exception is swallowed by the outer catch, so a failure ends the method with no
        /// message.
        /// </summary>
        private void ShowEsignPopup()
        {
            try
            {
                string RX_IDs = "";
                int RX_ID_Cnt = 0;
                // A row whose Department or RxRecordID cell is null throws on ToString and is
                // skipped by the empty catch, adding neither an ID nor a count. Example: rows RX
                // 101, OTC, RX 102 build "101,102," with a count of 2.
                foreach (DataGridViewRow addRow in dgvRecords.Rows)
                {
                    try
                    {
                        if (addRow.Cells["Department"].Value.ToString().Trim().ToUpper() == "RX")
                        {
                            RX_IDs = RX_IDs + addRow.Cells["RxRecordID"].Value.ToString() + ",";
                            // If the first RX row has an empty RxRecordID, the list would be just
                            // "," and is cleared. The count still rises, so RX_ID_Cnt can be
                            // larger than the number of IDs in the list.
                            if (RX_IDs == ",")
                            {
                                RX_IDs = "";
                            }
                            RX_ID_Cnt = RX_ID_Cnt + 1;
                        }
                    }
                    catch
                    { }
                }
                // With no RX rows there is nothing to sign or mark as picked up, so the method
                // does nothing.
                if (RX_ID_Cnt > 0)
                {
                    // Drops the trailing comma, turning "101,102," into "101,102".
                    if (RX_IDs != "")
                    { RX_IDs = RX_IDs.Substring(0, RX_IDs.Length - 1); }
                    // Rows[0] is read without a count check; if RX_Miscellaneous has no row, the
                    // IndexOutOfRangeException ends the method through the outer catch.
                    DataTable dtRxMiscellaneous = DB.GetData("select top 1 isnull(IsSigPadDisplay,'0') as 'IsSigPadDisplay' from RX_Miscellaneous");
                    if (dtRxMiscellaneous.Rows[0]["IsSigPadDisplay"].ToString().Trim() == "1")
                    {
                        // A gateway value of "2" takes the PAX path; any other value uses
                        // Esign.EsignForm in the else branch.
                        if (GlobalVariables.PaymentGatway == "2")
                        {
                            try
                            {
                                //PAX Esign Here

                                bool blnisDevicePAX = true;
                                // Default swipe timeout, used when the device row is missing or
                                // its value is unusable.
                                string PAXSwipeTimeout = "150";
                                try
                                {
                                    // The Esign device row picks the form. DeviceID 111 keeps the
                                    // PaxEsign form with its configured SwipeTimeout. Any other
                                    // DeviceID switches to EsignPax. No row at all keeps PaxEsign
                                    // with the default of 150, and so does a query failure,
                                    // because the catch leaves both variables unchanged.
                                    DataTable dtdeviceSetting = DB.GetData("select * from pos_devicesetting where [type] = 'Esign'");
                                    if (dtdeviceSetting.Rows.Count > 0)
                                    {
                                        if (dtdeviceSetting.Rows[0]["DeviceID"].ToString().Trim() == "111")
                                        {
                                            PAXSwipeTimeout = dtdeviceSetting.Rows[0]["SwipeTimeout"].ToString().Trim();
                                            if (PAXSwipeTimeout == null) PAXSwipeTimeout = "150";
                                            // A blank or "0" timeout reverts to "150", so the form
                                            // always gets a non-zero value.
                                            if (PAXSwipeTimeout.Trim() == "") PAXSwipeTimeout = "150";
                                            if (PAXSwipeTimeout.Trim() == "0") PAXSwipeTimeout = "150";
                                            blnisDevicePAX = true;
                                        }
                                        else
                                            blnisDevicePAX = false;
                                    }
                                    else
                                        blnisDevicePAX = true;
                                }
                                catch
                                { }
                                if (blnisDevicePAX)
                                {
                                    try
                                    {
                                        string SigImagePath = "";
                                        bool blnIshippa1 = false;

                                        string[] arrRxID;
                                        arrRxID = RX_IDs.Split(Convert.ToChar(","));
                                        if (arrRxID.Length > 0)
                                        {
                                            // The PaxEsign form gets the whole joined ID list as a
                                            // single string, not the split array, along with the
                                            // count and PaidAmount.
                                            DrateFen.PaxEsign frm_Rx_PaxEsign = new DrateFen.PaxEsign();
                                            frm_Rx_PaxEsign.sigImage = "";
                                            if (SigImagePath.Trim() != "")
                                            {
                                                if (System.IO.File.Exists(SigImagePath.Trim()))
                                                {
                                                    frm_Rx_PaxEsign.sigImage = SigImagePath.Trim();
                                                }
                                            }
                                            frm_Rx_PaxEsign.RxId = RX_IDs;
                                            frm_Rx_PaxEsign.RxCount = RX_ID_Cnt.ToString();
                                            frm_Rx_PaxEsign.PaidAmount = PaidAmount;
                                            frm_Rx_PaxEsign.IsHippaCheck = blnIshippa1;
                                            frm_Rx_PaxEsign.IsCCEsign = false;
                                            frm_Rx_PaxEsign.SwipeTimeout = PAXSwipeTimeout;
                                            frm_Rx_PaxEsign.PatientName = "";
                                            frm_Rx_PaxEsign.BringToFront();
                                            // BackGroundPopup shows the signature form; the rest
                                            // of the method runs after it returns.
                                            ClsGeneral.BackGroundPopup(frm_Rx_PaxEsign);
                                        }
                                    }
                                    catch
                                    { }
                                }
                                else
                                {
                                    // A configured Esign device other than 111 uses EsignPax with
                                    // the same ID list, count and paid amount.
                                    EsignPax objEsign = new EsignPax();
                                    objEsign.RxId = RX_IDs;
                                    objEsign.RxCount = RX_ID_Cnt.ToString();
                                    objEsign.PaidAmount = PaidAmount;
                                    ClsGeneral.FormSetting(objEsign);
                                    ClsGeneral.BackGroundPopup(objEsign);
                                }
                            }
                            catch
                            { }
                        }
                        else
                        {
                            // Assigns the form-level objEsign field; the local objEsign declared
                            // in the PAX branch is out of scope here.
                            objEsign = new Esign.EsignForm();
                            objEsign.RxId = RX_IDs;
                            objEsign.RxCount = RX_ID_Cnt.ToString();
                            objEsign.PaidAmount = PaidAmount;
                            ClsGeneral.FormSetting(objEsign);
                            ClsGeneral.BackGroundPopup(objEsign);
                        }
                    }
                    else
                    {
                        string[] KeyValue;
                        // With no signature pad, the pickup is recorded straight away for each ID
                        // in the list.
                        KeyValue = RX_IDs.Split(Convert.ToChar(","));
                        if (KeyValue.Length == 0)
                        {
                            return;
                        }
                        else
                        {
                            foreach (string K in KeyValue)
                            {
                                // Each ID gets PickupDate set to server time. Convert.ToInt64
                                // throws on an empty or non-numeric piece, and the outer catch
                                // then stops the loop. Example: an RX row with an empty ID between
                                // 101 and 102 yields "101,,102", so 101 is updated and 102 is not.
                                DB.GetData(" update Rx_Process set PickupDate= '" + global::ClsDate.ServerDateTime() + "'  where RecordId=" + Convert.ToInt64(K.Trim()) + "");
                            }
                        }
                    }
                }
            }
            catch
            { }
        }

        // Refresh and Set Bill
        private void button23_Click(object sender, EventArgs e)
        {
            // Resets the bill, which may ask for confirmation, then returns focus to the SKU box
            // for the next scan.
            ResetBill();
            txtItemSku.Focus();
            txtItemSku.SelectAll();
        }
        /// <summary>
        /// Returns true when the bill may be edited. That is immediate when BillNumber is "0" or
        /// blank, meaning no sale is saved, or follows after the user agrees to delete the saved
        /// sale. It returns false only when the user declines, and callers stop on false.
        /// </summary>
        private bool ResetBill()
        {
            if (BillNumber.Trim() != "0" && BillNumber.Trim() != "")
            {
                if (Validation.v.MsgBoxWarningYesNo("Bill Payment has already been made..!!\r\n\r\nDo you want to reset Bill payment ?") == DialogResult.No)
                {
                    return false;
                }
                // Single quotes are doubled so the bill number stays inside the SQL string
                // literals below.
                string billNo = BillNumber.Replace("'", "''");
                // Removes the bill's payments, cash ledger entries, sale header and sale lines in
                // one batch, all keyed on the same bill number.
                DB.GetData("delete from  pos_payment where posid='" + billNo + "';delete from  POS_CashLedger where billno='" + billNo + "';delete from  pos_pos where recordid='" + billNo + "';delete from  pos_posdetail where posid='" + billNo + "'");
                BlankBill();
                // With every payment deleted, the pay amount goes back to the full amount to
                // collect and the remaining amount equals it.
                lblPayAmount.Text = "$ " + txtAmountToCollect.Text;
                lblRemaining.Text = lblPayAmount.Text;
                // Quick-tender buttons are refreshed only when something is owed. Example: "$
                // 12.40" parses to 12.40, which is above zero, so SetNearByAmount gets "12.40".
                if (Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim()) > Convert.ToDecimal(0))
                {
                    SetNearByAmount(lblRemaining.Text.Replace("$", "").Trim(), btn11, btn22, btn33);
                }
                return true;
            }
            else
            {
                return true;
            }




        }
        /// <summary>
        /// Tenders the whole remaining balance through AddData, but only after the discount passes
        /// the configured limit.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                MemoryManagement.FlushMemory();


                // CheckDiscountValidAmount returns true when the discount is over the limit, so
                // true means stop and let the user correct the discount.
                if (CheckDiscountValidAmount())
                {
                    txtDiscount.Focus();
                    txtDiscount.SelectAll();
                    return;
                }

                // Strips the "$" from the label, so "$ 25.00" is passed to AddData as "25.00".
                AddData(lblRemaining.Text.Replace("$", "").Trim()); //add data
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("POS_Category", "btn1_Click_1", ex.Message, ex);
            }
        }
        /// <summary>
        /// Applies the percentage typed in txtDisUpdate to every grid row, recomputing each row's
        /// discount, tax and total in place. The form fields dept, Category, Qty, DisType,
        /// UnitPrice, DisAmount and Tax are used as scratch values, so after it returns they hold
        /// the last row's values.
        /// </summary>
        private void UpdateDisc()
        {

            if (dgvRecords.Rows.Count > 0)
            {
                for (int i = 0; i < dgvRecords.Rows.Count; i++)
                {
                    // The range check accepts 0 through 100 inclusive. It reads the same input on
                    // every pass, so an out-of-range value is caught on the first row before
                    // anything changes. Non-numeric text throws a FormatException that reaches
                    // btnDisAdd_Click's catch.
                    if (Convert.ToDecimal(txtDisUpdate.textBox1.Text) < Convert.ToDecimal(0) || (Convert.ToDecimal(txtDisUpdate.textBox1.Text) > Convert.ToDecimal(100)))
                    {
                        Validation.v.MsgBox("Invalid Discount..!!");
                        txtDisUpdate.textBox1.Focus();
                        txtDisUpdate.textBox1.Select();
                        return;
                    }

                    string tax = "0";
                    string rxRecordId = dgvRecords.Rows[i].Cells["RxRecordID"].Value.ToString();
                    string Description = dgvRecords.Rows[i].Cells["Description"].Value.ToString();
                    tax = dgvRecords.Rows[i].Cells["Tax"].Value.ToString().Replace("$", "").Trim();
                    decimal Total = Convert.ToDecimal(dgvRecords.Rows[i].Cells["Total"].Value.ToString().Replace("$", "").Trim());
                    dept = dgvRecords.Rows[i].Cells["Department"].Value.ToString();
                    Category = dgvRecords.Rows[i].Cells["Category"].Value.ToString();
                    Qty = Convert.ToInt32(dgvRecords.Rows[i].Cells["Qty"].Value.ToString());
                    DisType = "%";
                    UnitPrice = Convert.ToDecimal(dgvRecords.Rows[i].Cells["Unit Price"].Value.ToString().Replace("$", "").Trim());
                    DisAmount = Convert.ToDecimal(txtDisUpdate.textBox1.Text.Trim());
                    // A saved bill must be reset before line prices change. If the user declines,
                    // the loop ends and rows already processed keep their new values.
                    if (ResetBill() == false)
                        return;

                    decimal price = default(decimal), Amount = default(decimal), Discount = default(decimal), OTCTax = default(decimal);
                    // Rx rows keep their stored Amount as the base price; other rows use Qty ×
                    // UnitPrice, so 3 at 4.00 gives 12.00.
                    price = dept.ToLower().Trim() == "rx" ? Convert.ToDecimal(dgvRecords.Rows[i].Cells["Amount"].Value.ToString().Replace("$", "").Trim()) : Qty * UnitPrice;

                    if (dept.ToLower().Trim() != "rx")
                    {

                        // One-click items take their tax rate from the active pos_oneclickItem row
                        // whose Recordid equals the dept value. Other non-Rx rows take the
                        // department's rate from GetTaxInDept.
                        if (Category.Trim() == "oneclick")
                        {
                            string strOTCQuery = @"Select isnull(Discount,'0.00') as 'DiscountEligibleAmt',isnull(DiscountableItem,0) as 'DiscountableItem',isnull(FoodStamp,0) as 'FoodStamp',isnull(Coupons,0) as 'Coupons',isnull(FSAType,0) as 'FSAType',* from pos_oneclickItem where is_active = 1  order by itemname";
                            DataTable dtbl_Onecklick_Item = new DataTable();
                            dtbl_Onecklick_Item = DB.GetData(strOTCQuery);
                            DataRow[] dr_Oneclick_Item = dtbl_Onecklick_Item.Select("Recordid = '" + dept.Trim() + "'");
                            if (dr_Oneclick_Item.Length > 0)
                            {
                                tax = dr_Oneclick_Item[0]["tax"].ToString();
                            }
                        }
                        else
                        {
                            tax = Convert.ToString(GetTaxInDept(dept));
                        }

                    }
                    // A missing or non-numeric rate becomes 0, so no tax is added.
                    if (!ClsGeneral.IsNumeric(tax))
                    {
                        tax = "0";
                    }
                    Tax = Convert.ToDecimal(tax);

                    // Worked case: price 12.00 at 10% gives Discount 1.20 and Amount 10.80. With a
                    // tax rate of 8, OTCTax is 0.864 and the total is 11.664, shown as "$ 11.66"
                    // by the 0.00 format.
                    Discount = price * DisAmount / 100;
                    Amount = price - Discount;

                    if (Tax > 0)
                    {
                        OTCTax = Amount * Tax / 100;
                    }
                    Amount = Amount + OTCTax;
                    if (i < 0)
                    {
                        dgvRecords.Rows.Add();
                        i = dgvRecords.Rows.Count - 1;
                    }
                    // Cells are written back with the "$ " prefix that other readers of the grid
                    // strip before parsing.
                    dgvRecords.Rows[i].Cells["Department"].Value = dept;
                    dgvRecords.Rows[i].Cells["Category"].Value = Category.Trim();
                    dgvRecords.Rows[i].Cells["Qty"].Value = Qty;
                    dgvRecords.Rows[i].Cells["Unit Price"].Value = "$ " + String.Format("{0:0.00}", Convert.ToDouble(UnitPrice));
                    dgvRecords.Rows[i].Cells["Amount"].Value = "$ " + String.Format("{0:0.00}", Convert.ToDouble(price));
                    dgvRecords.Rows[i].Cells["Total"].Value = "$ " + String.Format("{0:0.00}", Convert.ToDouble(Amount));
                    dgvRecords.Rows[i].Cells["Discount"].Value = "$ " + String.Format("{0:0.00}", Convert.ToDouble(Discount));
                    dgvRecords.Rows[i].Cells["Tax"].Value = "$ " + String.Format("{0:0.00}", Convert.ToDouble(OTCTax)).ToString();
                    dgvRecords.Rows[i].Cells["DisType"].Value = DisType;
                    dgvRecords.Rows[i].Cells["DisAmount"].Value = "$ " + DisAmount;
                    dgvRecords.Rows[i].Cells["Description"].Value = Description.Trim();
                    dgvRecords.Rows[i].Cells["RxRecordID"].Value = rxRecordId.Trim().ToString();
                    // Totals and control visibility are refreshed inside the loop, once for each
                    // row updated.
                    AddDatainTextBoxOTC();
                    VisibleFalseControl();
                }
            }
            else
            {
                // An empty grid gets a message and no change.
                Validation.v.MsgBox("No Record Found..!!");
            }
        }

        private void btnDisAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank input is ignored without a message.
                if (txtDisUpdate.textBox1.Text == "") return;
                // The wait cursor is always restored in the finally block, even when UpdateDisc
                // throws.
                this.Cursor = Cursors.WaitCursor;
                UpdateDisc();
            }
            catch (Exception ex)
            {
                // Parse errors from UpdateDisc, such as non-numeric discount text, are logged and
                // shown here.
                Errorlog.WriteError("POS Form", "btnDisAdd_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                setcursor();
            }
        }

        private void BtnLotto_Click(object sender, EventArgs e)
        {
            // Opens the lottery form through LoadForm, then returns focus to the SKU box.
            LoadForm(new DrateFen.POS.POS_Lotto());
            txtItemSku.Focus();
            txtItemSku.SelectAll();
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void txtDisUpdate_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Check Discount inValidation....
        /// </summary>
        /// <returns></returns>
        private bool CheckDiscountValidAmount()
        {
            try
            {
                DataTable dtOtherSetting = DB.GetData("select isnull(IsConsiderDisc,0) as 'IsDiscount',isnull(DiscountAllowed,'0') as 'DiscountAmt'  from pos_othersetting");
                if (dtOtherSetting.Rows.Count > 0)
                {
                    if (dtOtherSetting.Rows[0]["IsDiscount"].ToString().Trim() == "1")
                    {
                        // A blank discount counts as 0, so it never exceeds the limit.
                        string discountAmount = txtDiscount.Text; if (discountAmount == "") discountAmount = "0";
                        if (Convert.ToDecimal(discountAmount) > Convert.ToDecimal(dtOtherSetting.Rows[0]["DiscountAmt"].ToString().Trim()))
                        {
                            Validation.v.MsgBox("Discount not allowed more than $ " + dtOtherSetting.Rows[0]["DiscountAmt"].ToString().Trim()??"");
                            txtDiscount.Focus();
                            txtDiscount.SelectAll();
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "CheckDiscountValidAmount", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtDiscount.Focus();
                txtDiscount.SelectAll();
                // Errors such as non-numeric discount text are reported but return false, so
                // button2_Click goes on to AddData.
                return false;
            }
        }

        /// <summary>
        /// Switches between the barcode entry control txtItem and the plain SKU box, showing one
        /// and hiding the other.
        /// </summary>
        private void chkBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBarcode.Checked == true)
            {
                txtItem.Visible = true;
                txtItemSku.Visible = false;
                txtItem.TextBox1.Text = "";
                txtItem.Tag = "";
                txtItem.Focus();
                txtItem.Select();
                // AcceptButton is cleared so Enter in txtItem does not click btn__Search; the
                // unchecked branch sets it back.
                this.AcceptButton = null;
                return;
            }
            else
            {

                this.AcceptButton = btn__Search;
                txtItem.Visible = false;
                txtItemSku.Visible = true;
                txtItemSku.Text = "";
                setcursor();
            }
        }

        private void RxPOSForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Finishes an on-delivery sale. The whole pay amount is recorded as paid on delivery, the
        /// bill is saved if it is not already, an optional e-signature runs, and the purchase is
        /// sent to MethCheck. Receipts are then printed and after-payment settings are applied.
        /// </summary>
        private void btnOnDelivery_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvRecords.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No record found..!!");
                    setcursor();
                    return;
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Commas are stripped, so "$ 1,250.00" becomes 1250.00. Since paid equals the pay
                // amount, the remaining amount works out to 0.00 and the branch below runs.
                OnDeliveryPaid = Convert.ToDecimal(lblPayAmount.Text.Replace("$", "").Replace(",", "").Trim());
                lblRemaining.Text = "$ " + ClsGeneral.FormatDecimal((Convert.ToDecimal(lblPayAmount.Text.Replace("$", "").Trim()) - OnDeliveryPaid).ToString());
                if (Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim()) <= 0)
                {
                    // The bill is inserted only if no BillNumber exists yet. CheckMethCheckData
                    // and GetPosData must both pass first. InsertPos fills BillNumber through its
                    // ref argument with tender type "CASH".
                    if (BillNumber.Trim() == "0" || BillNumber.Trim() == "")
                    {
                        if (!CheckMethCheckData()) return;
                        if (!GetPosData()) return;
                        if (!objPOSParent.InsertPos(objPOSParent, ref BillNumber, "CASH", 1, GlobalVariables.ComputerName, false))
                        {
                            Validation.v.MsgBox("Payment could not be saved..!!\r\nPlease try again");
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                            return;
                        }
                    }
                    // The e-signature popup runs after the bill is saved and before receipts are
                    // printed; its failures are ignored.
                    if (GlobalVariables.EsignBeforePayment.Trim() == "1")
                    {
                        try
                        {
                            ShowEsignPopup();
                        }
                        catch { }
                    }
                    try
                    {
                        POS_Payment objPayment = new POS_Payment();
                        objPayment.IDScan = IDScan;
                        objPayment.pediatricInd = pediatricInd;
                        objPayment.InquiryNo = InquiryNo;
                        objPayment.dtMethCheckPatient = dtMethCheckPatient;
                        objPayment.OnDeliveryPaid = Convert.ToDecimal(OnDeliveryPaid);
                        objPayment.Balance = Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Replace(",", "").Trim());
                        objPayment.SendPurchaseRequestToMethCheck(BillNumber, "");
                        // RegularRecPrintNo sets the number of receipt copies, so "0" prints none.
                        // A non-numeric value throws at int.Parse, and the empty catch skips
                        // printing and Dispose.
                        if (GlobalVariables.RegularRecPrintNo != "")
                        {
                            for (int i = 0; i < int.Parse(GlobalVariables.RegularRecPrintNo); i++)
                            {
                                objPayment.GetBill(BillNumber, "SALES", thermalprinter, false);
                            }
                        }
                        else
                        {
                            objPayment.GetBill(BillNumber, "SALES", thermalprinter, false);
                        }
                        objPayment.Dispose();

                    }
                    catch
                    {
                    }
                    // Runs whether or not MethCheck reporting or printing succeeded.
                    AfterPaymentSettings("OnDelivery", BillNumber, "");
                    // Cleared so a later sale starts with no on-delivery amount.
                    OnDeliveryPaid = 0;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxPOSForm", "btnOnDelivery_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtItem.Focus();
                txtItem.Select();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            try
            {
                // IsLocked stays true while the access code popup is open. After it closes,
                // LastActionDatetime is reset and the lock flag is cleared.
                ClsGeneral.IsLocked = true;
                AccesCodeNew ACCESCODE = new AccesCodeNew();
                ClsGeneral.MDIFormSetting(ACCESCODE);
                ACCESCODE.BringToFront();
                ClsGeneral.BackGroundBlackPopup(ACCESCODE);
                ClsGeneral.LastActionDatetime = DateTime.Now;
                ClsGeneral.IsLocked = false;
                txtItemSku.Focus();
                txtItemSku.SelectAll();
            }
            catch { }
        }


        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        private void lblDiscount_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Collects the non-empty, numeric, non-zero RxRecordIDs of RX rows into a comma list with
        /// no trailing comma, and opens Rx_Esign with that list inside the MDI parent.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {

            MemoryManagement.FlushMemory();
            string RxIds = "";
            foreach (DataGridViewRow addRow in dgvRecords.Rows)
            {
                try
                {
                    if (addRow.Cells["Department"].Value.ToString().Trim().ToUpper() == "RX")
                    {
                        if (addRow.Cells["RxRecordID"].Value.ToString().Trim() == "")
                        {
                            continue;
                        }
                        else
                        {
                            if (addRow.Cells["RxRecordID"].Value.ToString().Trim() == "0")
                            {
                                continue;
                            }
                            if (!ClsGeneral.IsNumeric(addRow.Cells["RxRecordID"].Value.ToString().Trim()))
                            {
                                continue;
                            }
                            // The first ID starts the list and each later one is prefixed with a
                            // comma. Example: 101 then 102 gives "101,102".
                            if (RxIds.Trim() != "") RxIds = RxIds + "," + addRow.Cells["RxRecordID"].Value.ToString(); else RxIds = addRow.Cells["RxRecordID"].Value.ToString();
                        }
                    }
                }
                catch
                { }
            }

            Esign.Rx_Esign XE = new Esign.Rx_Esign();
            XE.arrRxID = RxIds;
            ((MDIPOS)this.ParentForm).LoadForm(XE);
        }

        private void dgvRecords_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button16_Click(object sender, EventArgs e)
        {
            // Opens InOutCredential as a popup with flag false and UserID "0", then returns focus
            // to the SKU box.
            DrateFen.Administration.InOutCredential objinOut = new DrateFen.Administration.InOutCredential();
            objinOut.flag = false;
            objinOut.UserID = "0";
            ClsGeneral.FormSetting(objinOut);
            ClsGeneral.BackGroundPopup(objinOut);
            txtItemSku.Focus();
            txtItemSku.SelectAll();
        }

        private void button17_Click(object sender, EventArgs e)
        {
            ((MDIPOS)this.ParentForm).LoadForm(new DrateFen.POS.MethCheck());
            txtItemSku.Focus();
            txtItemSku.SelectAll();
        }

        private void bntNoSale_Click(object sender, EventArgs e)
        {
            // An open drawer request first requires any saved bill to be reset; declining cancels
            // the action.
            if (ResetBill() == false) return;
            DrateFen.POS.VerifyCredential objCredential = new DrateFen.POS.VerifyCredential();
            // resp starts false, so closing the credential popup without verifying leaves the
            // drawer shut.
            objCredential.resp = false;
            // UserType "31" is passed to VerifyCredential unchanged.
            objCredential.UserType = "31";
            ClsGeneral.FormSetting(objCredential);
            objCredential.cmbManager.Focus();
            objCredential.cmbManager.SelectAll();
            objCredential.lblVerify_____________.Text = "Please verify password for 'No Sale/Drawer'";
            ClsGeneral.BackGroundPopup(objCredential);
            if (objCredential.resp)
            {
                // The cash drawer opens only after the password is verified.
                openAPGCashDrawer();
            }
            txtItemSku.Focus();
            txtItemSku.SelectAll();
        }

        /// <summary>
        /// Shows recently searched OTC items and, when the user picks one, adds it to the bill
        /// through FillOneClickData.
        /// </summary>
        private void btnPatientRecentSearch___________________Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Search history older than 30 days is purged before the list is built.
                DB.GetData("delete from POS_OTCSearch where CreatedDate<DATEADD(DD,-30,GETDATE())");
                // The ItemName filter also drops searches whose item no longer joins, because a
                // null ItemName fails the != comparison in SQL.
                string strQuery = @"SELECT Row_Number() over(order by os.createddate desc) as 'SNo',otc.Recordid OTCItemID, otc.ItemName,otc.Manufacturer Mfg, otc.Price,otc.Tax,otc.BarCode,otc.UPC,otc.NDC,otc.Qty_In_Hand QOH,u1.Username SearchBy, os.CreatedDate Date FROM POS_OTCSearch os left outer join POS_OneClickItem otc on otc.RecordID = os.OTCItemID left outer join rx_user u1 on  u1.recordid = os.CreatedBy where otc.ItemName != ''";

                DataTable dtbl_Onecklick_Item = DB.GetData(strQuery);

                if (dtbl_Onecklick_Item.Rows.Count > 0)
                {
                    DrateFen.POS.OTCRecentSearch OTCRecentSearch = new DrateFen.POS.OTCRecentSearch();
                    OTCRecentSearch.DtOTC = dtbl_Onecklick_Item;
                    OTCRecentSearch.StartPosition = FormStartPosition.CenterScreen;
                    ClsGeneral.MDIFormSetting(OTCRecentSearch);
                    OTCRecentSearch.FormBorderStyle = FormBorderStyle.None;
                    ClsGeneral.BackGroundPopup(OTCRecentSearch);
                    // The picked ID must be numeric and not "0"; otherwise nothing is added.
                    if (ClsGeneral.IsNumeric(OTCRecentSearch.OtcItemID) && OTCRecentSearch.OtcItemID != "0")
                    {
                        DataTable dtbl_Oneclick_Item = new DataTable();
                        try
                        {
                            // Only active items are read. A query failure is swallowed and leaves
                            // an empty table, so nothing is added.
                            dtbl_Oneclick_Item = DB.GetData("select top 1 isnull(Discount,'0.00') as 'DiscountEligibleAmt',isnull(DiscountableItem,0) as 'DiscountableItem', isnull(FoodStamp,0) as 'FoodStamp',isnull(Coupons,0) as 'Coupons',isnull(FSAType,0) as 'FSAType',* from POS_OneClickItem  where is_active = 1 and Recordid='" + OTCRecentSearch.OtcItemID + "'");
                        }
                        catch
                        {
                        }

                        if (dtbl_Oneclick_Item.Rows.Count > 0)
                        {
                            if (GlobalVariables.IsManagePOSInventory)
                            {
                                // With inventory tracking on, only an on-hand quantity of exactly
                                // "0" blocks the sale.
                                if (dtbl_Oneclick_Item.Rows[0]["Qty_In_Hand"].ToString() == "0")
                                {
                                    Validation.v.MsgBox("This Item Has not Qty In Hand \r\n\r\nItem Name : " + dtbl_Oneclick_Item.Rows[0]["ItemName"].ToString() + "\r\nQOH : " + dtbl_Oneclick_Item.Rows[0]["Qty_In_Hand"].ToString());
                                    setcursor();
                                    return;
                                }
                            }
                            // The item's RecordId, name and full row go to FillOneClickData, and
                            // the SKU box is cleared for the next scan.
                            FillOneClickData(dtbl_Oneclick_Item.Rows[0]["RecordId"].ToString().Trim(), dtbl_Oneclick_Item.Rows[0]["ItemName"].ToString().Trim(), dtbl_Oneclick_Item);
                            txtItemSku.Text = "";
                            setcursor();
                            return;
                        }
                    }
                }
            }
            catch (Exception EX)
            {
                Validation.v.MsgBox(EX.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }
        /// <summary>
        /// Loads a held bill's lines into the grid, refreshes totals, then deletes the hold rows,
        /// so a hold can be restored only once.
        /// </summary>
        public void GetHoldBillDetail(string HoldBillNo)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                int i = 0;
                // A null hold number becomes empty, and quotes are doubled for the SQL literal.
                string holdBillNo = (HoldBillNo ?? "").Replace("'", "''");
                DataTable dtHoldBillDetail = DB.GetData("select RxRecordID,Department,Category,Description,Qty,UnitPrice,Amount,Discount, Tax,Total,DisType,DisAmount,RxStatus,OTCRecordID,FSAType,FoodStamp,Coupons,DiscountableItem,DiscountEligibleAmt from POS_PosOnHoldDetail where HoldBillNo='" + holdBillNo + "'");
                if (dtHoldBillDetail.Rows.Count > 0)
                {
                    // The current bill is cleared first, so held lines replace the grid contents
                    // rather than merging with them.
                    BlankControl();
                    foreach (DataRow DR in dtHoldBillDetail.Rows)
                    {
                        try
                        {
                            // i counts rows added and is used as the grid index for the new row's
                            // cells.
                            dgvRecords.Rows.Add();
                            dgvRecords.Rows[i].Cells["RxRecordID"].Value = DR["RxRecordID"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["Department"].Value = DR["Department"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["Category"].Value = DR["Category"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["Description"].Value = DR["Description"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["Qty"].Value = DR["Qty"].ToString().Trim();
                            // Values go back exactly as they were stored, "$ " prefixes included,
                            // since the hold insert saved the cell text unchanged.
                            dgvRecords.Rows[i].Cells["Unit Price"].Value = DR["UnitPrice"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["Amount"].Value = DR["Amount"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["Discount"].Value = DR["Discount"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["Tax"].Value = DR["Tax"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["Total"].Value = DR["Total"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["DisType"].Value = DR["DisType"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["DisAmount"].Value = DR["DisAmount"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["RxStatus"].Value = DR["RxStatus"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["OTCRecordID"].Value = DR["OTCRecordID"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["FSAType"].Value = DR["FSAType"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["FoodStamp"].Value = DR["FoodStamp"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["Coupons"].Value = DR["Coupons"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["DiscountableItem"].Value = DR["DiscountableItem"].ToString().Trim();
                            dgvRecords.Rows[i].Cells["DiscountEligibleAmt"].Value = DR["DiscountEligibleAmt"].ToString().Trim();
                            i = i + 1;
                        }
                        catch
                        { }
                    }
                    AddDatainTextBoxOTC();
                    VisibleFalseControl();
                    // Deleted only after the lines have been loaded; if nothing matched, the else
                    // branch reports it and no delete runs.
                    DB.GetData("delete from POS_PosOnHoldDetail where HoldBillNo='" + holdBillNo + "'");
                }
                else
                {
                    Validation.v.MsgBox("Hold bill not found in db.");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxPOSForm", "GetHoldBillDetail", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                setcursor();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Puts the current bill on hold by copying every grid row, as text, into
        /// POS_PosOnHoldDetail under a new hold number. It checks that the rows were saved and then
        /// clears the screen.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (dgvRecords.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No record found.");
                    setcursor();
                    return;
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The hold number is the first seven characters of a generated unique integer ID,
                // shared by every row of this hold.
                string HoldBillNo = (ClsGeneral.GenerateUniqueIntegerID()).ToString().Substring(0, 7);
                bool holdFailed = false;
                foreach (DataGridViewRow addRow in dgvRecords.Rows)
                {
                    try
                    {
                        // RxStatus and OTCRecordID use Convert.ToString, so a null cell becomes an
                        // empty string. The other cells use Value.ToString and throw on null,
                        // which marks the hold as failed.
                        string strQuery = "insert into POS_PosOnHoldDetail(RxRecordID,Department,Category,Description,Qty,UnitPrice,Amount,Discount, Tax,Total,DisType,DisAmount,RxStatus,OTCRecordID,FSAType,FoodStamp,Coupons,DiscountableItem,DiscountEligibleAmt, CreatedDate,CreatedBy,HoldBillNo,ComputerName)" +
                                    "  values('" + addRow.Cells["RxRecordID"].Value.ToString().Replace("'", "''").Trim() + "','" + addRow.Cells["Department"].Value.ToString().Replace("'", "''").Trim() + "','" + addRow.Cells["Category"].Value.ToString().Replace("'", "''").Trim() + "','" + addRow.Cells["Description"].Value.ToString().Replace("'", "''").Trim() + "','" + addRow.Cells["Qty"].Value.ToString().Replace("'", "''").Trim() + "','" + addRow.Cells["Unit Price"].Value.ToString().Replace("'", "''").Trim() + "'" +
                                           ",'" + addRow.Cells["Amount"].Value.ToString().Replace("'", "''").Trim() + "','" + addRow.Cells["Discount"].Value.ToString().Replace("'", "''").Trim() + "','" + addRow.Cells["Tax"].Value.ToString().Replace("'", "''").Trim() + "'" +
                                   ",'" + addRow.Cells["Total"].Value.ToString().Replace("'", "''").Trim() + "','" + addRow.Cells["DisType"].Value.ToString().Replace("'", "''").Trim() + "','" + addRow.Cells["DisAmount"].Value.ToString().Replace("'", "''").Trim() + "'" +
                                   ",'" + Convert.ToString(addRow.Cells["RxStatus"].Value).Replace("'", "''") + "','" + Convert.ToString(addRow.Cells["OTCRecordID"].Value).Replace("'", "''") + "'" +
                                   ",'" + addRow.Cells["FSAType"].Value.ToString().Replace("'", "''").Trim() + "','" + addRow.Cells["FoodStamp"].Value.ToString().Replace("'", "''").Trim() + "'" +
                                   ",'" + addRow.Cells["Coupons"].Value.ToString().Replace("'", "''").Trim() + "','" + addRow.Cells["DiscountableItem"].Value.ToString().Replace("'", "''").Trim() + "'" +
                                   ",'" + addRow.Cells["DiscountEligibleAmt"].Value.ToString().Replace("'", "''").Trim() + "'" +
                                   ",getdate(),'" + GlobalVariables.UserRID + "','" + HoldBillNo + "','" + GlobalVariables.ComputerName.Replace("'", "''") + "')";
                        DB.GetData(strQuery);
                    }
                    catch (Exception rowEx)
                    {
                        // One failing row marks the whole hold as failed; the loop still tries the
                        // remaining rows.
                        holdFailed = true;
                        Errorlog.WriteError("RxPOSForm", "button1_Click_1", rowEx.Message, rowEx);
                    }
                }
                if (holdFailed)
                {
                    // Rows already inserted are deleted, so a partial hold never remains.
                    DB.GetData("delete from POS_PosOnHoldDetail where HoldBillNo='" + HoldBillNo + "'");
                }
                // Success is judged by reading the rows back. After the delete above this finds
                // none, so the failure message shows and the grid is kept.
                DataTable dtHoldBillDetail = DB.GetData("select * from POS_PosOnHoldDetail where HoldBillNo='" + HoldBillNo + "'");
                if (dtHoldBillDetail.Rows.Count > 0)
                {
                    Validation.v.MsgBox("This Bill is on hold.");
                    // The bill is cleared only once the hold is confirmed in the database.
                    BlankControl();
                    txtItem.Focus();
                    txtItem.Select();
                }
                else
                {
                    Validation.v.MsgBox("Bill could not be on hold..!!\r\nPlease try again");
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                    return;
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxPOSForm", "button1_Click_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtItem.Focus();
                txtItem.Select();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                DrateFen.POS.POSReports.OnHoldBill OnHoldBill = new DrateFen.POS.POSReports.OnHoldBill();
                ClsGeneral.FormSetting(OnHoldBill);
                ClsGeneral.BackGroundPopup(OnHoldBill);
                // An empty HoldBillNo after the picker closes means no hold was chosen.
                if (OnHoldBill.HoldBillNo != "")
                {
                    GetHoldBillDetail(OnHoldBill.HoldBillNo);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxPOSForm", "button5_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtItem.Focus();
                txtItem.Select();
            }
        }

        private void btn__ServiceFee_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes -1 to FillServiceFeeData; any exception is swallowed, so a failure shows
                // no message.
                FillServiceFeeData(-1);
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the form's component container when called from Dispose(), then lets the
            // base Form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
