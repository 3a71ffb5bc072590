/*
 * Handles the tender side of the payment form: choosing a tender panel and prefilling its amount,
 * recording cheque and charge-account payments, rolling back an unfinished sale when the form
 * closes, and mailing billing information. The OK handlers follow one path: validate the entry,
 * create the bill through obj_Parent.InsertPos when BillNumber is empty or "0", insert a
 * pos_payment row, pass the amount to SetAmount, then read lblRemaining and, at zero or below,
 * print receipts, set IspaymentMaid and close. BillNumber, lblRemaining and PaymentMaidMode carry
 * state between tenders, so several partial payments can add up to one bill.
 * POS_Payment_FormClosing undoes such a bill while a balance remains: non-card payment rows are
 * deleted, card rows go to the void routine chosen by GlobalVariables.PaymentGatway, and the bill
 * rows are removed only when no void reports failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using GlobalData;

namespace DrateFen
{
    public partial class POS_Payment : Form
    {
        /// <summary>
        /// Prepares the entry panel for the tender named by type. The name is trimmed and compared
        /// without regard to case, so "cash " and "CASH" both take the cash branch. Each branch
        /// prefills its amount box from lblRemaining, turns a negative result into "0", and selects
        /// the first row of dgvDisplayPrint1 whose type cell matches. A name that matches no branch
        /// changes nothing beyond Resetgridcolor. Exceptions anywhere in the method are caught and
        /// ignored, so a failure leaves the panel as far as it had got.
        /// </summary>
        private void setpanell(string type)
        {
            try
            {
                // Runs before any branch, including the card branches that return early when the
                // pin pad is not ready.
                Resetgridcolor();
                if (type.ToUpper().Trim() == "Cash".ToUpper())
                {
                    // Cash, Food Stamp, Coupon, Terminal2 and PBT all share pnlCash and
                    // txtCashAmount; only the name passed as the second argument differs.
                    SetPanel(pnlCash, "cash", txtCashAmount);
                    // Strips the dollar sign and reformats to two decimal places, so a label of
                    // "$12.5" gives "12.50". decimal.Parse throws on text that is not a number,
                    // and the outer catch absorbs that.
                    txtCashAmount.Text = string.Format("{0:0.00}", decimal.Parse(lblRemaining.Text.Replace("$", "").Trim()));

                    // A negative remaining balance, e.g. "-3.00", is shown as "0" rather than
                    // offered as the amount to pay.
                    if (Convert.ToDecimal(txtCashAmount.Text) < 0)
                    {
                        txtCashAmount.Text = "0";

                    }

                    txtCashAmount.Focus();
                    txtCashAmount.Select();
                    // Only the first matching row is selected; the break stops the loop before any
                    // later row with the same type.
                    foreach (DataGridViewRow dgvr in dgvDisplayPrint1.Rows)
                    {
                        if (dgvr.Cells["type"].Value.ToString().Trim().ToUpper() == "CASH")
                        {
                            dgvr.Selected = true;
                            break;
                        }
                    }
                }
                else if (type.ToUpper().Trim() == "Food Stamp".ToUpper())
                {
                    SetPanel(pnlCash, "Food Stamp", txtCashAmount);
                    txtCashAmount.Text = string.Format("{0:0.00}", decimal.Parse(lblRemaining.Text.Replace("$", "").Trim()));

                    if (Convert.ToDecimal(txtCashAmount.Text) < 0)
                    {
                        txtCashAmount.Text = "0";

                    }

                    txtCashAmount.Focus();
                    txtCashAmount.Select();
                    foreach (DataGridViewRow dgvr in dgvDisplayPrint1.Rows)
                    {
                        if (dgvr.Cells["type"].Value.ToString().Trim().ToUpper() == "Food Stamp".ToUpper())
                        {
                            dgvr.Selected = true;
                            break;
                        }
                    }
                }
                else if (type.ToUpper().Trim() == "Coupon".ToUpper())
                {
                    SetPanel(pnlCash, "Coupon", txtCashAmount);
                    txtCashAmount.Text = string.Format("{0:0.00}", decimal.Parse(lblRemaining.Text.Replace("$", "").Trim()));

                    if (Convert.ToDecimal(txtCashAmount.Text) < 0)
                    {
                        txtCashAmount.Text = "0";

                    }

                    txtCashAmount.Focus();
                    txtCashAmount.Select();
                    foreach (DataGridViewRow dgvr in dgvDisplayPrint1.Rows)
                    {
                        if (dgvr.Cells["type"].Value.ToString().Trim().ToUpper() == "Coupon".ToUpper())
                        {
                            dgvr.Selected = true;
                            break;
                        }
                    }
                }
                else if (type.ToUpper().Trim() == "Terminal2".ToUpper())
                {
                    SetPanel(pnlCash, "Terminal2", txtCashAmount);
                    txtCashAmount.Text = string.Format("{0:0.00}", decimal.Parse(lblRemaining.Text.Replace("$", "").Trim()));

                    if (Convert.ToDecimal(txtCashAmount.Text) < 0)
                    {
                        txtCashAmount.Text = "0";

                    }

                    txtCashAmount.Focus();
                    txtCashAmount.Select();
                    foreach (DataGridViewRow dgvr in dgvDisplayPrint1.Rows)
                    {
                        if (dgvr.Cells["type"].Value.ToString().Trim().ToUpper() == "Terminal2".ToUpper())
                        {
                            dgvr.Selected = true;
                            break;
                        }
                    }

                    // The transaction-type combo is shown only for Terminal2. Its own catch keeps
                    // an exception from setting SelectedIndex to 0 on an empty combo local to this
                    // step.
                    try
                    {
                        lblTransactionType.Visible = true;
                        cmbTransactionType.Visible = true;
                        cmbTransactionType.SelectedIndex = 0;
                    }
                    catch
                    { }

                }
                else if (type.ToUpper().Trim() == "PBT".ToUpper())
                {
                    SetPanel(pnlCash, "PBT", txtCashAmount);
                    txtCashAmount.Text = string.Format("{0:0.00}", decimal.Parse(lblRemaining.Text.Replace("$", "").Trim()));

                    if (Convert.ToDecimal(txtCashAmount.Text) < 0)
                    {
                        txtCashAmount.Text = "0";

                    }

                    txtCashAmount.Focus();
                    txtCashAmount.Select();
                    foreach (DataGridViewRow dgvr in dgvDisplayPrint1.Rows)
                    {
                        if (dgvr.Cells["type"].Value.ToString().Trim().ToUpper() == "PBT".ToUpper())
                        {
                            dgvr.Selected = true;
                            break;
                        }
                    }
                }
                else if (type.ToUpper().Trim() == "Cheque".ToUpper())
                {
                    // Reset receives "Cheque" before the cheque panel is set up, while the three
                    // card branches pass "cc".
                    Reset("Cheque");
                    SetPanel(pnlCheck, "Cheque", txtCheckAmount);
                    // Same prefill rule as the cash-style tenders: "$40" becomes "40.00", and
                    // anything below zero becomes "0".
                    txtCheckAmount.Text = string.Format("{0:0.00}", decimal.Parse(lblRemaining.Text.Replace("$", "").Trim()));
                    if (Convert.ToDecimal(txtCheckAmount.Text) < 0)
                    {
                        txtCheckAmount.Text = "0";

                    }
                    foreach (DataGridViewRow dgvr in dgvDisplayPrint1.Rows)
                    {
                        if (dgvr.Cells["type"].Value.ToString().Trim().ToUpper() == "Cheque".ToUpper())
                        {
                            dgvr.Selected = true;
                            break;
                        }
                    }
                    txtCheckAmount.Focus();
                    txtCheckAmount.Select();
                }
                else if (type.ToUpper().Trim() == "Credit Card".ToUpper())
                {
                    // When IsVerifoneSwiper is true but IsPinPadInit is false, the card tender is
                    // refused and SetCardAgain("cash") is called. The early return skips the
                    // CardType assignment, so CardType keeps its previous value.
                    if (IsVerifoneSwiper == true && IsPinPadInit == false)
                    {
                        Validation.v.MsgBox("Esign Device could not be initialized..!!");
                        SetCardAgain("cash");
                        return;
                    }
                    // CardType records which card branch set up pnlCC: "credit", "fsa" or "debit".
                    // All three branches share pnlCC and txtCCAmt.
                    CardType = "credit";
                    Reset("cc");
                    SetPanel(pnlCC, "Credit Card", txtCCAmt);

                    txtCCAmt.Text = string.Format("{0:0.00}", decimal.Parse(lblRemaining.Text.Replace("$", "").Trim()));


                    if (Convert.ToDecimal(txtCCAmt.Text) < 0)
                    {
                        txtCCAmt.Text = "0";

                    }

                    foreach (DataGridViewRow dgvr in dgvDisplayPrint1.Rows)
                    {
                        if (dgvr.Cells["type"].Value.ToString().Trim().ToUpper() == "Credit Card".ToUpper())
                        {
                            dgvr.Selected = true;
                            break;
                        }
                    }

                    // Billing information is looked up by the patient box's Tag when that is
                    // non-empty, otherwise by the trimmed CurrentBillingID.
                    if (txtPatient.Tag.ToString() != "")
                        GetBillInfo(txtPatient.Tag.ToString());
                    else
                        GetBillInfo(CurrentBillingID.Trim());
                    // Each card tender starts with the forced box unchecked, an empty card number,
                    // and focus in txtCard.
                    chkForced.Checked = false;
                    txtCard.Text = "";
                    txtCard.Focus();
                    txtCard.Select();
                }
                else if (type.ToUpper().Trim() == "fsa/hra".ToUpper())
                {
                    if (IsVerifoneSwiper == true && IsPinPadInit == false)
                    {
                        Validation.v.MsgBox("Esign Device could not be initialized..!!");
                        SetCardAgain("cash");
                        return;
                    }
                    CardType = "fsa";
                    Reset("cc");
                    SetPanel(pnlCC, "FSA/HRA", txtCCAmt);

                    // The FSA amount is capped at the remaining balance, then the prescription
                    // part is capped at the FSA amount; both fields keep the capped values for
                    // later use. Example: remaining 30, FSAAmount 50 and FSAPrescriptionAmount 40
                    // give 30, 30 and a health-care part of 0. With remaining 80, the values 50
                    // and 20 stay as they are, leaving 30 for health care.
                    if (decimal.Parse(lblRemaining.Text.Replace("$", "").Trim()) < decimal.Parse(FSAAmount.Replace("$", "").Trim()))
                    {
                        FSAAmount = lblRemaining.Text.Replace("$", "").Trim();
                    }
                    if (decimal.Parse(FSAAmount.Replace("$", "").Trim()) < decimal.Parse(FSAPrescriptionAmount.Replace("$", "").Trim()))
                    {
                        FSAPrescriptionAmount = FSAAmount.Replace("$", "").Trim();
                    }
                    txtCCAmt.Text = string.Format("{0:0.00}", decimal.Parse(FSAAmount.Replace("$", "").Trim()));
                    txtRxAmt.Text = string.Format("{0:0.00}", decimal.Parse(FSAPrescriptionAmount.Replace("$", "").Trim()));
                    // The health-care amount is the FSA amount minus its prescription part, so
                    // txtRxAmt plus txtHealthCareAmt equals txtCCAmt before the zero check below.
                    txtHealthCareAmt.Text = string.Format("{0:0.00}", (decimal.Parse(FSAAmount.Replace("$", "").Trim()) - decimal.Parse(FSAPrescriptionAmount.Replace("$", "").Trim())));

                    // Only txtCCAmt is set to "0" when negative; txtRxAmt and txtHealthCareAmt
                    // keep the values computed above.
                    if (Convert.ToDecimal(txtCCAmt.Text) < 0)
                    {
                        txtCCAmt.Text = "0";

                    }

                    foreach (DataGridViewRow dgvr in dgvDisplayPrint1.Rows)
                    {
                        if (dgvr.Cells["type"].Value.ToString().Trim().ToUpper() == "fsa/hra".ToUpper())
                        {
                            dgvr.Selected = true;
                            break;
                        }
                    }
                    if (txtPatient.Tag.ToString() != "")
                        GetBillInfo(txtPatient.Tag.ToString());
                    else
                        GetBillInfo(CurrentBillingID.Trim());
                    chkForced.Checked = false;
                    txtCard.Text = "";
                    txtCard.Focus();
                    txtCard.Select();
                }
                else if (type.ToUpper().Trim() == "Debit Card".ToUpper())
                {
                    // Same pin-pad guard as the credit and FSA branches; the debit branch does not
                    // call GetBillInfo.
                    if (IsVerifoneSwiper == true && IsPinPadInit == false)
                    {
                        Validation.v.MsgBox("Esign Device could not be initialized..!!");
                        SetCardAgain("cash");
                        return;
                    }
                    CardType = "debit";
                    Reset("cc");
                    SetPanel(pnlCC, "Debit Card", txtCCAmt);

                    txtCCAmt.Text = string.Format("{0:0.00}", decimal.Parse(lblRemaining.Text.Replace("$", "").Trim()));
                    if (Convert.ToDecimal(txtCCAmt.Text) < 0)
                    {
                        txtCCAmt.Text = "0";

                    }
                    foreach (DataGridViewRow dgvr in dgvDisplayPrint1.Rows)
                    {
                        if (dgvr.Cells["type"].Value.ToString().Trim().ToUpper() == "Debit Card".ToUpper())
                        {
                            dgvr.Selected = true;
                            break;
                        }
                    }

                    txtCard.Text = "";
                    txtCard.Focus();
                    txtCard.Select();

                    chkForced.Checked = false;
                    txtCard.Text = "";
                    txtCard.Focus();
                    txtCard.Select();
                }
                else if (type.ToUpper().Trim() == "ChargeAccount".ToUpper())
                {
                    // Cleared before SetPanel so the box is empty while the panel is set up; the
                    // remaining balance is written right after.
                    txtChargeAccAmt.Text = "";
                    SetPanel(pnlChargeAcc, "ChargeAccount", txtChargeAccAmt);
                    txtChargeAccAmt.Text = string.Format("{0:0.00}", decimal.Parse(lblRemaining.Text.Replace("$", "").Trim()));
                    if (Convert.ToDecimal(txtChargeAccAmt.Text) < 0)
                    {
                        txtChargeAccAmt.Text = "0";

                    }
                    foreach (DataGridViewRow dgvr in dgvDisplayPrint1.Rows)
                    {
                        if (dgvr.Cells["type"].Value.ToString().Trim().ToUpper() == "ChargeAccount".ToUpper())
                        {
                            dgvr.Selected = true;
                            break;
                        }
                    }
                    txtChargeAccAmt.Focus();
                    txtChargeAccAmt.Select();
                }
            }
            catch
            {

            }
        }



        /// <summary>
        /// Runs on every close, including the Close calls made after a bill is fully paid. A
        /// returned transaction, or one with OnDeliveryPaid above zero, closes without any checks.
        /// Otherwise, when a bill number exists and a balance remains, the cashier is asked whether
        /// to cancel. Yes undoes the recorded payments and removes the bill; No cancels the close.
        /// </summary>
        private void POS_Payment_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (IsReturnedTransaction || OnDeliveryPaid > 0)
                    return;
                // A BillNumber of "0" or empty means no bill row exists yet, so there is nothing
                // to roll back.
                if (BillNumber != "0" && BillNumber != "")
                {
                    // With nothing remaining, e.g. "$0.00" or a negative balance, the form closes
                    // without a prompt and the completed sale is kept.
                    if (Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim()) > 0)
                    {

                        if (Validation.v.MsgBoxWarningYesNo("Do You Want To Cancel This Transaction ?") == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Loads every payment row booked against this bill so far; each row is
                            // then handled by its PaymentType.
                            DataTable dt = DB.GetData("select * from  pos_payment where posid=" + BillNumber + "");
                            // A card payment that can't be voided keeps the bill, and the screen,
                            // open.
                            bool voidFailed = false;
                            // An exception on one row is caught, and the loop moves on to the next
                            // row.
                            foreach (DataRow row in dt.Rows)
                            {
                                try
                                {
                                    // Cash, Terminal2, PBT and Cheque rows are simply deleted from
                                    // pos_payment by their recordid.
                                    if (row["PaymentType"].ToString().ToUpper() == "CASH")
                                    {
                                        DB.GetData("delete from  pos_payment where recordid=" + row["recordid"].ToString() + "");
                                    }
                                    else if (row["PaymentType"].ToString().ToUpper() == "terminal2".ToUpper())
                                    {
                                        DB.GetData("delete from  pos_payment where recordid=" + row["recordid"].ToString() + "");
                                    }
                                    else if (row["PaymentType"].ToString().ToUpper() == "PBT".ToUpper())
                                    {
                                        DB.GetData("delete from  pos_payment where recordid=" + row["recordid"].ToString() + "");
                                    }
                                    else if (row["PaymentType"].ToString().ToUpper() == "CHEQUE")
                                    {
                                        DB.GetData("delete from  pos_payment where recordid=" + row["recordid"].ToString() + "");
                                    }
                                    else if (row["PaymentType"].ToString().ToUpper() == "CHARGEACC")
                                    {
                                        // The account's debits that this bill booked go with it.
                                        DB.Query("delete from RX_ChargeAccTransaction where BillNo=@p0 and Remark='From POS' and isnull(IsReturned,0)=0;delete from pos_payment where recordid=@p1", BillNumber, row["recordid"].ToString());
                                    }
                                    else if (row["PaymentType"].ToString().ToUpper() == "CC")
                                    {
                                        // CC rows go to the void routine for the gateway set in
                                        // GlobalVariables.PaymentGatway: "1" calls
                                        // VoidTransactionIngenico, "2" calls VoidTransactionPax,
                                        // and any other value calls VoidTransactionPCCharge. Any
                                        // result other than "VOIDED" sets voidFailed, and the |=
                                        // operator keeps it set across later rows.
                                        if (GlobalVariables.PaymentGatway == "1")
                                            voidFailed |= VoidTransactionIngenico(BillNumber, row["TroutD"].ToString()) != "VOIDED";
                                        else if (GlobalVariables.PaymentGatway == "2")
                                            voidFailed |= VoidTransactionPax(BillNumber, row["TroutD"].ToString()) != "VOIDED";
                                        else
                                            voidFailed |= VoidTransactionPCCharge(BillNumber, row["TroutD"].ToString(), false) != "VOIDED";
                                    }
                                    else if (row["PaymentType"].ToString().ToUpper() == "FSA/HRA")
                                    {
                                        // FSA/HRA rows are voided with the same three calls,
                                        // chosen the same way, as CC rows.
                                        if (GlobalVariables.PaymentGatway == "1")
                                            voidFailed |= VoidTransactionIngenico(BillNumber, row["TroutD"].ToString()) != "VOIDED";
                                        else if (GlobalVariables.PaymentGatway == "2")
                                            voidFailed |= VoidTransactionPax(BillNumber, row["TroutD"].ToString()) != "VOIDED";
                                        else
                                            voidFailed |= VoidTransactionPCCharge(BillNumber, row["TroutD"].ToString(), false) != "VOIDED";
                                    }
                                    else if (row["PaymentType"].ToString().ToUpper() == "DebitCard".ToUpper())
                                    {
                                        // Debit rows use the debit-specific Ingenico and Pax
                                        // routines. Under any other gateway value, the same
                                        // PCCharge routine as for CC is called with true as its
                                        // third argument.
                                        if (GlobalVariables.PaymentGatway == "1")
                                            voidFailed |= VoidDebitCardTransactionIngenico(BillNumber, row["TroutD"].ToString()) != "VOIDED";
                                        else if (GlobalVariables.PaymentGatway == "2")
                                            voidFailed |= VoidDebitCardTransactionPax(BillNumber, row["TroutD"].ToString()) != "VOIDED";
                                        else
                                            voidFailed |= VoidTransactionPCCharge(BillNumber, row["TroutD"].ToString(), true) != "VOIDED";
                                    }
                                }
                                catch
                                {

                                }
                            }
                            // The bill's cash ledger, header and detail rows are deleted in one
                            // batch only when no void reported failure.
                            if (voidFailed)
                                e.Cancel = true;
                            else
                                DB.GetData("delete from  POS_CashLedger where billno=" + BillNumber + ";delete from  pos_pos where recordid=" + BillNumber + ";delete from  pos_posdetail where posid=" + BillNumber + "");
                        }
                        else
                        {
                            // Answering No cancels the close, so the cashier stays on the payment
                            // screen with the balance still due.
                            e.Cancel = true;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown; the close then goes ahead unless e.Cancel had
                // already been set.
                Errorlog.WriteError("POS_Payment", "POS_payment_formclosing", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Refills the cheque amount with the remaining label text minus its dollar sign (e.g.
        /// "$12.5" gives "12.5") and clears every other cheque field.
        /// </summary>
        private void btnChkReset_Click_1(object sender, EventArgs e)
        {
            txtCheckAmount.Text = lblRemaining.Text.Trim().Replace("$", "");
            txtCheckNo.Text = "";
            txtBank.Text = "";
            txtChkCustomerName.Text = "";
            txtLicense.Text = "";
            txtChkPh.Text = "";
            txtRouting.Text = "";
            txtChkAccount.Text = "";
            txtCheckAmount.Focus();
            txtCheckAmount.Select();
        }
        /// <summary>
        /// Records a cheque tender against the current bill after validating it. A partial cheque
        /// leaves the form open for further tenders, while a cheque that brings the balance to zero
        /// or below prints receipts and closes the form.
        /// </summary>
        private void btnChkOK_Click_1(object sender, EventArgs e)
        {
            try
            {
                // amtpaid is reset first, so an entry rejected by the checks below leaves "0"
                // rather than an earlier amount.
                amtpaid = "0";
                if (IsReturnedTransaction)
                {
                    Validation.v.MsgBox("Return Bill by Cheque, is not allowed!!");
                    txtCheckAmount.Focus();
                    txtCheckAmount.SelectAll();
                    return;
                }
                // No payment is taken once IsBatchOpen reports the current batch closed; the
                // cashier has to log in again.
                if (IsBatchOpen() == false)
                {
                    Validation.v.MsgBox("Current Batch has been closed, \r\n\r\nPlease close the POS and login again..!!");
                    return;
                }
                // A false result from checkchargeacc stops the payment without any further message
                // from this method.
                if (checkchargeacc("Cheque") == false)
                    return;
                if (ClsGeneral.IsNumeric(txtCheckAmount.Text) == false)
                {
                    Validation.v.MsgBox("Invalid Amount..!!");
                    txtCheckAmount.Focus();
                    txtCheckAmount.SelectAll();
                    return;
                }
                // The cheque number must be present and not "0". Only the amount is checked as
                // numeric; bank and the other cheque fields may be empty.
                if (txtCheckNo.Text.Trim() == "" || txtCheckNo.Text.Trim() == "0")
                {
                    Validation.v.MsgBox("Invalid Cheque No..!!");
                    txtCheckNo.Focus();
                    txtCheckNo.SelectAll();
                    return;
                }
                amtpaid = txtCheckAmount.Text;
                // The first tender on a new sale creates the bill. InsertPos fills BillNumber
                // through its ref parameter, using the cheque number and bank as the description,
                // and the notes popup is then shown for that bill. Later tenders reuse the same
                // BillNumber.
                if (BillNumber.Trim() == "0" || BillNumber.Trim() == "")
                {
                    if (obj_Parent.InsertPos(obj_Parent, ref BillNumber, ("Cheque # " + txtCheckNo.Text + " - " + txtBank.Text), 0, GlobalVariables.ComputerName, false) == false)
                    {
                        Validation.v.MsgBox("Payment could not be saved..!!\r\nPlease try again");
                        return;
                    }
                    ShowAddNotesPopupInbill(BillNumber.Trim());
                }

                // PaymentType 'CHEQUE' is the value FormClosing matches to delete this row if the
                // sale is cancelled. Single quotes in the text fields are doubled before being
                // placed in the statement.
                DB.GetData("Insert into pos_payment (ComputerName,[POSID],[PaymentType],[Amount],CreatedBy,CheckNo,Bank ) values('" + GlobalVariables.ComputerName + "'," + BillNumber + ",'CHEQUE','" + amtpaid.Replace("'", "''") + "','" + GlobalVariables.UserRID.ToString().Replace("'", "''") + "','" + txtCheckNo.Text.Replace("'", "''") + "','" + txtBank.Text.Replace("'", "''") + "')");
                SendPurchaseRequestToMethCheck(BillNumber.Trim(), "");
                // lblRemaining is read only after SetAmount, which receives the tender label, the
                // cheque amount, "0" and true.
                SetAmount(lbltype.Text, txtCheckAmount.Text.Trim(), "0", true);
                // Builds a running summary of tenders: a 20.00 cheque appends " Chk: 20.00,".
                PaymentMaidMode = PaymentMaidMode + " Chk: " + amtpaid + ",";
                // At zero or below the sale is complete: receipts print, IspaymentMaid is set to 1
                // and the form closes. Because the balance is no longer positive, FormClosing lets
                // the form close without prompting or rolling back.
                if (Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim()) <= 0)
                {
                    // RegularRecPrintNo sets the number of receipts: "2" prints two, "0" prints
                    // none, and an empty value prints one. A non-numeric value throws, and the
                    // catch below reports it.
                    if (GlobalVariables.RegularRecPrintNo != "")
                    {
                        for (int i = 0; i < Convert.ToInt32(GlobalVariables.RegularRecPrintNo); i++)
                        {
                            GetBill(BillNumber, "SALES", thermalprinter, false);
                        }
                    }
                    else
                    {
                        GetBill(BillNumber, "SALES", thermalprinter, false);
                    }
                    IspaymentMaid = 1;
                    Close();
                }
                // These lines also run after Close, because Close does not leave the handler. The
                // reset call refills the amount with the remaining balance, and the next line then
                // overwrites it with "0".
                pnlCheck.Visible = true;
                btnChkReset_Click_1(sender, e);
                txtCheckAmount.Text = "0";
            }
            catch (Exception ex)
            {
                // Any failure is logged under this handler's name and shown; payment rows already
                // inserted stay in place.
                Errorlog.WriteError("POS_Payment", "btnChkOK_Click_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Close goes through POS_Payment_FormClosing, so a partly paid bill asks whether to cancel
        /// and roll back.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same path as the other cancel buttons: FormClosing decides whether the form actually
        /// closes.
        /// </summary>
        private void btnChkCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies the remaining balance, minus its dollar sign, into the charge-account amount;
        /// "$30.00" gives "30.00".
        /// </summary>
        private void btnchargeAccReset_Click(object sender, EventArgs e)
        {
            txtChargeAccAmt.Text = lblRemaining.Text.Trim().Replace("$", "");
        }
        /// <summary>
        /// Emails billing information for the bill in MailPatientID and reports whether sending
        /// succeeded. The address comes from the patient record when that patient is flagged for
        /// billing mail, otherwise from RxPatientEmailID. Account and patient lines are added to
        /// MailMessage before sending.
        /// </summary>
        private bool SendMailToPatient(ref string MailMessage)
        {
            try
            {
                // Falls back to the patient box's Tag when MailPatientID is empty or "0". The
                // value is matched against rx_billing.recordID, not against a patient id.
                if (MailPatientID == "" || MailPatientID == "0")
                    MailPatientID = txtPatient.Tag.ToString();
                string EmailID = "";
                // Only patients whose SendBillingInfoAsMail is 'true' are returned.
                DataTable dt = DB.GetData("Select p.EmailID,p.RecordID AccNo,p.PName from rx_billing b inner join rx_patient p  on b.PatientID=p.recordID where p.SendBillingInfoAsMail ='true' and  b.recordID='" + (MailPatientID ?? "").Replace("'", "''") + "';");
                // With no flagged patient, the address is taken from RxPatientEmailID, which is
                // then cleared so it is not also used as the extra recipient list.
                if (dt.Rows.Count==0)
                {
                    EmailID = RxPatientEmailID;
                    RxPatientEmailID = "";
                }
                else
                {
                    // Account number and patient name are appended to MailMessage as HTML
                    // paragraphs, each only when non-empty.
                    if (dt.Rows[0]["AccNo"].ToString() != "")
                        MailMessage = MailMessage + "<br/><p>Account No : " + dt.Rows[0]["AccNo"].ToString() + "</p>";
                    if (dt.Rows[0]["PName"].ToString() != "")
                        MailMessage = MailMessage + "<br/><p>Patient : " + dt.Rows[0]["PName"].ToString() + "</p>";

                    EmailID = dt.Rows[0]["EmailID"].ToString();
                    // Drops the last character of RxPatientEmailID, e.g. "x,y," becomes "x,y". An
                    // empty or all-blank value is left alone.
                    if (RxPatientEmailID.Trim().Length > 0)
                        RxPatientEmailID = RxPatientEmailID.Remove(RxPatientEmailID.Length - 1);
                }
                // An empty address means no mail is sent; the method falls through, clears
                // MailMessage and returns false.
                if (EmailID.Trim() != "")
                {
                    // Mail settings come from the first RX_Miscellaneous row. If the table is
                    // empty, Rows[0] throws and the inner catch handles it.
                    DataTable dt2 = DB.GetData("Select EmailFrom,BCCTO,CCTO,EmailPassword,SMTPServer,SMTPPort,EnableSSL from dbo.RX_Miscellaneous");
                    try
                    {
                        // The configured CCTO value is added to the extra recipient list, with a
                        // comma when the list already has entries: "x" and "y" become "x,y".
                        if (Convert.ToString(dt2.Rows[0]["CCTO"]) != "")
                        {
                            if (RxPatientEmailID.Trim() == "")
                                RxPatientEmailID = Convert.ToString(dt2.Rows[0]["CCTO"]);
                            else
                                RxPatientEmailID = RxPatientEmailID + "," + Convert.ToString(dt2.Rows[0]["CCTO"]);
                        }

                        // The stored password goes through ClsGeneral.DecodePassword before use.
                        // The other settings are read by column name from row 0, and the last
                        // argument is an array holding one empty string.
                        if (ClsGeneral.SendMyMail(EmailID, ClsGeneral.GetDataField(dt2, "EmailFrom", 0), "Bill Infromation.", ClsGeneral.GetDataField(dt2, "BCCTO", 0), RxPatientEmailID,
                            MailMessage, true, ClsGeneral.DecodePassword(ClsGeneral.GetDataField(dt2, "EmailPassword", 0)), ClsGeneral.GetDataField(dt2, "SMTPServer", 0), ClsGeneral.GetDataField(dt2, "SMTPPort", 0), ClsGeneral.GetDataField(dt2, "EnableSSL", 0), new string[] { "" }) == false)
                        {
                            MailMessage = "";
                            Validation.v.MsgBox("Billing Information could not sent to patient because Mail Setting in not Valid");
                            return false;
                        }
                        MailMessage = "";
                        return true;
                    }
                    catch (Exception ex)
                    {
                        MailMessage = "";
                        Validation.v.MsgBox("Billing Information could not sent to patient because Mail Setting in not Valid\r\n" + ex.Message);
                        return false;
                    }

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            // Every exit path clears MailMessage, whether the send succeeded, failed or threw, so
            // the caller's ref variable is always empty afterwards. Only a successful SendMyMail
            // returns true.
            MailMessage = "";
            return false;
        }

        /// <summary>
        /// Records a charge-account tender. For a returned transaction it credits the returned
        /// bill; for a normal sale it debits the patient's account item by item, then records the
        /// payment. Like the cheque handler, it closes the form once the remaining balance reaches
        /// zero or below.
        /// </summary>
        private void btnchargeAccOK_Click(object sender, EventArgs e)
        {
            try
            {
                // When the patient box is shown, MailPatientID follows its Tag, and the patient is
                // checked before any other validation.
                if (txtPatient.Visible)
                {
                    MailPatientID = txtPatient.Tag.ToString();
                    GetBillInfo(txtPatient.Tag.ToString());
                    // GetBillInfo runs first; the checks below read CurrentPatientID and
                    // CurrentBillingID after it, and "" or "0" in either stops the payment.
                    if (CurrentPatientID == "" || CurrentPatientID == "0")
                    {
                        Validation.v.MsgBox("Invalid patient..!!");
                        txtPatient.TextBox1.Focus();
                        txtPatient.TextBox1.Select();
                        return;
                    }
                    if (CurrentBillingID == "" || CurrentBillingID == "0")
                    {
                        Validation.v.MsgBox("Invalid Charge Account patient..!!");
                        txtPatient.TextBox1.Focus();
                        txtPatient.TextBox1.Select();
                        return;
                    }
                }

                if (IsBatchOpen() == false)
                {
                    Validation.v.MsgBox("Current Batch has been closed, \r\n\r\nPlease close the POS and login again..!!");
                    txtChargeAccAmt.Focus();
                    txtChargeAccAmt.SelectAll();
                    return;
                }
                // FromLoad is cleared before returning, so this refusal fires once; a second click
                // passes this check.
                if (ChargeAccount == false && FromLoad == true)
                {
                    FromLoad = false;
                    Validation.v.MsgBox("Charge Account Facility is not allowed for the patient..!!");
                    return;
                }

                #region Return bill implementation
                // Returned bills go through item-level return checks and
                // ValidatePayMode("chargeacc") before the amount is checked as numeric.
                if (IsReturnedTransaction)
                {
                    if (checkchargeaccReturnItemCase("ChargeAccount", ReturnDGV) == false)
                        return;
                    if (ValidatePayMode("chargeacc") == false)
                        return;
                    if (ClsGeneral.IsNumeric(txtChargeAccAmt.Text) == false)
                    {
                        Validation.v.MsgBox("Invalid Amount..!!");
                        txtChargeAccAmt.Focus();
                        txtChargeAccAmt.SelectAll();
                        return;
                    }
                    // Booked against ReturnedBillNumber with IsReturned '1' and the current
                    // BatchDesc, so the row belongs to the returned bill rather than to
                    // BillNumber.
                    DB.GetData("Insert into pos_payment (ComputerName,BatchDesc,IsReturned,[POSID],[PaymentType],[Amount],CreatedBy,createddate ) values('" + GlobalVariables.ComputerName + "','" + BatchDesc + "','1'," + ReturnedBillNumber + ",'ChargeAcc','" + txtChargeAccAmt.Text.Replace("'", "''") + "','" + GlobalVariables.UserRID.ToString().Replace("'", "''") + "','" + ClsDate.ServerDateTime() + "')");
                    SendReturnRequestToMethCheck(ReturnedBillNumber.Trim(), "");
                    // ChargeAccountReturnUsingBillNo receives the returned bill number and
                    // ReturnDGV, the same grid checked by checkchargeaccReturnItemCase above.
                    ChargeAccountReturnUsingBillNo(ReturnedBillNumber, ReturnDGV);
                    SetAmount(lbltype.Text, txtChargeAccAmt.Text.Trim(), "0", false);
                    // This branch prints no receipt, and it replaces PaymentMaidMode with
                    // "ChargeAccount" instead of appending to it.
                    if (Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim()) <= 0)
                    {
                        IspaymentMaid = 1;
                        PaymentMaidMode = "ChargeAccount";
                        Close();
                    }
                }
                #endregion

                else
                {


                    #region Normal Bill
                    // Normal sale: the amount must be numeric before the patient and pay-mode
                    // checks run.
                    if (ClsGeneral.IsNumeric(txtChargeAccAmt.Text) == false)
                    {
                        Validation.v.MsgBox("Invalid Amount..!!");
                        txtChargeAccAmt.Focus();
                        txtChargeAccAmt.SelectAll();
                        return;
                    }
                    // The patient Tag must be present, numeric and not "0"; it is written as
                    // BillingID in the account transactions below.
                    if (txtPatient.Tag == null || txtPatient.Tag.ToString() == "0" || ClsGeneral.IsNumeric(txtPatient.Tag.ToString()) == false)
                    {
                        Validation.v.MsgBox("Invalid Patient..!!");
                        txtPatient.TextBox1.Focus();
                        txtPatient.TextBox1.SelectAll();
                        return;
                    }
                    if (ValidatePayMode("chargeacc") == false)
                        return;
                    // As with cheques, the first tender creates the bill through InsertPos and
                    // fills BillNumber; later tenders reuse it.
                    if (BillNumber.Trim() == "0" || BillNumber.Trim() == "")
                    {
                        if (obj_Parent.InsertPos(obj_Parent, ref BillNumber, "ChargeAccount", 0, GlobalVariables.ComputerName, false) == false)
                        {
                            Validation.v.MsgBox("Payment could not be saved..!!\r\nPlease try again");
                            txtChargeAccAmt.Focus();
                            txtChargeAccAmt.SelectAll();
                            return;
                        }
                        ShowAddNotesPopupInbill(BillNumber.Trim());
                    }
                    //Add the same billing in charge account
                    DataTable InsCharArc;
                    // InsCharArc and InsPos are reused on each pass of the item loop below.
                    DataTable InsPos;
                    // The account is debited with the amount charged to it, item by item in bill order.
                    decimal ChargeLeft = Convert.ToDecimal(txtChargeAccAmt.Text);
                    // Example: a 25.00 charge over items of 10.00, 20.00 and 5.00 debits 10.00 and
                    // 15.00; the third item gets 0 and is skipped. An item whose TotalAmount is
                    // zero or negative is also skipped and does not reduce ChargeLeft.
                    foreach (POSChild posChild in obj_Parent.PosChilds)
                    {
                        decimal Charged = Math.Min(posChild.TotalAmount, ChargeLeft);
                        if (Charged <= 0) continue;
                        ChargeLeft -= Charged;
                        // obj_Parent.IsNumeric returns the string "1" for a numeric RxID. Numeric
                        // ids are looked up as prescriptions in RX_Process; all others take the
                        // OCTID branch.
                        if (obj_Parent.IsNumeric(posChild.RxID) == "1")
                        {
                            // Looks for a live debit for this Rx: not returned, with transtype 0,
                            // 1 or null.
                            InsCharArc = DB.GetData("Select * from RX_ChargeAccTransaction where isnull(IsReturned,0) = 0 and isnull(transtype,0) in (1,0) and  rxid = " + posChild.RxID + "");
                            // When none is found, a debit is inserted only if the Rx exists in
                            // RX_Process. It is dated by that row's Fill_Date, formatted
                            // MM/dd/yyyy, and labelled with its RxPrintID.
                            if (InsCharArc.Rows.Count <= 0)
                            {
                                InsPos = DB.GetData("Select * from RX_Process where RecordID = " + posChild.RxID + "");
                                if (InsPos.Rows.Count > 0)
                                {
                                    DB.GetData("INSERT INTO dbo.RX_ChargeAccTransaction(isreturned,transtype,BillNo,RxID,BillingID,PatientID,Perticular,TransactionDate,AmtDebited," +
                                              "AmtCredited,Remark,[Status],CreatedDate) VALUES(0,1,'" + BillNumber + "'," + posChild.RxID + "," + txtPatient.Tag.ToString() + "," + CurrentPatientID.ToString() + ",     'New Rx# " + InsPos.Rows[0]["RxPrintID"].ToString() + "','" + Convert.ToDateTime(InsPos.Rows[0]["Fill_Date"]).ToString("MM/dd/yyyy") + "'," +
                                              Charged + ",  0,'From POS','1','" + Convert.ToDateTime(InsPos.Rows[0]["Fill_Date"]).ToString("MM/dd/yyyy") + "')");
                                }
                            }
                            else if (InsCharArc.Rows.Count == 1)
                            {
                                // Exactly one existing debit is moved to this bill and patient,
                                // keeping its amount. With two or more, nothing is written for
                                // this item.
                                DB.GetData(" update RX_ChargeAccTransaction set BillingID = '" + txtPatient.Tag.ToString() + "',PatientID = '" + CurrentPatientID.ToString() + "', BillNo='" + BillNumber.ToString() + "' where isnull(IsReturned,0) = 0 and isnull(transtype,0) in (1,0) and  rxid = " + posChild.RxID + "");
                            }
                        }
                        else
                        {
                            // Non-numeric ids are stored as OCTID text, and the existing-row check
                            // here does not filter on transtype.
                            InsCharArc = DB.GetData("Select * from RX_ChargeAccTransaction where  isnull(IsReturned,0) = 0 and OCTID = '" + posChild.RxID + "'");
                            if (InsCharArc.Rows.Count <= 0)
                            {
                                // Quotes in the description are doubled. TransactionDate takes the
                                // server time from ClsDate, and CreatedDate comes from the
                                // database's getdate().
                                DB.GetData("INSERT INTO dbo.RX_ChargeAccTransaction(isreturned,transtype,BillNo,OCTID,BillingID,PatientID,Perticular,TransactionDate,AmtDebited," +
                                                "AmtCredited,Remark,[Status],CreatedDate) VALUES( 0,1,'" + BillNumber + "','" + posChild.RxID + "'," +
                                                txtPatient.Tag.ToString() + "," + CurrentPatientID.ToString() + ",     '" + (posChild.Description ?? "").Replace("'", "''") + " - Bill No # " + BillNumber + "','" + ClsDate.ServerDateTime() + "'," +
                                                Charged + ",  0,'From POS','1',getdate())");
                            }
                            else if (InsCharArc.Rows.Count == 1)
                            {
                                DB.GetData(" update RX_ChargeAccTransaction set BillingID = '" + txtPatient.Tag.ToString() + "',PatientID = '" + CurrentPatientID.ToString() + "', BillNo='" + BillNumber.ToString() + "' where  isnull(IsReturned,0) = 0 and OCTID = '" + posChild.RxID + "'");
                            }
                        }
                    }
                    // PaymentType 'ChargeAcc' compares equal to CHARGEACC in FormClosing once
                    // uppercased, and this row, along with this bill's 'From POS' account debits,
                    // is removed if the sale is cancelled.
                    DB.GetData("Insert into pos_payment (ComputerName,IsReturned,[POSID],[PaymentType],[Amount],CreatedBy,createddate ) values('" + GlobalVariables.ComputerName + "','0'," + BillNumber + ",'ChargeAcc','" + txtChargeAccAmt.Text.Replace("'", "''") + "','" + GlobalVariables.UserRID.ToString().Replace("'", "''") + "','" + ClsDate.ServerDateTime() + "')");
                    SendPurchaseRequestToMethCheck(BillNumber.Trim(), "");
                    SetAmount(lbltype.Text, txtChargeAccAmt.Text.Trim(), "0", false);
                    // Same completion rule as the cheque handler, but ChgAccRecPrintNo sets the
                    // receipt count and "ChargeAccount," is appended to PaymentMaidMode.
                    if (Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim()) <= 0)
                    {
                        if (GlobalVariables.ChgAccRecPrintNo != "")
                        {
                            for (int i = 0; i < Convert.ToInt32(GlobalVariables.ChgAccRecPrintNo); i++)
                            {
                                GetBill(BillNumber, "SALES", thermalprinter, false);
                            }
                        }
                        else
                        {
                            GetBill(BillNumber, "SALES", thermalprinter, false);
                        }
                        IspaymentMaid = 1;
                        PaymentMaidMode = PaymentMaidMode + "ChargeAccount,";
                        Close();
                    }
                    // Runs even after Close; for a partial payment it keeps the panel visible and
                    // resets the amount to "0" for the next tender.
                    pnlChargeAcc.Visible = true;
                    txtChargeAccAmt.Text = "0";
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and shown. Account transactions written before the error
                // stay in place.
                Errorlog.WriteError("POS_Payment", "btnChargeAccOK_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Close goes through FormClosing, which may ask to cancel a partly paid bill.
        /// </summary>
        private void btnchargeAccCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void ManualCardSwipe()
        {
            if (IsVerifoneSwiper == false)
            {
            }
        }
    }
}
