/*
 * Takes cash tenders at the point-of-sale grid and finishes the sale. CashOK confirms
 * charge-account Rx lines, collects pickup details for Rx lines whose control_class is 2 to 6,
 * creates the POS bill when BillNumber is still empty or "0", and passes each tender to SetAmount.
 * SetAmount adds the tender to CashPaid against the label total and refreshes the quick-tender
 * buttons through SetNearByAmount; once nothing remains, it records CASH and CHANGE rows and
 * builds PaymentMaidMode. CashOK then prints receipts, opens the drawer and calls
 * AfterPaymentSettings, which writes ledger, Rx status, charge-account and inventory rows for each
 * grid line and shows the change due. The form fields CashPaid, Balance, BillNumber,
 * PaymentMaidMode and the Pickingup_* values carry state between these calls, so the order of
 * calls matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.POS;

namespace DrateFen
{
    public partial class RxPOSForm : Form
    {
        /// <summary>
        /// Returns true when no Rx line on the bill has a row in RX_ChargeAccTransaction, or when
        /// the cashier answers Yes to the warning. A false result stops CashOK before anything is
        /// saved. PayType is not read. Only lines with a case-sensitive "Rx" department and a
        /// numeric RxRecordID are checked.
        /// </summary>
        private bool checkchargeacc(string PayType)
        {
            var Flag = true;
            DataTable dtnew;
            // Keeps scanning after the first hit, and Flag only moves from true to false here, so
            // one charge-account Rx among many lines is enough to raise the warning.
            foreach (DataGridViewRow dr in dgvRecords.Rows)
            {
                // A null Department or RxRecordID cell makes ToString throw; CashOK's handler then
                // logs and shows that error.
                if (dr.Cells["Department"].Value.ToString().Trim() == "Rx")
                    if (ClsGeneral.IsNumeric(dr.Cells["RxRecordID"].Value.ToString().Trim()))
                    {
                        dtnew =
                            DB.GetData("Select * from RX_ChargeAccTransaction where rxid = " +
                                       dr.Cells["RxRecordID"].Value);
                        // Any matching row is enough; none of the returned columns are read.
                        if (dtnew.Rows.Count > 0) Flag = false;
                    }
            }

            if (!Flag)
            {
                // Answering No leaves Flag false; Yes sets it back to true at the end of this
                // block.
                if (Validation.v.MsgBoxWarningYesNo(
                        "This Bill have some Rx#, that is for 'ChargeAccount' payment.\r\n\r\n do you want to Continue ? ")
                    == DialogResult.Yes)
                {
                    foreach (DataGridViewRow dr in dgvRecords.Rows)
                        if (dr.Cells["Department"].Value.ToString().Trim() == "Rx")
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["RxRecordID"].Value.ToString().Trim()))
                            {
                            }
                        }

                    Flag = true;
                }
            }

            return Flag;
        }

        /// <summary>
        /// Fills three quick-tender buttons with round amounts above the whole-dollar part of
        /// Amount, chosen by its last digit n % 10. Traced values: 120 gives $130, $150, $200; 160
        /// gives $170, $200, $250; 127 gives $130, $140, $150; 167 gives $170, $180, $200; 123
        /// gives $125, $130, $150; 162 gives $165, $170, $200.
        /// </summary>
        private void SetNearByAmount(string Amount, Button btn1, Button btn2, Button btn3)
        {
            // Cents are dropped, not rounded, so "12.99" becomes "12".
            if (Amount.Contains(".")) Amount = Amount.Remove(Amount.IndexOf(".")).Replace(".", "");
            var n = Convert.ToInt64(Amount);
            // The later steps read the last two characters with Substring(Length - 2, 2), so a
            // single-digit amount is widened to two characters first.
            if ((n.ToString().Length) < 2) Amount = ClsGeneral.AddStringToLeft(n.ToString(), 2, "0");

            var Loops = n%10;

            // For a multiple of ten, btn1 adds 10 to the last two digits by text replacement, btn2
            // is the next fifty and btn3 adds another 50. For 120, "20" becomes "30" giving 130;
            // 30 is below 50, so btn2 is 150 and btn3 is 200.
            if (Loops == 0)
            {
                btn1.Text = Amount.Replace(Amount.Substring(Amount.Length - 2, 2),
                    Convert.ToString(Convert.ToInt32(Amount.Substring(Amount.Length - 2, 2)) + 10));
                if (Convert.ToInt32(btn1.Text.Substring(btn1.Text.Length - 2, 2)) < 50)
                    btn2.Text = btn1.Text.Replace(btn1.Text.Substring(btn1.Text.Length - 2, 2), "50");
                else
                {
                    // When btn1 already ends at 50 or more, its last two digits are set to 50 and
                    // 50 is added, which lands on the next hundred: 170 becomes 150, then 200.
                    btn2.Text = btn1.Text.Replace(btn1.Text.Substring(btn1.Text.Length - 2, 2), "50");
                    btn2.Text = Convert.ToString(Convert.ToInt64(btn2.Text) + 50);
                }

                btn3.Text = Convert.ToString(Convert.ToInt64(btn2.Text) + 50);
            }
            else if (Loops >= 5)
            {
                // For a last digit of 5 to 9, btn1 rounds up to the next ten (127 + 10 - 7 = 130)
                // and btn2 is ten more (140). btn3 follows the same fifty-or-hundred rule as
                // above, giving 150 here or 200 for 167.
                btn1.Text = Convert.ToString(Convert.ToInt64(Amount) + 10 - Loops);
                btn2.Text = Convert.ToString(Convert.ToInt64(btn1.Text) + 10);
                if (Convert.ToInt32(btn2.Text.Substring(btn2.Text.Length - 2, 2)) < 50)
                    btn3.Text = btn2.Text.Replace(btn2.Text.Substring(btn2.Text.Length - 2, 2), "50");
                else
                {
                    btn3.Text = btn2.Text.Replace(btn2.Text.Substring(btn2.Text.Length - 2, 2), "50");
                    btn3.Text = Convert.ToString(Convert.ToInt64(btn3.Text) + 50);
                }
            }
            else if (Loops < 5 && Loops > 0)
            {
                // For a last digit of 1 to 4, btn1 replaces that digit with 5 (123 becomes 125)
                // and btn2 adds 5 to reach the next ten (130). btn3 then goes to the next 50 or,
                // when btn2 ends at 50 or more, to the next hundred.
                btn1.Text = Amount.Substring(0, Amount.Length - 1) + Convert.ToString("5");
                btn2.Text = Convert.ToString(Convert.ToInt64(btn1.Text) + 5);
                if (Convert.ToInt32(btn2.Text.Substring(btn2.Text.Length - 2, 2)) < 50)
                    btn3.Text = btn2.Text.Replace(btn2.Text.Substring(btn2.Text.Length - 2, 2), "50");
                else
                {
                    btn3.Text = btn2.Text.Replace(btn2.Text.Substring(btn2.Text.Length - 2, 2), "50");
                    btn3.Text = Convert.ToString(Convert.ToInt64(btn3.Text) + 50);
                }
            }

            // The prefix is added only after all the arithmetic, because the steps above parse the
            // button text as a number.
            btn1.Text = "$ " + btn1.Text;
            btn2.Text = "$ " + btn2.Text;
            btn3.Text = "$ " + btn3.Text;
            toolTip1.SetToolTip(btn1, btn1.Text);
            toolTip1.SetToolTip(btn2, btn2.Text);
            toolTip1.SetToolTip(btn3, btn3.Text);
        }

        /// <summary>
        /// Adds one tender to the running CashPaid field and recomputes the remaining amount from
        /// lblPayAmount. The remaining label, not a separate variable, is the source for Balance,
        /// and CashOK reads the same label after this returns. Example: a $25.00 bill paid with 10
        /// and then 20 shows 15.00 remaining, then -5.00, so Balance ends at -5.
        /// </summary>
        private void SetAmount(string amount, string Billnumber, bool IsBillSave)
        {
            try
            {
                // amount may carry a "$" prefix, as the quick-tender button text does.
                CashPaid = CashPaid + Convert.ToDecimal(amount.Replace("$", "").Trim());
                lblRemaining.Text = "$ " +
                                    ClsGeneral.FormatDecimal(
                                        (Convert.ToDecimal(lblPayAmount.Text.Replace("$", "").Trim()) - CashPaid)
                                            .ToString());
                // Balance takes the value after ClsGeneral.FormatDecimal, so it matches what the
                // label shows.
                Balance = Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim());

                // A failure while computing suggestions is shown and logged but does not stop the
                // payment from being recorded.
                try
                {
                    SetNearByAmount(lblRemaining.Text.Replace("$", "").Trim(), btn11, btn22, btn33);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("RxPOSForm", "SetAmount-SetNearByAmount", ex.Message, ex);
                }

                // Payments are recorded only once the bill is fully covered; a partial tender just
                // updates CashPaid and the labels and waits for the next one.
                if (Balance <= 0)
                {
                    // PaymentMaidMode is replaced here, not appended, so it describes only the
                    // cash tender, e.g. " CASH: 30,"; setBalance may then add the change part. The
                    // row is keyed by the form's BillNumber field, which CashOK also passes in as
                    // Billnumber.
                    if (IsBillSave && CashPaid > 0)
                    {
                        PaymentMaidMode = " CASH: " + CashPaid + ",";
                        DB.GetData(
                            "Insert into pos_payment (ComputerName,[POSID],[PaymentType],[Amount],CreatedBy ) values('" +
                            GlobalData.GlobalVariables.ComputerName + "'," + BillNumber + ",'CASH','" +
                            CashPaid.ToString().Replace("$", "").Trim() + "','" +
                            GlobalData.GlobalVariables.UserRID + "')");
                    }

                    // Runs even when IsBillSave is false, so a change row can be written without a
                    // cash row.
                    setBalance(Billnumber);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxPOSForm", "SetAmount", ex.Message, ex);
            }
        }

        /// <summary>
        /// Records overpayment as a CHANGE row whose amount is the negative Balance, e.g. -5 for
        /// $30 paid on $25, and appends " CNG: -5," to PaymentMaidMode. Does nothing when Balance
        /// is zero or positive.
        /// </summary>
        private void setBalance(string BillNo)
        {
            if (Balance < 0)
            {
                DB.GetData("Insert into pos_payment (ComputerName,[POSID],[PaymentType],[Amount],CreatedBy ) values('" +
                           GlobalData.GlobalVariables.ComputerName + "'," + BillNo + ",'CHANGE','" +
                           Balance.ToString().Replace("$", "").Trim() + "','" + GlobalData.GlobalVariables.UserRID +
                           "')");
                var TotQty = 0;
                foreach (DataGridViewRow dr in dgvRecords.Rows)
                    if (dr.Cells["Department"].Value.ToString().Trim().ToUpper() == "RX")
                    {
                        TotQty++;
                        break;
                    }

                // Appended after the cash part, so a full mode string reads like " CASH: 30, CNG:
                // -5,". AfterPaymentSettings finds tender types by substring within this text.
                PaymentMaidMode = PaymentMaidMode + " CNG: " + Balance + ",";
            }
        }

        /// <summary>
        /// Runs in two phases that share the Pickingup_* fields and SaveInPatient. With ShowPopup
        /// true (from CashOK, before the bill exists) it looks up the grid's Rx ids, and if any has
        /// control_class 2 to 6 it collects the person picking up through ControlledDrugWarning.
        /// With ShowPopup false (from AfterPaymentSettings) it checks the same condition through
        /// the saved bill's pos_posdetail rows and writes the collected values onto that POS_Pos
        /// row. Exceptions are swallowed in both phases.
        /// </summary>
        private void ShowControlDrugWarning(string BillNo, bool ShowPopup)
        {
            try
            {
                if (ShowPopup)
                {
                    // Cleared first so values from a previous sale never reach this bill's POS_Pos
                    // update.
                    Pickingup_Lname = "";
                    Pickingup_Fname = "";
                    Pickingup_IdQualifier = "";
                    Pickingup_PatientID = "";
                    Pickingup_Relationship = "";
                    Pickingup_Identifier = "";
                    SaveInPatient = false;

                    var ShPopup = false;
                    var RecipientID = "";
                    var rxStr = "";

                    // Builds a comma list such as "101,102" from the numeric rxRecordID cells; a
                    // row whose cell throws is skipped.
                    foreach (DataGridViewRow dr in dgvRecords.Rows)
                    {
                        try
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["rxRecordID"].Value.ToString()))
                            {
                                if (rxStr.Trim() == "")
                                {
                                    rxStr = dr.Cells["rxRecordID"].Value.ToString();
                                }
                                else
                                {
                                    rxStr = rxStr + ","
                                            + dr.Cells["rxRecordID"].Value.ToString();
                                }
                            }
                        }
                        catch
                        {
                        }
                    }

                    // Each id in that list is checked against rxv_process for its control class
                    // and patient.
                    var dtrxdrg = DB.GetData("select Control_Class,PName,PatientID from rxv_process where rxid in (" +
                                             rxStr + ")");

                    if (dtrxdrg.Rows.Count > 0)
                    {
                        // Stops at the first qualifying row, so RecipientID is that row's
                        // PatientID even when the bill holds Rx lines for several patients.
                        foreach (DataRow dr1 in dtrxdrg.Rows)
                        {
                            try
                            {
                                if (dr1["control_class"].ToString().Trim() == "2" ||
                                    dr1["control_class"].ToString().Trim() == "3" ||
                                    dr1["control_class"].ToString().Trim() == "4" ||
                                    dr1["control_class"].ToString().Trim() == "5" ||
                                    dr1["control_class"].ToString().Trim() == "6")
                                {
                                    RecipientID = dr1["PatientID"].ToString().ToUpper().Trim();
                                    ShPopup = true;
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }

                    if (ShPopup)
                    {
                        var dg = new ControlledDrugWarning();
                        dg.PatientID = RecipientID;
                        dg.ShowDialog();

                        // The dialog is reopened until it returns a non-empty Pickingup_PatientID,
                        // so the sale cannot continue past this point without one.
                        while (dg.Pickingup_PatientID.Trim() == "")
                        {
                            dg.ShowDialog();
                            if (!(dg.Pickingup_PatientID.Trim() == "")) break;
                        }

                        Pickingup_Lname = dg.Pickingup_Lname.Trim();
                        Pickingup_Fname = dg.Pickingup_Fname.Trim();
                        Pickingup_IdQualifier = dg.Pickingup_IdQualifier.ToString().Trim();
                        Pickingup_PatientID = dg.Pickingup_PatientID.Trim();
                        Pickingup_Relationship = dg.Pickingup_Relationship.ToString().Trim();
                        Pickingup_Identifier = dg.Pickingup_Identifier.ToString().Trim();
                        SaveInPatient = dg.SaveInPatient;

                        // Also stores the pickup details on the patient's RX_Patient row, with the
                        // name written in upper case as "LAST,FIRST". Single quotes are removed
                        // from the names and the ID and doubled in the other fields.
                        if (SaveInPatient)
                        {
                            DB.GetData("update RX_Patient set Pickingup_ReceipentName='" + Pickingup_Lname.ToUpper()
                                          .Replace("'", "")
                                          .Trim()
                                       + "," + Pickingup_Fname.ToUpper().Replace("'", "").Trim()
                                       + "',Pickingup_IdQualifier='"
                                       +
                                       Pickingup_IdQualifier.ToString().Replace("'", "''")
                                           .Trim() + "',Pickingup_PatientID='" + Pickingup_PatientID.ToUpper()
                                           .Replace("'", "")
                                           .Trim()
                                       + "',Pickingup_Relationship='" +
                                       Pickingup_Relationship.ToString().Replace("'", "''").Trim()
                                       + "',Pickingup_Identifier='" + Pickingup_Identifier.ToString().Replace("'", "''").Trim()
                                       + "' where RecordID='" + RecipientID + "'");
                        }
                    }
                }
                else
                {
                    // This branch uses the fields set by the earlier ShowPopup call for the same
                    // sale and does not reopen the dialog.
                    var ShPopup = false;
                    var RecipientID = "";

                    // isnull(rxid,0)!=0 keeps the bill's non-Rx lines out of the lookup.
                    var dtrxdrg =
                        DB.GetData(
                            "select Control_Class,PName,PatientID from rxv_process where rxid in( select Rxid from pos_posdetail where posid='" +
                            BillNo + "' and isnull(rxid,0)!=0)");
                    if (dtrxdrg.Rows.Count > 0)
                    {
                        foreach (DataRow dr1 in dtrxdrg.Rows)
                        {
                            try
                            {
                                if (dr1["control_class"].ToString().Trim() == "2" ||
                                    dr1["control_class"].ToString().Trim() == "3" ||
                                    dr1["control_class"].ToString().Trim() == "4" ||
                                    dr1["control_class"].ToString().Trim() == "5" ||
                                    dr1["control_class"].ToString().Trim() == "6")
                                {
                                    RecipientID = dr1["PatientID"].ToString().ToUpper().Trim();
                                    ShPopup = true;
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }

                    if (ShPopup)
                    {
                        // BillNo is the POS record id that InsertPos produced in CashOK.
                        DB.GetData("update POS_Pos set Pickingup_Lname='" +
                                      Pickingup_Lname.ToUpper().Replace("'", "").Trim()
                                      + "',Pickingup_Fname='" + Pickingup_Fname.ToUpper().Replace("'", "").Trim()
                                      + "',Pickingup_IdQualifier='" + Pickingup_IdQualifier.ToString().Replace("'", "''").Trim()
                                      + "',Pickingup_PatientID='" + Pickingup_PatientID.ToUpper().Replace("'", "")
                                          .Trim()
                                      + "',Pickingup_Relationship='" + Pickingup_Relationship.ToString().Replace("'", "''").Trim()
                                      + "',Pickingup_Identifier='" + Pickingup_Identifier.ToString().Replace("'", "''").Trim() +
                                      "' where RecordId='" + BillNo + "'");

                        // SaveInPatient still holds the dialog's answer, so the patient row is
                        // written here as well as in the popup phase.
                        if (SaveInPatient)
                        {
                            DB.GetData("update RX_Patient set Pickingup_ReceipentName='" + Pickingup_Lname.ToUpper()
                                          .Replace("'", "")
                                          .Trim()
                                       + "," + Pickingup_Fname.ToUpper().Replace("'", "").Trim()
                                       + "',Pickingup_IdQualifier='"
                                       +
                                       Pickingup_IdQualifier.ToString().Replace("'", "''")
                                           .Trim() + "',Pickingup_PatientID='" + Pickingup_PatientID.ToUpper()
                                           .Replace("'", "")
                                           .Trim()
                                       + "',Pickingup_Relationship='" +
                                       Pickingup_Relationship.ToString().Replace("'", "''").Trim()
                                       + "',Pickingup_Identifier='" + Pickingup_Identifier.ToString().Replace("'", "''").Trim()
                                       + "' where RecordID='" + RecipientID + "'");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When RxStuckWorkFlowWarning is "1", lists the Rxs that RXP_GetWorkFlowStuckRx returns
        /// for RxID and shows them under the patient's name. Nothing is shown when the procedure
        /// returns no rows. RxID is placed inside an IN clause, so it can be a single id or a comma
        /// list. Errors are swallowed.
        /// </summary>
        private void GetPatientRxCountSummary(string RxID)
        {
            try
            {
                if (GlobalData.GlobalVariables.RxStuckWorkFlowWarning == "1")
                {
                    var stuckRxs = "";
                    var dtStuck = DB.GetData("RXP_GetWorkFlowStuckRx", "@RxID", RxID);
                    // Each row becomes "RxS   :   RxNo", and rows are joined by CRLF with no
                    // separator before the first.
                    foreach (DataRow dr in dtStuck.Rows)
                    {
                        if (stuckRxs.Trim() == "")
                        {
                            stuckRxs = dr["RxS"].ToString().Trim() + "   :   " + dr["RxNo"].ToString().Trim();
                        }
                        else
                        {
                            stuckRxs = stuckRxs + "\r\n" + dr["RxS"].ToString().Trim() + "   :   " +
                                       dr["RxNo"].ToString().Trim();
                        }
                    }

                    if (stuckRxs != "")
                    {
                        var dtPatient =
                            DB.GetData("select distinct PName from Rxv_Process_New where RecordID in (" + RxID + ")");
                        // Only the first name returned is shown, even if the ids cover more than
                        // one patient.
                        if (dtPatient.Rows.Count > 0)
                        {
                            Validation.v.MsgBox(dtPatient.Rows[0]["PName"].ToString().ToUpper().Trim() +
                                                " has below RXs Pending in Workflow\r\n" + stuckRxs);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles one cash tender of amtpaid. Order matters: charge-account confirmation and
        /// pickup collection come first, then the bill is created once, then the cash limit check,
        /// then SetAmount. Receipts and post-payment work run only when that tender leaves nothing
        /// remaining. A partial tender returns after SetAmount, and the next call skips bill
        /// creation because BillNumber is already set.
        /// </summary>
        private void CashOK(string amtpaid)
        {
            try
            {
                // The "Cash" argument is passed, but checkchargeacc does not read it.
                if (!checkchargeacc("Cash")) return;

                // Collects pickup details before the bill is inserted; AfterPaymentSettings later
                // stores them on the saved bill.
                ShowControlDrugWarning("", true);

                // "0" or empty means no POS record exists yet for this sale.
                if (BillNumber.Trim() == "0" || BillNumber.Trim() == "")
                {
                    if (!CheckMethCheckData()) return;
                    if (!GetPosData()) return;
                    try
                    {
                        // When SelectPatient is "1" and the bill has no Rx line, a patient can be
                        // picked for the sale. A blank or "0" choice leaves objPOSParent.PatientID
                        // unchanged. Errors in this step are ignored.
                        if (GlobalData.GlobalVariables.SelectPatient == "1")
                        {
                            var rx = false;
                            foreach (DataGridViewRow dr in dgvRecords.Rows)
                                if (dr.Cells["Department"].Value.ToString().Trim() == "Rx")
                                {
                                    rx = true;
                                    break;
                                }

                            if (!rx)
                            {
                                var sp = new SelectPatient();
                                LoadForm(sp);
                                if ((sp.PatientID != "") && (sp.PatientID != "0")) objPOSParent.PatientID = sp.PatientID;
                            }
                        }
                    }
                    catch
                    {
                    }

                    // InsertPos fills BillNumber by reference. On failure the tender is not
                    // applied and nothing is recorded.
                    if (!objPOSParent.InsertPos(objPOSParent, ref BillNumber, "CASH", 0, GlobalData.GlobalVariables.ComputerName, false))
                    {
                        Validation.v.MsgBox("Payment could not be saved..!!\r\nPlease try again");
                        return;
                    }
                }

                // The limit applies only when the setting is numeric and above zero; an amtpaid
                // above it needs a manager to verify through VerifyCredential. The bill created
                // above stays in place when verification fails, and the next tender reuses it.
                if (ClsGeneral.IsNumeric(GlobalData.GlobalVariables.MaxCashAmountAllowed))
                {
                    if ((Convert.ToDouble(amtpaid) > Convert.ToDouble(GlobalData.GlobalVariables.MaxCashAmountAllowed)) &&
                        (Convert.ToDouble(GlobalData.GlobalVariables.MaxCashAmountAllowed) > 0))
                    {
                        var vc = new VerifyCredential();
                        vc.resp = false;
                        ClsGeneral.FormSetting(vc);
                        vc.cmbManager.Focus();
                        vc.cmbManager.SelectAll();
                        vc.lblVerify_____________.Text = "Verify manager password to continue";
                        ClsGeneral.BackGroundPopup(vc);
                        // vc.resp is set false before the popup, so closing it without verifying
                        // counts as a refusal.
                        if (!vc.resp)
                        {
                            Validation.v.MsgBox("Choose other tender option to continue.");
                            txtItemSku.Focus();
                            txtItemSku.Select();
                            return;
                        }
                    }
                }

                // true lets SetAmount write the CASH row once the bill is covered.
                SetAmount(amtpaid, BillNumber, true);
                // Reads the label that SetAmount just updated; a remaining amount above zero ends
                // this call and waits for another tender.
                if (Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim()) <= 0)
                {
                    // With EsignBeforePayment set to "1" the signature is asked for here; with
                    // "0", AfterPaymentSettings asks for it after payment instead.
                    if (GlobalData.GlobalVariables.EsignBeforePayment.Trim() == "1")
                    {
                        try
                        {
                            ShowEsignPopup();
                        }
                        catch
                        {
                        }
                    }

                    try
                    {
                        // POS_Payment receives the form's sale state, including CashPaid and
                        // Balance, before it sends the purchase request and prints.
                        var rr = new POS_Payment();
                        rr.IDScan = IDScan;
                        rr.pediatricInd = pediatricInd;
                        rr.InquiryNo = InquiryNo;
                        rr.dtMethCheckPatient = dtMethCheckPatient;
                        rr.CashPaid = CashPaid;
                        rr.Balance = Balance;
                        rr.SendPurchaseRequestToMethCheck(BillNumber, "");

                        DataTable dtnew;
                        // Collects rx ids with a trailing comma, e.g. "101,102,". The query below
                        // appends " 0" so the list closes as "(101,102, 0)", and a bill with no Rx
                        // becomes "( 0)".
                        for (var i = 0; i < dgvRecords.Rows.Count; i++)
                        {
                            if (ClsGeneral.IsNumeric(dgvRecords.Rows[i].Cells["rxRecordID"].Value.ToString()))
                            {
                                rr.RxPatientEmailID = rr.RxPatientEmailID + dgvRecords.Rows[i].Cells["rxRecordID"].Value + ",";
                            }
                        }

                        dtnew =
                            DB.GetData(
                                "Select EmailID from rx_patient where SendBillingInfoAsMail='true' and recordID in(Select PatientID from rx_process where recordID in ( " +
                                rr.RxPatientEmailID + " 0) group by PatientID)");

                        // The same property is then reused for the e-mail list of patients flagged
                        // SendBillingInfoAsMail, also built with trailing commas.
                        rr.RxPatientEmailID = "";

                        for (var i = 0; i < dtnew.Rows.Count; i++)
                        {
                            rr.RxPatientEmailID = rr.RxPatientEmailID + dtnew.Rows[i]["EmailID"].ToString() + ",";
                        }

                        // When RegularRecPrintNo is set, it gives the number of receipts to print,
                        // and both branches below print that same count. An empty setting prints
                        // one receipt.
                        if (GlobalData.GlobalVariables.RegularRecPrintNo != "")
                        {
                            if (Convert.ToDouble(amtpaid) <= 0)
                            {
                                for (var i = 0;
                                    i < Convert.ToInt32(GlobalData.GlobalVariables.RegularRecPrintNo);
                                    i++)
                                {
                                    rr.GetBill(BillNumber, "SALES", thermalprinter, false);
                                }
                            }
                            else
                            {
                                for (var i = 0;
                                    i < Convert.ToInt32(GlobalData.GlobalVariables.RegularRecPrintNo);
                                    i++)
                                {
                                    rr.GetBill(BillNumber, "SALES", thermalprinter, false);
                                }
                            }
                        }
                        else
                        {
                            rr.GetBill(BillNumber, "SALES", thermalprinter, false);
                        }

                        // drop the cash 
                        try
                        {
                            // Drawer failures are ignored so they do not block the post-payment
                            // steps.
                            openGenericCashDrawer();
                        }
                        catch
                        {
                        }
                        // An exception anywhere above skips this line and the rest of the block
                        // and goes straight on to AfterPaymentSettings.
                        rr.Dispose();
                    }
                    catch
                    {
                    }

                    // An empty CCSignature means AfterPaymentSettings does not take the
                    // signed-receipt path.
                    AfterPaymentSettings(PaymentMaidMode, BillNumber, "");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxPOSForm", "CashOK", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Does the post-payment bookkeeping for the saved bill. It first stores pickup details
        /// through ShowControlDrugWarning and asks about counselling, then walks every grid row.
        /// Each line gets a ledger credit; Rx lines also get payment status, charge-account credit,
        /// dispense status, transactions and RxStatus; OneClick items with an OTCRecordID get an
        /// inventory debit. Afterwards it applies the e-signature or asks for one, shows the change
        /// due from Balance and clears the form with BlankControl.
        /// </summary>
        private void AfterPaymentSettings(string PayMaidMode, string BillNo, string CCSignature)
        {
            try
            {
                var cnt = 0;
                var PayID = "";
                var PatientCounsellingvalue = "";
                var RxFound = false;
                ShowControlDrugWarning(BillNo, false);
                // PatientCounsellingvalue stays "" when the warning is off or no RX line exists,
                // and that empty string is what rx_process.PatientCounseling receives.
                if (GlobalData.GlobalVariables.PatientCounsellingWarning == "1")
                {
                    foreach (DataGridViewRow dr in dgvRecords.Rows)
                    {
                        if (dr.Cells["Department"].Value.ToString().Trim().ToUpper() == "RX")
                        {
                            RxFound = true;
                            break;
                        }
                    }

                    if (RxFound)
                    {
                        var pcp = new PatientCounsellingPopup();
                        pcp.btnYes.Focus();
                        pcp.btnYes.Select();
                        pcp.ShowDialog();
                        if (pcp.result.ToLower().Trim() == "yes")
                            PatientCounsellingvalue = "1";
                        else
                            PatientCounsellingvalue = "0";
                    }
                }

                // Each statement for a row is sent separately, so a failure partway through leaves
                // that row's earlier writes in place. The error is logged and shown, and the loop
                // goes on with the next row.
                foreach (DataGridViewRow dr in dgvRecords.Rows)
                {
                    try
                    {
                        // Debit is fixed at 0.00, and the credit is the row's Total with "$" and
                        // spaces removed, e.g. "$ 12.50" gives "12.50".
                        DB.GetData(
                            "insert into POS_CashLedger(Itemdesc,BillNo,ItemNo,[Description],Debit,Credit,CreatedDate,CreatedBy,PaymentModeDesc)  values('" +
                            dr.Cells["Description"].Value.ToString().Replace("'", "''")
                            + "'," + BillNo + ",'" + dr.Cells["RxRecordID"].Value + "',1,'0.00','" +
                            dr.Cells["Total"].Value.ToString().Replace("$", "").Replace("'", "''").Replace(" ", "").Trim() +
                            "','" + ClsDate.ServerDateTime() + "'," +
                            Convert.ToInt32(GlobalData.GlobalVariables.UserRID) + ",'" + PayMaidMode + "')");

                        // Department is upper-cased here, so "Rx" and "RX" both count, unlike the
                        // case-sensitive check in checkchargeacc.
                        if (dr.Cells["Department"].Value.ToString().Trim().ToUpper() == "RX")
                        {
                            DB.GetData(
                                "update rx_process set nimblerx=0,RavkooUpload=0,PatientCounseling='" +
                                PatientCounsellingvalue + "', paymentstatus=1, paymentAmt= " +
                                dr.Cells["Total"].Value.ToString().Replace("$", "").Replace(" ", "").Trim() +
                                ", PaymentDesc = 'BillNo:" + BillNo + "' " + " where RecordID = " +
                                Convert.ToInt64(dr.Cells["RxRecordID"].Value.ToString()));

                            // Only Rx lines with an open charge-account entry (not returned;
                            // transtype 0, 1 or null) are credited to the patient's account. This
                            // happens only when the patient share is above zero and the mode text
                            // does not contain "chargeaccount".
                            try
                            {
                                var dtitemchecked =
                                    DB.GetData(
                                        "Select * from RX_ChargeAccTransaction where isnull(IsReturned,0) = 0 and isnull(transtype,0) in (1,0) and rxid = " +
                                        dr.Cells["RxRecordID"].Value);
                                if (dtitemchecked.Rows.Count > 0)
                                {
                                    // PatPaid is the full total for an Rx with insuranceplanid 0
                                    // and the copay otherwise.
                                    var dtRxpofromAcc =
                                        DB.GetData(
                                            "select case insuranceplanid when 0 then total else Copay end PatPaid,RecordID,RxPrintID,PatientID from RX_Process where RecordID=" +
                                            dr.Cells["RxRecordID"].Value);
                                    if (dtRxpofromAcc.Rows.Count > 0)
                                    {
                                        if ((Convert.ToDouble(dtRxpofromAcc.Rows[0]["PatPaid"].ToString().Trim()) > 0) &&
                                            (!PayMaidMode.ToLower().Contains("ChargeAccount".ToLower())))
                                        {
                                            var ptID = dtRxpofromAcc.Rows[0]["PatientID"].ToString().Trim();

                                            // Builds an AccReceivable credit of PatPaid for the
                                            // patient; PayRemark "BillNo|RxRecordID" ties it to
                                            // this bill and Rx.
                                            var aso = new AccReceivable();
                                            aso.RxID_Adjusted = "11111111111111";
                                            aso.RxIDsTotalAdustedAmt = "";
                                            aso.AmountUnAdjusted = "0";
                                            aso.AmountCredited = dtRxpofromAcc.Rows[0]["PatPaid"].ToString().Trim();
                                            aso.Perticular = "POS BillNo : " + BillNo + ", RxNo : "
                                                             + dtRxpofromAcc.Rows[0]["RxPrintID"].ToString().Trim()
                                                             + ", " + PayMaidMode;
                                            aso.PatientId = ptID;
                                            aso.PayRemark = BillNo + "|" + dr.Cells["RxRecordID"].Value.ToString();
                                            aso.PayDate = GlobalData.GlobalVariables.CurrentDate.ToString();
                                            aso.Paymode = "CASH";

                                            // The tender type is found by case-insensitive
                                            // substring, and the first match wins in this order:
                                            // cheque, credit card forms including "cc", bad debt,
                                            // Terminal2, Virtual Terminal. Anything else stays
                                            // CASH, as for " CASH: 30, CNG: -5,".
                                            if (PayMaidMode.Trim().ToLower().Contains("CHEQUE".ToLower()))
                                                aso.Paymode = "Cheque";
                                            else if ((PayMaidMode.Trim().ToLower().Contains("CREDIT CARD".ToLower())) ||
                                                     (PayMaidMode.Trim().ToLower().Contains("CREDITCARD".ToLower())) ||
                                                     PayMaidMode.Trim().ToLower().Contains("CC".ToLower()))
                                                aso.Paymode = "CreditCard";
                                            else if (PayMaidMode.Trim().ToLower().Contains("BAD DEBT".ToLower()))
                                                aso.Paymode = "BadDebt";
                                            else if (PayMaidMode.Trim().ToLower().Contains("Terminal2".ToLower()))
                                            {
                                                aso.Paymode = "Terminal2";
                                            }
                                            else if (PayMaidMode.Trim().ToLower().Contains("Virtual Terminal".ToLower()))
                                            {
                                                aso.Paymode = "Virtual Terminal";
                                            }

                                            aso.BillingID = "0";
                                            // Takes the first active billing record in
                                            // isnull(IsPrimary,0) order, or "0" when the patient
                                            // has none.
                                            var dtbilling =
                                                DB.GetData(
                                                    "select RecordID from rx_billing where PatientID='" + ptID +
                                                    "' and Status=1 order by isnull(IsPrimary,0)");
                                            if (dtbilling.Rows.Count > 0)
                                            {
                                                aso.BillingID = dtbilling.Rows[0]["RecordID"].ToString().Trim();
                                            }

                                            aso.CreatedBy = GlobalData.GlobalVariables.UserRID;
                                            aso.CreditCardTransInfo = "";
                                            aso.CCRouteID = "";
                                            aso.Patientpayment(aso, "", GlobalData.GlobalVariables.RPH_RecordID);
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }

                            // Read after the payment update above but before the dispense updates
                            // below, so dispense_status is the value from before pickup.
                            var dtrow = DB.GetData("Select r.*,p.delivery from Rx_Process r left join rx_patient P on p.recordid = r.patientid where r.recordid=" +
                                                   dr.Cells["RxRecordID"].Value);
                            // OnDelivery is compared exactly, ignoring case; it writes an
                            // On-Delivery transaction (TransID 35) and sets dispense_status 3.
                            // Otherwise, only an Rx whose current dispense_status is 2, 4, 5, 9 or
                            // 10 is marked picked up with status 1, and any other status is left
                            // as is.
                            if (PayMaidMode.ToLower().Trim() == "OnDelivery".ToLower().Trim())
                            {
                                DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" +
                                    GlobalData.GlobalVariables.RPH_RecordID + "',35," + dr.Cells["RxRecordID"].Value +
                                    ",'On-Delivery','" + ClsDate.ServerDateTime() + "'," +
                                    GlobalData.GlobalVariables.UserRID + ");" +
                                    "  update rx_process set dispense_status = '3',PickupDate=getdate() where RecordID=" +
                                    dr.Cells["RxRecordID"].Value + "");
                            }
                            else
                            {
                                if (ClsGeneral.GetDataField(dtrow, "dispense_status") == "4" ||
                                    ClsGeneral.GetDataField(dtrow, "dispense_status") == "5" ||
                                    ClsGeneral.GetDataField(dtrow, "dispense_status") == "9" ||
                                    ClsGeneral.GetDataField(dtrow, "dispense_status") == "2" ||
                                    ClsGeneral.GetDataField(dtrow, "dispense_status") == "10")
                                {

                                    DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" +
                                        GlobalData.GlobalVariables.RPH_RecordID + "',35," + dr.Cells["RxRecordID"].Value +
                                        ",'PickedUp','" + ClsDate.ServerDateTime() + "'," +
                                        GlobalData.GlobalVariables.UserRID + "); " +
                                        " update rx_process set dispense_status = '1',PickupDate=getdate() where RecordID=" +
                                        dr.Cells["RxRecordID"].Value + "");
                                }
                            }

                            // This comparison is exact and case-sensitive, unlike the substring
                            // check above, so only the literal "ChargeAccount" skips the bill
                            // transaction and the RxStatus change.
                            if (PayMaidMode != "ChargeAccount")
                            {
                                DB.GetData(
                                    " Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy)values('" +
                                    GlobalData.GlobalVariables.RPH_RecordID + "',34," +
                                    dr.Cells["RxRecordID"].Value + ",'Bill No " + BillNo + "','" +
                                    ClsDate.ServerDateTime() + "','" + GlobalData.GlobalVariables.UserRID +
                                    "')");

                                // Sets RxStatus 1 for an Rx with InsurancePlanID "0" and 5 for any
                                // other.
                                if (ClsGeneral.GetDataField(dtrow, "InsurancePlanID") == "0")
                                {
                                    DB.GetData("update rx_process set RxStatus='1' where RecordID=" +
                                               Convert.ToInt64(dr.Cells["RxRecordID"].Value.ToString()));
                                }
                                else
                                {
                                    DB.GetData("update rx_process set RxStatus='5' where RecordID=" +

                                               Convert.ToInt64(dr.Cells["RxRecordID"].Value.ToString()));
                                }
                            }

                            // PayID collects Rx ids for the e-sign step, e.g. "101,102,". cnt
                            // counts Rx rows, so a bill with no Rx skips the e-sign handling.
                            PayID = PayID + dr.Cells["RxRecordID"].Value + ",";
                            if (PayID == ",") PayID = "";
                            cnt++;
                        }
                        else
                        {
                            // Non-Rx rows touch inventory only for the OneClick category with a
                            // non-empty OTCRecordID; other rows get only the ledger entry.
                            if (dr.Cells["category"].Value.ToString().ToLower() == "oneclick" &&
                                dr.Cells["OTCRecordID"].Value.ToString() != "")
                            {
                                DB.GetData("INSERT INTO POS_InventoryUpdate([Type],ItemID,QtyCredited,QtyDebited,RefRecordID,CreatedBy,CreatedDate,ModifiedDate,PurchaseDate,Particular) VALUES ('Dispensed','" +
                                    dr.Cells["OTCRecordID"].Value + "','0','" + dr.Cells["Qty"].Value +
                                    "',  '" + BillNo + "','" + Convert.ToInt32(GlobalData.GlobalVariables.UserRID) +
                                    "',getdate(),getdate(),getdate(),'Bill No :- " + BillNo + "  " +
                                    dr.Cells["Description"].Value.ToString().Replace("'", "''").Trim() +
                                    "') ");


                                // Called with the same OTCRecordID right after its debit row is
                                // inserted.
                                DB.GetData("POSP_UpdateQTYInHand", "@ItemID", dr.Cells["OTCRecordID"].Value);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("POS Form", "AfterPaymentSettings", ex.Message, ex);
                        Validation.v.MsgBox(ex.Message);
                    }
                }

                if (cnt > 0)
                {
                    if (PayID != "")
                    {
                        // Drops the trailing comma so Split yields only real ids; empty entries
                        // are still skipped below.
                        PayID = PayID.Substring(0, PayID.Length - 1);
                    }

                    // A non-empty CCSignature stores that image on each Rx along with an Esigned
                    // transaction (TransID 33). An error outside the per-Rx loop falls back to
                    // ShowEsignPopup. Without a signature, the popup is shown only when
                    // EsignBeforePayment is "0", since "1" already asked before payment in CashOK.
                    if (CCSignature.Trim() != "")
                        try
                        {
                            var Rxs = PayID.Split(Convert.ToChar(",")); // this contains all rxs in pos

                            for (var i = 0; i < Rxs.Length; i++)
                            {
                                try
                                {
                                    if (Rxs[i] == null) continue;
                                    if (Rxs[i].ToString().Trim() == "") continue;

                                    // Follows the same split as the payment loop: OnDelivery sets
                                    // dispense_status 3 and any other mode sets 1, both with
                                    // IsEsigned=1 and the signature image.
                                    if (PayMaidMode.ToLower().Trim() == "OnDelivery".ToLower().Trim())
                                    {
                                        DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" +
                                            GlobalData.GlobalVariables.RPH_RecordID + "',33,"
                                            + Convert.ToInt64(Rxs[i].ToString()) + ",'Esigned','" +
                                            GlobalData.GlobalVariables.CurrentDate + "','" + GlobalData.GlobalVariables.UserRID +
                                            "');  " +
                                            " update Rx_Process set dispense_status = '3',EsignImage='" +
                                            CCSignature.Trim() + "',IsEsigned=1,PickupDate= '" + GlobalData.GlobalVariables.CurrentDateTime +
                                            "'  where RecordId=" +
                                            Convert.ToInt64(Rxs[i].ToString()) + "");
                                    }
                                    else
                                    {
                                        DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" +
                                            GlobalData.GlobalVariables.RPH_RecordID + "',33,"
                                            + Convert.ToInt64(Rxs[i].ToString()) + ",'Esigned','" +
                                            GlobalData.GlobalVariables.CurrentDate + "','" + GlobalData.GlobalVariables.UserRID +
                                            "');  " +
                                            " update Rx_Process set dispense_status = '1',EsignImage='" +
                                            CCSignature.Trim() + "',IsEsigned=1,PickupDate= '" + GlobalData.GlobalVariables.CurrentDateTime +
                                            "'  where RecordId=" +
                                            Convert.ToInt64(Rxs[i].ToString()) + "");
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        catch
                        {
                            ShowEsignPopup();
                        }
                    else
                        // if request for esign is after payment button
                        if (GlobalData.GlobalVariables.EsignBeforePayment.Trim() ==
                            "0")
                    {
                        ShowEsignPopup();
                    }

                    try
                    {
                        // Balance is negative when more was tendered than owed; a Balance of -5
                        // shows "Change Due = 5.00".
                        if (Balance < 0)
                        {
                            var cp = new ChangePopUp();
                            cp.label1.Text = "Change Due = " +
                                             string.Format("{0:0.00}",
                                                 decimal.Parse((Balance*-1).ToString()));
                            cp.ShowDialog();
                        }
                    }
                    catch
                    {
                    }

                    // Runs only after every row and popup has been handled.
                    BlankControl();
                }
                else
                {
                    try
                    {
                        // A bill with no Rx line skips the e-sign steps but still shows the change
                        // due and clears the form.
                        if (Balance < 0)
                        {
                            var cp = new ChangePopUp();
                            cp.label1.Text = "Change Due = " +
                                             string.Format("{0:0.00}",
                                                 decimal.Parse((Balance*-1).ToString()));
                            cp.ShowDialog();
                        }
                    }
                    catch
                    {
                    }

                    BlankControl();
                }
            }
            catch
            {
            }
        }
    }
}
