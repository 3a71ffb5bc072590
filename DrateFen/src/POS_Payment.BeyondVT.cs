/*
 * Runs keyed credit-card sales and refunds for the POS payment form and reports returns and voids
 * of meth-check items. The sale path validates the card fields and charges through BeyondVTcs; the
 * refund path charges back through EverywareAPI. After approval, either the charge-account mode
 * stores results in the ChargeAcc fields and closes the form, or the code writes a pos_payment
 * row, sends meth-check data, prints merchant copies and updates the amounts. The sale stores its
 * reference in the TroutD column, and the refund later reads it back by bill number. Key-press
 * handlers move focus from one card field to the next, and SqlLiteral escapes values for the
 * concatenated SQL.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using System.Management;
using CrystalDecisions.Shared;
using DrateFen.POS;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using System.Xml;
using hlslib;
using DrateFen.Utils;

namespace DrateFen
{
    public partial class POS_Payment : Form
    {
        /// <summary>
        /// Sale flow: guard checks, then field validation, then the gateway call, then either the
        /// charge-account hand-off or bill creation, storage, printing and settlement. Every early
        /// return before the try block leaves locktransaction untouched. Returns inside the try
        /// block still pass through the finally block, which clears the lock.
        /// </summary>
        public void ProcessCCBeyondVT()
        {
            pictureBox2.Visible = false;
            // A sale that is already running sets locktransaction, so a second click or Enter
            // press is ignored until the finally block clears it.
            if (locktransaction) return;
            // Clears the charge-account outputs first, so values left from an earlier attempt are
            // not read as this attempt's result.
            ChargeAccPayAmount = "";
            ChargeAccTransInfo = "";
            ChargeAccCardNo = "";
            ChargeAccTransSuccess = false;
            if (IsBatchOpen() == false)
            {
                Validation.v.MsgBox("Current Batch has been closed, \r\n\r\nPlease close the POS and login again..!!");
                txtCard.Text = "";
                txtCard.Focus(); txtCard.Select();
                return;
            }
            if (IsChargeAccPayment == false)
            {
                // Applies only when this is not a charge-account payment. A false result ends the
                // sale without any message from this method.
                if (checkchargeacc("BeyondVT") == false)
                {
                    return;
                }
            }
            // by stays empty and is stored as the PCUser column of the payment row.
            string by = "";
            if (ClsGeneral.IsNumeric(txtCCAmt.Text) == false)
            {
                Validation.v.MsgBox("Invalid Amount..!!");
                txtCard.Text = "";
                txtCCAmt.Focus(); txtCCAmt.Select();
                return;
            }
            // Normalises the amount to two decimals after the numeric check, for example "12.5"
            // becomes "12.50". This formatted text is what the gateway receives and what is
            // stored.
            txtCCAmt.Text = string.Format( "{0:0.00}", Convert.ToDecimal(txtCCAmt.Text));
            // Card number, CVV and expiry must each be non-empty and pass ClsGeneral.IsNumeric.
            // The phone only has to be non-empty. Name, street, zip and email are sent as typed.
            if (txtCard.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid Card No.");
                txtCard.Focus(); txtCard.SelectAll(); return;
            }
            else if (ClsGeneral.IsNumeric(txtCard.Text.Trim()) == false)
            {
                Validation.v.MsgBox("Invalid Card No.");
                txtCard.Focus(); txtCard.SelectAll(); return;
            }
            if (txtCVV.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid CVV.");
                txtCVV.Focus(); txtCVV.SelectAll(); return;
            }
            else if (ClsGeneral.IsNumeric(txtCVV.Text.Trim()) == false)
            {
                Validation.v.MsgBox("Invalid CVV.");
                txtCVV.Focus(); txtCVV.SelectAll(); return;
            }
            if (txtExpDate.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid Exp Date.");
                txtExpDate.Focus(); txtExpDate.SelectAll(); return;
            }
            else if (ClsGeneral.IsNumeric(txtExpDate.Text.Trim()) == false)
            {
                Validation.v.MsgBox("Invalid Exp Date.");
                txtExpDate.Focus(); txtExpDate.SelectAll(); return;
            }
            if (txtCCPhone.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid Phone Number.");
                txtCCPhone.Focus(); txtCCPhone.SelectAll(); return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Set only after validation passes, so a rejected form never holds the lock.
                locktransaction = true;

                try
                {
                    // A fresh unique integer becomes this sale's reference. It is sent to the
                    // gateway and later stored as RefNO (the TroutD column) and as custnum.
                    string eBTVTrefNo = ClsGeneral.GenerateUniqueIntegerID().ToString();
                    string resultattar = "";
                    string RefNO = "";
                    string RetRefNumber = "";
                    string CardNumber = "";
                    string amount = txtCCAmt.Text.Trim();
                    string custnum = "";
                    string ticketNumber = "";
                    string transtype = "";
                    bool issuccess = false;
                    // pictureBox2 is shown while the gateway call runs and is hidden again on the
                    // approved, declined and exception paths.
                    pictureBox2.Visible = true;
                    RetRefNumber = "";
                    // call BeyondVT service here
                    BeyondVTcs bvt = new BeyondVTcs();
                    // Returns true on approval. Through ref it fills resultattar with the gateway
                    // response text and RetRefNumber with the gateway's reference. txtCCName is
                    // passed as the cardholder name.
                    issuccess=bvt.SaleRequestToBeyondVT(eBTVTrefNo, BillNumber, txtCCName.Text.Trim(), txtCCStreet.Text.Trim(), "", "", "", txtCCZip.Text.Trim(), txtCCEmail.Text.Trim(), txtCCPhone.Text.Trim(), txtCard.Text.Trim(), txtExpDate.Text.Trim(), txtCVV.Text.Trim(), txtCCAmt.Text.Trim(), ref resultattar, ref RetRefNumber);
                    if (issuccess)
                    {
                        pictureBox2.Visible = false;

                        RefNO = eBTVTrefNo;
                        custnum = eBTVTrefNo;
                        // Keeps only the last four digits behind seven asterisks. For example,
                        // 4111111111111111 becomes *******1111. A number of four digits or fewer
                        // is kept whole.
                        CardNumber = txtCard.Text.Trim().Replace("'", "");
                        CardNumber = CardNumber.Length > 4 ? "*******" + CardNumber.Substring(CardNumber.Length - 4) : CardNumber;
                        amount = txtCCAmt.Text.Trim().Replace("'", "");
                        transtype = txtCCName.Text.Trim().Replace("'", "");
                        string issuneraddress = "";
                        string printedtext1 = "";
                        // Reads the pharmacy name, a one-line address and a phone/fax line for the
                        // receipt header. Only the first returned row is used, and with no rows
                        // the header stays empty.
                        DataTable dtPharmacy2 = DB.GetData("SELECT  r.Name as 'Name',r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address',"+
                       "'Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ");
                        if (dtPharmacy2.Rows.Count > 0)
                        {
                            issuneraddress = "\r\n";
                            issuneraddress += "\t" + dtPharmacy2.Rows[0]["Name"].ToString().ToUpper().Trim();
                            issuneraddress += "\r\n   " + dtPharmacy2.Rows[0]["Address"].ToString().ToUpper().Trim();
                            issuneraddress += "\r\n      " + dtPharmacy2.Rows[0]["City"].ToString().ToUpper().Trim();
                            issuneraddress += "\r\n";
                            // The date prints like "Mon Jan 6 2025      14:05:09 PM", using a
                            // 24-hour hour followed by the AM/PM designator.
                            issuneraddress += "   Sales : " + GlobalData.GlobalVariables.Rph + "\r\n   Date : " + GlobalData.GlobalVariables.CurrentDate.ToString("ddd MMM d yyyy      HH:mm:ss tt");
                            issuneraddress += "\r\n\r\n";
                            issuneraddress += "\tCard Processor/Issuer Response".ToUpper();
                            issuneraddress += "\r\n\r\n   Trans Ref No :          " + eBTVTrefNo;
                            // CardNumber is already masked here, so this takes its last four
                            // characters again. For example, *******1111 prints as *******1111.
                            if (CardNumber.Trim().Length > 4) issuneraddress += "\r\n   Card         :          *******" + CardNumber.Substring(CardNumber.Length - 4);
                            issuneraddress += "\r\n   Amount       :          " + amount;
                            issuneraddress += "\r\n\r\n";
                            // The raw gateway response is appended below the header after passing
                            // through stringNewLine (with 20) and formatDescription.
                            issuneraddress += formatDescription(stringNewLine(resultattar, 20));
                        }
                        // In charge-account mode nothing is written to pos_payment and no bill is
                        // created. The outcome stays in the ChargeAcc fields and the form closes.
                        if (IsChargeAccPayment == true)
                        {
                            try
                            {
                                ChargeAccTransSuccess = true;
                                ChargeAccCCRouteID = RefNO;
                                ChargeAccPayAmount = amount.ToString().Trim();
                                ChargeAccTransInfo = CardNumber + "|" + printedtext1;
                                ChargeAccCardNo = CardNumber;
                                string esign = "";
                                // Falls back to the global POS printer when no thermal printer has
                                // been chosen on this form.
                                if (thermalprinter == "") { thermalprinter = GlobalData.GlobalVariables.POSPrinter; }
                                if (printedtext1.Trim() != "") resultattar = printedtext1;
                                ChargeAccCCStr = issuneraddress;
                                ChargeAccCCResponse = resultattar;
                                if (GlobalData.GlobalVariables.ChgAccCCRecPrintNo != "")
                                {
                                    // ChgAccCCRecPrintNo sets the number of merchant copies: "0"
                                    // prints none and "2" prints two. Non-numeric text throws, and
                                    // the catch below logs it and closes the form.
                                    for (int g = 0; g < Convert.ToInt32(GlobalData.GlobalVariables.ChgAccCCRecPrintNo); g++)
                                    {
                                        if(esign.Trim() != "") Print(issuneraddress + "\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ", thermalprinter, "arial", 8, esign);
                                        else Print(issuneraddress + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t   *** Merchant Copy ***", thermalprinter, "arial", 8, esign);
                                    }
                                }
                                else
                                {
                                    // With no print-count setting, exactly one merchant copy is
                                    // printed.
                                    if (esign.Trim() != "") Print(issuneraddress + "\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ", thermalprinter, "arial", 8, esign);
                                    else Print(issuneraddress + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t   *** Merchant Copy ***", thermalprinter, "arial", 8, esign);
                                }
                                Close();
                                return;
                            }
                            catch (Exception ex)
                            {
                                Errorlog.WriteError("POS_Payment", "ProcessCCBeyondVT", ex.Message, ex);
                                Close();
                                return;
                            }
                        }




                        // A bill number of "0" or empty means no bill exists yet. InsertPos
                        // creates one and writes the new number back into BillNumber through ref
                        // before the payment row refers to it.
                        if (BillNumber.Trim() == "0" || BillNumber.Trim() == "")
                        {
                            if (obj_Parent.InsertPos(obj_Parent, ref BillNumber, "BeyondVT", 0, GlobalData.GlobalVariables.ComputerName, false) == false)
                            {
                                Validation.v.MsgBox("Bill could not be Generated..!!\r\nPlease try again");
                                txtCard.Text = ""; txtCard.Focus(); txtCard.Select();
                                // This return happens after the charge was approved, and it skips
                                // storing the payment.
                                return;
                            }
                            ShowAddNotesPopupInbill(BillNumber.Trim());
                        }
                        // Single quotes in the name are doubled before it is passed to
                        // GetCCSignature. The result is stored in CCEsignImage and decides which
                        // receipt layout prints.
                        string esignimage = GetCCSignature(txtCCName.Text.Replace("'", "''"), amount, "BeyondVT", RefNO);
                        if (printedtext1.Trim() != "") resultattar = printedtext1;
                        // Stores the approved sale. RequestXML holds the gateway reference and
                        // ResponseXML holds the response text. TroutD holds the local reference,
                        // which the refund path reads back by bill number. CardType stays empty
                        // when objissuer is "UnKn".
                        DB.GetData("Insert into pos_payment (ComputerName,[POSID],CCEsignImage,TicketNumber,[PaymentType],PCUser,Card,[Amount],[RequestXML],[ResponseXML],[TroutD],[RefNumber],CreatedBy,CardHolderName,CardType ) values('" + SqlLiteral(GlobalData.GlobalVariables.ComputerName) + "','" + SqlLiteral(BillNumber) + "','" + SqlLiteral(esignimage) + "','" + SqlLiteral(ticketNumber) + "','BeyondVT','" + SqlLiteral(by) + "','" + SqlLiteral(CardNumber) + "','" + SqlLiteral(amount) + "','" + SqlLiteral(RetRefNumber) + "','" + SqlLiteral(resultattar) + "','" + SqlLiteral(RefNO) + "','" + SqlLiteral(custnum) + "','" + SqlLiteral(GlobalData.GlobalVariables.UserRID.ToString()) + "','" + SqlLiteral(txtCCName.Text) + "','" + SqlLiteral(objissuer == "UnKn" ? "" : objissuer) + "')");
                        SendPurchaseRequestToMethCheck(BillNumber.Trim(), esignimage);

                        // Passes the charged amount and the payment-type label to SetAmount; the
                        // last argument is true here and false in the refund path.
                        SetAmount(lbltype.Text, amount.ToString().Trim(), "0", true);
                        // CCRecPrintNo sets the copy count the same way as the charge-account
                        // setting. An empty setting prints one copy marked APPROVED.
                        if (GlobalData.GlobalVariables.CCRecPrintNo != "")
                        {
                            for (int g = 0; g < Convert.ToInt32(GlobalData.GlobalVariables.CCRecPrintNo); g++)
                            {
                                // With a signature image, the receipt ends at "Sign : " and the
                                // image is passed to Print. Without one, a dotted signature line
                                // is printed instead.
                                if (esignimage.Trim() != "") Print(issuneraddress + "\r\n\r\n\t   *** APPROVED ***\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ", thermalprinter, "arial", 8, esignimage);
                                else Print(issuneraddress + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t   *** APPROVED ***\r\n\r\n\t   *** Merchant Copy ***", thermalprinter, "arial", 8, esignimage);
                            }
                        }
                        else
                        {
                            if (esignimage.Trim() != "") Print(issuneraddress + "\r\n\r\n\t   *** APPROVED ***\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ", thermalprinter, "arial", 8, esignimage);
                            else Print(issuneraddress + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t   *** APPROVED ***\r\n\r\n\t   *** Merchant Copy ***", thermalprinter, "arial", 8, esignimage);
                        }
                        // Builds a running list of tenders, for example " BeyondVT: 25.00," is
                        // added for each approved charge on the bill.
                        PaymentMaidMode += " BeyondVT: " + amount + ",";
                        // The remaining balance is read back from the label after the "$" is
                        // removed. At zero or below, the sales receipt prints, the bill is marked
                        // paid and the form closes.
                        if (Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim()) <= 0)
                        {
                            if (GlobalData.GlobalVariables.RegularRecPrintNo != "")
                            { for (int g = 0; g < Convert.ToInt32(GlobalData.GlobalVariables.RegularRecPrintNo); g++) { GetBill(BillNumber, "SALES", thermalprinter, false); } }
                            else GetBill(BillNumber, "SALES", thermalprinter, false);
                            IspaymentMaid = 1; Close();
                        }
                        // Reset runs even after Close, so the card fields are prepared for a
                        // further tender when a balance remains.
                        Reset("BeyondVT");
                    }
                    else
                    {
                        // A decline with response text shows that text in an IngenicoResponse
                        // popup. Otherwise a generic failure message is shown.
                        if (resultattar != "")
                        {
                            IngenicoResponse pp = new IngenicoResponse();
                            pp.print.Text = resultattar;
                            ClsGeneral.MDIFormSetting(pp);
                            pp.BringToFront();
                            ClsGeneral.BackGroundPopup(pp);
                        }
                        else
                        {
                            MessageShow("Transaction Failed", "BeyondVT", "");
                        }
                        pictureBox2.Visible = false;
                        btnCCOk.Focus();btnCCOk.Select();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Arrow;
                    MessageShow("Transaction Failed\r\n\r\n" + ex.Message, "BeyondVT", "");
                    txtCard.Text = "";
                    txtExpDate.Text = "";
                    txtCVV.Text = "";
                    txtCCStreet.Text = "";
                    txtCCZip.Text = "";
                    pictureBox2.Visible = false;
                    txtCard.Focus(); txtCard.Select();
                    return;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS_Payment", "ProcessCCPax", ex.Message, ex);
                Validation.v.MsgBox(ex.Message); txtCard.Text = "";
                this.Cursor = Cursors.Arrow;
                txtCard.Focus(); txtCard.Select();
            }
            finally
            {
                // Always releases the re-entry guard and restores the cursor, including after the
                // returns inside the try block.
                locktransaction = false;
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Refund flow for a returned bill. It looks up the original sale reference, refunds
        /// through EverywareAPI, then hands off in charge-account mode or stores a CCReturned row,
        /// reports meth-check returns, prints, opens the drawer and closes the form.
        /// </summary>
        public void ProcessReturnCCBeyondVT()
        {
            pictureBox2.Visible = false;
            if (locktransaction) return;
            // With a Verifone swiper configured but the pin pad not initialised, the refund is
            // refused and the card tender is switched back through SetCardAgain("cash").
            if (IsVerifoneSwiper && IsPinPadInit == false)
            {
                Validation.v.MsgBox("Device could not be initialized..!!");
                SetCardAgain("cash");
                SetCardAgain("cash");
                return;
            }
            if (IsBatchOpen() == false)
            {
                Validation.v.MsgBox("Current Batch has been closed, \r\n\r\nPlease close the POS and login again..!!");
                txtCard.Text = "";
                txtCard.Focus(); txtCard.Select();
                return;
            }
            if (IsChargeAccPayment == false)
            {
                // Outside charge-account mode, checkchargeaccReturnItemCase must accept the
                // "Credit Card" return against the items in ReturnDGV, or the method stops.
                if (checkchargeaccReturnItemCase("Credit Card", ReturnDGV) == false)
                {
                    return;
                }
            }
            if (ClsGeneral.IsNumeric(txtCCAmt.Text) == false)
            {
                Validation.v.MsgBox("Invalid Amount..!!");
                txtCard.Text = "";
                txtCCAmt.Focus(); txtCCAmt.Select();
                return;
            }
            // Returns must refund the full amount due. For example, with 20.00 due and 15.00
            // entered the difference is 5, so the refund is rejected.
            if ((Convert.ToDecimal(lblPayAmount.Text.Replace("$", "").Trim()) - Convert.ToDecimal(txtCCAmt.Text)) != 0)
            {
                Validation.v.MsgBox("Invalid Amount..!!\r\n\r\n Partial Payment is not allowed in case of 'Return' item ");
                txtCard.Text = "";
                txtCard.Focus(); txtCard.Select();
                return;
            }
            if (txtCCAmt.Visible && txtCCAmt.Enabled)
            {
                if (ClsGeneral.IsNumeric(txtCCAmt.Text) == false)
                {
                    Validation.v.MsgBox("Invalid Amount..!!");
                    txtCard.Text = "";
                    txtCCAmt.Focus(); txtCCAmt.Select();
                    return;
                }
            }
            txtCCAmt.Text = string.Format( "{0:0.00}", Convert.ToDecimal(txtCCAmt.Text));
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string resultattar = "";
                string RefNO = "";
                string CardNumber = "";
                string amount = txtCCAmt.Text.Trim();
                string custnum = "";
                string transtype = "";
                pictureBox2.Visible = true;
                string RefNoToBveRef = "";
                try
                {
                    // The first pos_payment row for the returned bill supplies TroutD, which is
                    // the reference stored when that bill was charged. Lookup errors are ignored.
                    DataTable dta = DB.GetData("select * from  pos_payment where posid='" + SqlLiteral(ReturnedBillNumber) + "'");
                    if (dta.Rows.Count > 0)
                    {
                        RefNoToBveRef = dta.Rows[0]["TroutD"].ToString().Trim();
                    }
                }
                catch
                {
                }
                // With no stored reference, a new unique ID is used in its place.
                if (RefNoToBveRef=="") RefNoToBveRef = ClsGeneral.GenerateUniqueIntegerID().ToString().Trim();

                EverywareAPI evtapi = new EverywareAPI();
                // Returns true when the refund succeeds, and fills resultattar with the response
                // text, which also becomes the receipt body.
                bool transactionDone = evtapi.CreateRefundAPIFromEveryware(RefNoToBveRef, txtCCAmt.Text.Trim(), ref resultattar);
                if (transactionDone)
                {
                    pictureBox2.Visible = false;
                    RefNO = RefNoToBveRef;
                    custnum = RefNoToBveRef;
                    CardNumber = txtCard.Text.Trim();
                    transtype = txtCCName.Text.Trim();
                    CardNo = CardNumber;
                    amount = txtCCAmt.Text.Trim();
                    #region format my amount

                    // Text without a decimal point or comma is read as cents. For example, "1234"
                    // becomes "12.34", "45" becomes "0.45" and "5" becomes "0.05".
                    string amt = txtCCAmt.Text.Trim();
                        if (amt != "" && amt.IndexOfAny(new char[] { '.', ',' }) < 0)
                        {
                            int lenght = amt.Length;
                            if (lenght >= 3)
                            {
                                amount = amt.Substring(0, lenght - 2) + "." + amt.Substring(lenght - 2, 2);
                            }
                            else if (lenght == 2)
                            {
                                amount = "0." + amt;
                            }
                            else if (lenght == 1)
                            {
                                amount = "0.0" + amt;
                            }
                        }

                    #endregion
                    string printedtext = "";
                        string rcpt = "";
                        string esignimage1;
                        // In charge-account mode, the refund result is left in the ChargeAcc
                        // fields, merchant copies of the response text are printed, and the form
                        // closes without storing a row.
                        if (IsChargeAccPayment == true)
                        {
                            ChargeAccTransSuccess = true;
                            ChargeAccCCRouteID = RefNO;
                            ChargeAccPayAmount = amount.ToString().Trim();
                            ChargeAccTransInfo = CardNumber + "|" + custnum;
                            ChargeAccCardNo = CardNumber;
                            esignimage1 = GetCCSignature(txtCCName.Text.Replace("'", "''"), amount, "cc", RefNO);
                            if (thermalprinter == "") { thermalprinter = GlobalData.GlobalVariables.POSPrinter; }
                            printedtext = resultattar;
                            if (rcpt.Trim() != "") resultattar = rcpt;
                            ChargeAccCCStr = printedtext;
                            ChargeAccCCResponse = resultattar;
                            if (GlobalData.GlobalVariables.ChgAccCCRecPrintNo != "")
                            {
                                for (int g = 0; g < Convert.ToInt32(GlobalData.GlobalVariables.ChgAccCCRecPrintNo); g++)
                                {
                                    if (esignimage1.Trim() != "") Print(printedtext + "\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ", thermalprinter, "arial", 8, esignimage1);
                                    else Print(printedtext + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t   *** Merchant Copy ***", thermalprinter, "arial", 8, esignimage1);
                                }
                            }
                            else
                            {

                                if (esignimage1.Trim() != "") Print(printedtext + "\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ", thermalprinter, "arial", 8, esignimage1);
                                else Print(printedtext + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t   *** Merchant Copy ***", thermalprinter, "arial", 8, esignimage1);
                            }
                            Close();
                            return;
                        }
                        // The signature lookup uses the "cc" type and the original sale reference.
                        string esignimage = GetCCSignature(txtCCName.Text.Replace("'", "''"), amount, "cc", RefNO);
                        printedtext = resultattar;
                        if (rcpt.Trim() != "") resultattar = rcpt;
                        string CreatedBy = GlobalData.GlobalVariables.UserId;
                        // Stores the refund against the returned bill with IsReturned '1',
                        // PaymentType CCReturned and CardType CREDIT. The reference fills both
                        // TroutD and RefNumber, and the response text goes to both RequestXML and
                        // ResponseXML.
                        DB.GetData("Insert into pos_payment (ComputerName,batchdesc,IsReturned,[POSID],CCEsignImage,TicketNumber,[PaymentType],PCUser,Card,[Amount],[RequestXML],[ResponseXML],[TroutD],[RefNumber],CreatedBy,CardHolderName,CardType ) values('" + SqlLiteral(GlobalData.GlobalVariables.ComputerName) + "','" + SqlLiteral(BatchDesc) + "','1','" + SqlLiteral(ReturnedBillNumber) + "','" + SqlLiteral(esignimage) + "','" + SqlLiteral(custnum) + "','CCReturned','" + SqlLiteral(CreatedBy) + "','" + SqlLiteral(CardNumber) + "','" + SqlLiteral(amount) + "','" + SqlLiteral(printedtext) + "','" + SqlLiteral(resultattar) + "','" + SqlLiteral(RefNO) + "','" + SqlLiteral(RefNO) + "','" + SqlLiteral(GlobalData.GlobalVariables.UserRID.ToString()) + "','" + SqlLiteral(txtCCName.Text) + "','CREDIT')");
                        // Reports the returned meth-check items before the charge-account return
                        // and the amount update. Errors inside it never reach this method.
                        SendReturnRequestToMethCheck(ReturnedBillNumber.Trim(), esignimage);

                        ChargeAccountReturnUsingBillNo(ReturnedBillNumber, ReturnDGV);
                        SetAmount(lbltype.Text, amount.ToString().Trim(), "0", false);
                        if (GlobalData.GlobalVariables.CCRecPrintNo != "")
                        {
                            for (int g = 0; g < Convert.ToInt32(GlobalData.GlobalVariables.CCRecPrintNo); g++)
                            {

                                if (esignimage.Trim() != "") Print(printedtext + "\r\n\r\n\t\t*** Merchant Copy ***\r\nSign : ", thermalprinter, "arial", 8, esignimage);
                                else Print(printedtext + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t\t*** Merchant Copy ***", thermalprinter, "arial", 8, esignimage);
                            }
                        }
                        else
                        {
                            if (esignimage.Trim() != "") Print(printedtext + "\r\n\r\n\t\t*** Merchant Copy ***\r\nSign : ", thermalprinter, "arial", 8, esignimage);
                            else Print(printedtext + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t\t*** Merchant Copy ***", thermalprinter, "arial", 8, esignimage);
                        }
                        // A cash drawer that fails to open does not undo or interrupt the
                        // completed refund.
                        try
                        {
                            openCashDrawer(thermalprinter);
                        }
                        catch
                        { }
                        IspaymentMaid = 1;
                        // Replaces any earlier tender list with the single mode "CreditCard".
                        PaymentMaidMode = "CreditCard";
                        Close();
                }
                else
                {
                    // A refund refused with response text shows that text in a popup. With none, a
                    // generic failure message is shown.
                    if (resultattar != "")
                    {
                        IngenicoResponse pp = new IngenicoResponse();
                        pp.print.Text = resultattar;
                        ClsGeneral.MDIFormSetting(pp);
                        pp.BringToFront();
                        ClsGeneral.BackGroundPopup(pp);
                    }
                    else
                    {
                        MessageShow("Transaction Failed.\r\n" + resultattar, "Credit Card", "");
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS_Payment", "ProcessReturnCCPax", ex.Message, ex);
                Validation.v.MsgBox(ex.Message); txtCard.Text = "";
                this.Cursor = Cursors.Arrow;
                txtCard.Focus(); txtCard.Select();
            }
            finally
            {
                // The card number box is cleared on every exit from the try block, whether it
                // succeeded, failed or threw.
                txtCard.Text = "";
                locktransaction = false;
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Keeps txtGroupAmount equal to the card amount on every edit and again after validation.
        /// </summary>
        private void txtCCAmt_TextChanged(object sender, EventArgs e)
        {
            txtGroupAmount.Text = txtCCAmt.Text;
        }

        private void txtCCAmt_Validated(object sender, EventArgs e)
        {
            txtGroupAmount.Text = txtCCAmt.Text;
        }

        private void dgvDisplayPrint1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter in the CVV box moves focus on to the expiry date field.
        /// </summary>
        private void txtCVV_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') txtExpDate.Focus(); txtExpDate.SelectAll();
        }

        private void txtExpDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') txtCCStreet.Focus(); txtCCStreet.SelectAll();
        }

        private void txtCCStreet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') txtCCZip.Focus(); txtCCZip.SelectAll();
        }

        private void txtCCZip_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the zip box moves focus to the amount field, and Enter there (below) moves
            // focus to the OK button.
            if (e.KeyChar == '\r') txtCCAmt.Focus();txtCCAmt.SelectAll();
        }

        private void txtCard_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Enter masks the card number with '#' and moves on to the CVV. Any other key sets
            // PasswordChar to '\0', which shows the digits again while typing.
            if (e.KeyChar == '\r') { txtCard.PasswordChar = Convert.ToChar("#"); txtCVV.Focus(); txtCVV.SelectAll(); }
            else
            {
                txtCard.PasswordChar = Convert.ToChar("\0");

            }
        }

        private void txtCCAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { btnCCOk.Focus(); btnCCOk.Select(); }
        }

        private void txtCard_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        #region METHCHECK
        //Changes for Meth Check
        public void SendReturnRequestToMethCheck(string BillNumber, string EsignImage)
        {
            try
            {
                #region "Meth Check"

                if (GlobalData.GlobalVariables.StoreID.Trim() == "") return;
                if (GlobalData.GlobalVariables.SiteID.Trim() == "") return;
                if (BillNumber.Trim() == "") return;

                string transactionID = "";
                // The original meth-check transaction ID (pseTrxId) is read from the bill header.
                // Without it there is nothing to return against.
                DataTable dtMethStatus = DB.GetData("select * from pos_pos where RecordId ='" + BillNumber.Replace("'", "''") + "'");
                if (dtMethStatus.Rows.Count > 0)
                {
                    transactionID = dtMethStatus.Rows[0]["pseTrxId"].ToString().Trim();
                }
                if (transactionID == "") return;

                // Selects only the bill lines linked to a one-click item flagged MethCheck=1, in
                // detail-record order. A bill with no such lines sends nothing.
                DataTable dtn = DB.GetData("select pos.OTCRecordID,otc.UPC,otc.NDC,otc.ItemName,otc.Pkg_Size Pack,otc.Size,otc.DosagesType, otc.Grams,'' TotalGram,pos.qty from POS_PosDetail pos left outer join POS_OneClickItem otc on otc.Recordid=pos.OTCRecordID  where pos.PosId='" + BillNumber.Replace("'", "''") + "' and pos.otcrecordid!=0 and otc.MethCheck=1 order by pos.RecordId");
                if (dtn.Rows.Count > 0)
                {
                    MethCheckRequest objmethcheck = new MethCheckRequest();
                    string xmlMessage = "";
                    string request = "";
                    string PseRtrnId = "";
                    // Returns the server's XML reply and fills request through ref with the XML
                    // that was sent. pediatricInd comes from form state.
                    xmlMessage = objmethcheck.SendReturnRequest(BillNumber, transactionID, dtn, pediatricInd, ref request);
                    if (xmlMessage != "")
                    {
                        #region "Xml Result to Data Table"

                        // Takes the first returnResult element and looks for a child whose name
                        // matches pseRtrnId in any letter case. Malformed XML or a missing element
                        // leaves PseRtrnId empty.
                        try
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.LoadXml(xmlMessage);
                            XmlNode node;
                            XmlNodeList list = doc.GetElementsByTagName("returnResult");
                            node = list.Item(0);
                            if (node.HasChildNodes)
                            {
                                foreach (XmlNode node1 in node.ChildNodes)
                                {
                                    string nodename = node1.Name.ToUpper().Trim();
                                    if (nodename == "pseRtrnId".ToUpper())
                                    {
                                        PseRtrnId = node1.InnerText.Trim();
                                    }
                                }
                            }
                        }
                        catch
                        { }
                        #endregion
                    }
                    // With no return ID, the reply is shown in MethCheckReqRes, and on Yes the
                    // same viewer shows the sent request. Otherwise the return ID is reported to
                    // the user.
                    if (PseRtrnId == "")
                    {
                        MethCheckReqRes ml = new MethCheckReqRes();
                        ml.XmlMessage = xmlMessage;
                        ClsGeneral.FormSetting(ml);
                        ClsGeneral.BackGroundPopup(ml);

                        if (Validation.v.MsgBoxWarningYesNo("Do you want to view request ?") == DialogResult.Yes)
                        {
                            ml.XmlMessage = request;
                            ClsGeneral.FormSetting(ml);
                            ClsGeneral.BackGroundPopup(ml);
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Return Request Uploaded to Meth Check Server.\r\nReturn Transaction ID : " + PseRtrnId);
                    }
                    // Runs whether or not an ID was found, so an unsuccessful return stores an
                    // empty pseRtrnId on the bill.
                    DB.GetData("update pos_pos set pseRtrnId='" + PseRtrnId.Replace("'", "''").Trim() + "' where RecordID='" + BillNumber.Trim().Replace("'", "''") + "'");
                }
                #endregion
            }
            catch
            { }
        }

        /// <summary>
        /// Sends a meth-check void using the bill's stored pseTrxId when the bill has at least one
        /// MethCheck item. Any non-empty reply is shown without being parsed, and all exceptions
        /// are swallowed.
        /// </summary>
        public void SendVoidRequestToMethCheck(string BillNumber, string EsignImage)
        {
            try
            {
                #region "Meth Check"

                if (GlobalData.GlobalVariables.StoreID.Trim() == "") return;
                if (GlobalData.GlobalVariables.SiteID.Trim() == "") return;
                if (BillNumber.Trim() == "") return;

                string transactionID = "";
                DataTable dtMethStatus = DB.GetData("select * from pos_pos where RecordId ='" + BillNumber.Replace("'", "''") + "'");
                if (dtMethStatus.Rows.Count > 0)
                {
                    transactionID = dtMethStatus.Rows[0]["pseTrxId"].ToString().Trim();
                }
                // The item rows only decide whether a void is sent. Unlike the return, the rows
                // themselves are not passed to SendVoidRequest.
                DataTable dtn = DB.GetData("select pos.OTCRecordID,otc.UPC,otc.NDC,otc.ItemName,otc.Pkg_Size Pack,otc.Size,otc.DosagesType,otc.Grams,'' TotalGram,pos.qty from POS_PosDetail pos left outer join POS_OneClickItem otc on otc.Recordid=pos.OTCRecordID  where pos.PosId='" + BillNumber.Replace("'", "''") + "' and pos.otcrecordid!=0 and otc.MethCheck=1 order by pos.RecordId");
                if (dtn.Rows.Count > 0)
                {
                    MethCheckRequest objmethcheck = new MethCheckRequest();
                    string xmlMessage = "";
                    string request = "";
                    xmlMessage = objmethcheck.SendVoidRequest(BillNumber, transactionID, ref request);
                    if (xmlMessage != "")
                    {
                        MethCheckReqRes ml = new MethCheckReqRes();
                        ml.XmlMessage = xmlMessage;
                        ClsGeneral.FormSetting(ml);
                        ClsGeneral.BackGroundPopup(ml);

                        if (Validation.v.MsgBoxWarningYesNo("Do you want to view request ?") == DialogResult.Yes)
                        {
                            ml.XmlMessage = request;
                            ClsGeneral.FormSetting(ml);
                            ClsGeneral.BackGroundPopup(ml);
                        }
                    }
                }
                #endregion
            }
            catch
            { }
        }
        #endregion
    }
}
