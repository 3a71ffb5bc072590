/*
 * Runs keyed and terminal card payments from the POS payment form: it voids a debit sale on a PAX
 * terminal through HeartlandPax, and it takes sales and refunds through EverywareAPI using card
 * data typed into the form. Each method first checks the shared locktransaction flag and clears it
 * again in a finally block, so a second click during processing does nothing. On approval each
 * path writes a pos_payment row for the void, sale or return, calls the matching
 * SendXxxRequestToMethCheck and prints merchant copies. Charge-account payments instead fill the
 * ChargeAcc* fields, print a receipt and close the form without writing a pos_payment row. A sale
 * stores its generated TroutD, and a refund later reads that value back from pos_payment for the
 * returned bill.
 */
using DrateFen.BLL;
using DrateFen.BLL.POS;
using DrateFen.Properties;
using Validation;

using System;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Timers;
using System.Windows.Forms;

using GlobalData;
using Global_Utils;
using HLSCustomControl;
using SigPlusNET;


namespace DrateFen
{
    public partial class POS_Payment : Form
    {

        #region "Credit Card"


        /// <summary>
        /// Returns the terminal's response text when no result comes back, "VOIDED" after an
        /// approved void, and "Nill" when a transaction is locked, when the terminal declines, or
        /// when an exception occurs.
        /// </summary>
        public string VoidDebitCardTransactionPax(string BillNum, string TroutID)
        {
            pictureBox2.Visible = false;
            // Exits before the try, so the finally block does not run and the cursor and lock are
            // left as they are.
            if (this.locktransaction) return "Nill";
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string response = "";
                string refno = "";
                string garuid = "";
                string reqxml = "";
                string accntnum = "";

                string transamt = txtCCAmt.Text.Trim();
                string authcode = "";
                string hostcode = "";

                POSLink.PaymentResponse objdata;
                HeartlandPax objpax = new HeartlandPax();
                pictureBox2.Visible = true;

                // Sends a DEBIT VOID to the PAX terminal for this bill, and the out parameter
                // receives the raw request/response text.
                objdata = objpax.ProcessCreditCardPax(false, IsChargeAccPayment, BillNum, "", txtCCName.Text.Trim(),
                    txtCCStreet.Text.Trim(),
                    txtCCZip.Text.Trim(), "DEBIT", "VOID", out response, "");

                // A missing result object or ResultCode means the terminal gave no usable answer,
                // so the raw response text is shown and also returned to the caller.
                if (objdata == null || objdata.ResultCode == null)
                {
                    pictureBox2.Visible = false;
                    MessageShow(response, "Credit Card", "");
                    txtCard.Text = "";
                    btnCCOk.Focus();
                    btnCCOk.Select();
                    return response;
                }

                // The void counts as approved when ResultCode is "000000" or "100011", or when the
                // trimmed, upper-cased ResultTxt is one of the listed words. Any other result
                // falls through to the "Nill" return without a message.
                if ((objdata != null && objdata.ResultCode != null && (objdata.ResultCode == "000000" || objdata.ResultTxt.ToUpper().Trim() == "OK"
                    || objdata.ResultTxt.ToUpper().Trim() == "CAPTURED"
                    || objdata.ResultTxt.ToUpper().Trim() == "SUCCESS"
                     || objdata.ResultTxt.ToUpper().Trim() == "APPROVED"
                    || objdata.ResultTxt.ToUpper().Trim() == "PROCESSED"
                    || objdata.ResultTxt.ToUpper().Trim() == "APPROVAL"
                    || objdata.ResultTxt.ToUpper().Trim() == "SUCCESS"
                    || objdata.ResultTxt.ToUpper().Trim() == "DUP TRANSACTION")) || objdata.ResultCode == "100011") //Transaction Approval Code
                {
                    pictureBox2.Visible = false;
                    // The request text is kept aside before response is replaced by ExtData, so
                    // both can be stored in the pos_payment row.
                    reqxml = response;
                    response = objdata.ExtData;

                    refno = objdata.RefNum;
                    // The HRef value is pulled out of the ExtData XML returned by the terminal.
                    garuid = objpax.findXMl("HRef", objdata.ExtData);
                    authcode = objdata.AuthCode;
                    accntnum = objdata.BogusAccountNum;
                    hostcode = objdata.HostCode;

                    CardNo = accntnum;
                    transamt = objdata.ApprovedAmount;


                    string amt = objdata.ApprovedAmount;
                    // Turns an amount given in cents into dollars: "1250" becomes "12.50", "50"
                    // becomes "0.50" and "5" becomes "0.05".
                    if (amt != "")
                    {
                        int len = amt.Length;
                        if (len >= 3)
                        {
                            transamt = "";
                            transamt = amt.Substring(0, len - 2) + "." + amt.Substring(len - 2, 2);
                        }
                        else if (len == 2)
                        {
                            transamt = "0." + amt;
                        }
                        else if (len == 1)
                        {
                            transamt = "0.0" + amt;
                        }
                    }

                    // Whatever was derived above, transamt ends up as the amount typed in the
                    // form.
                    transamt = txtCCAmt.Text.Trim();

                    try
                    {
                        string slipprint = "";
                        // The slip text is stored as the request XML. A non-blank slipprint
                        // replaces ExtData as the stored response.
                        string slip = objpax.GetBillCCPax(objdata, "DEBIT", "VOID", out slipprint);
                        reqxml = slip;
                        if (slipprint.Trim() != "") response = slipprint;
                        // Printing errors are swallowed here so that the database update below
                        // still runs.
                        Print(slip + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n" +
                            "\t   *** APPROVED ***\r\n\r\n" +
                            "\t   *** Merchant Copy ***", thermalprinter, "arial", 8, "");
                    }
                    catch
                    {
                    }
                    // With a real bill number, any DebitCard rows for this bill and TroutD are
                    // first marked Isvoid=1, and then a 'DebitCard-Void' row is added in the same
                    // batch. With bill "0" only the void row is inserted.
                    if (BillNum != "0")
                    {
                        DB.GetData("update pos_payment set Isvoid=1 where posid=" + BillNum + " and paymenttype='DebitCard' and TroutD = '" + TroutID.Replace("'", "''") + "' ;Insert into pos_payment (ComputerName,[POSID],[PaymentType],[RequestXML],[ResponseXML],[TroutD],PCUser,CreatedBy ) " +
                      "values('" + GlobalVariables.ComputerName + "'," + BillNum + ",'DebitCard-Void','" + reqxml.Replace("'", "''") + "','" + response.Replace("'", "''") + "'," +
                      " '" + TroutID.Replace("'", "''") + "','','" + GlobalVariables.UserRID.ToString() + "')");
                    }
                    else
                    {
                        DB.GetData("Insert into pos_payment (ComputerName,[POSID],[PaymentType],[RequestXML],[ResponseXML],[TroutD],PCUser,CreatedBy ) " +
                        "values('" + GlobalVariables.ComputerName + "'," + BillNum + ",'DebitCard-Void','" + reqxml.Replace("'", "''") + "','" + response.Replace("'", "''") + "'," +
                        " '" + TroutID.Replace("'", "''") + "','','" + GlobalVariables.UserRID.ToString() + "')");
                    }
                    // Runs only after the void row has been written.
                    SendVoidRequestToMethCheck(BillNum.Trim(), "");
                    return "VOIDED";
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS_Payment",
                  "VoidDebitCardTransaction", ex.Message, ex);
                v.MsgBox(ex.Message);
                txtCard.Text = "";
                txtCard.Focus();
                txtCard.Select();
            }
            finally
            {
                // Clears the lock and restores the cursor on every path that entered the try,
                // including the early returns inside it.
                this.locktransaction = false;
                this.Cursor = Cursors.Arrow;
            }
            return "Nill";
        }



        #region "EveryWare"

        /// <summary>
        /// Takes a keyed card sale through EverywareAPI. It validates the form, sends the payment
        /// and, on approval, either completes a charge-account payment or records the payment
        /// against the current bill, creating the bill if needed, and closes the form once nothing
        /// remains to pay.
        /// </summary>
        public void ProcessCCEveryWare()
        {
            pictureBox2.Visible = false;
            if (this.locktransaction) return;
            // Clears the charge-account results, so a caller reading them after an early return
            // sees no stale success.
            ChargeAccPayAmount = "";
            ChargeAccTransInfo = "";
            ChargeAccCardNo = "";
            ChargeAccTransSuccess = false;

            if (!this.IsBatchOpen())
            {
                v.MsgBox("Current Batch has been closed, \r\n\r\n" +
                    "Please close the POS and login again..!!");
                txtCard.Text = "";
                txtCard.Focus();
                txtCard.Select();
                return;
            }
            if (!IsChargeAccPayment)
            {
                // For ordinary sales the charge-account check must pass, or the method stops
                // silently.
                if (!checkchargeacc("EverywareVT")) return;
            }

            string cashmsg = "";
            if (!ClsGeneral.IsNumeric(txtCCAmt.Text))
            {
                v.MsgBox("Invalid Amount..!!");
                txtCard.Text = "";
                txtCCAmt.Focus();
                txtCCAmt.Select();
                return;
            }
            else
            {
                // Normalises the amount to two decimals, so "12.5" becomes "12.50" before it is
                // sent and stored.
                txtCCAmt.Text = string.Format("{0:0.00}", Convert.ToDecimal(txtCCAmt.Text));
            }


            // Checks run in order and stop at the first failure, which focuses the bad field. Only
            // when card number, CVV, expiry and phone are all present, and the first three
            // numeric, does the final else send the payment.
            if (txtCard.Text.Trim() == "")
            {
                v.MsgBox("Invalid Card No.");
                txtCard.Focus();
                txtCard.SelectAll();
            }
            else if (!ClsGeneral.IsNumeric(txtCard.Text.Trim()))
            {
                v.MsgBox("Invalid Card No.");
                txtCard.Focus();
                txtCard.SelectAll();
            }
            else if (txtCVV.Text.Trim() == "")
            {
                v.MsgBox("Invalid CVV.");
                txtCVV.Focus();
                txtCVV.SelectAll();
            }
            else if (!ClsGeneral.IsNumeric(txtCVV.Text.Trim()))
            {
                v.MsgBox("Invalid CVV.");
                txtCVV.Focus();
                txtCVV.SelectAll();
            }
            else if (txtExpDate.Text.Trim() == "")
            {
                v.MsgBox("Invalid Exp Date.");
                txtExpDate.Focus();
                txtExpDate.SelectAll();
            }
            else if (!ClsGeneral.IsNumeric(txtExpDate.Text.Trim()))
            {
                v.MsgBox("Invalid Exp Date.");
                txtExpDate.Focus();
                txtExpDate.SelectAll();
            }
            else if (txtCCPhone.Text.Trim() == "")
            {
                v.MsgBox("Invalid Phone Number.");
                txtCCPhone.Focus();
                txtCCPhone.SelectAll();
            }
            else
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The lock is set only once validation has passed, and the finally below
                    // clears it.
                    this.locktransaction = true;

                    try
                    {
                        // The generated ID serves as this payment's transaction key. It is sent to
                        // Everyware and stored as TroutD, and a later refund looks it up for the
                        // returned bill.
                        string TroutD = ClsGeneral.GenerateUniqueIntegerID().ToString();
                        string refcode = "";
                        string responseToken = "";
                        string responseRetivalRefNo = "";
                        string cardnum = "";

                        string amount = txtCCAmt.Text.Trim();

                        string ccresp = "";
                        bool chk = false;

                        string expdatemonth = "";
                        string expdateyear = "";

                        pictureBox2.Visible = true;
                        try
                        {
                            // A four-digit expiry splits into month and year, so "0927" gives "09"
                            // and "27". Any other length puts the whole text in the month and
                            // leaves the year empty.
                            if (txtExpDate.Text.Trim().Length == 4)
                            {
                                expdatemonth = txtExpDate.Text.Trim().Substring(0, 2);
                                expdateyear = txtExpDate.Text.Trim().Substring(2, 2);
                            }
                            else expdatemonth = txtExpDate.Text.Trim();

                        }
                        catch
                        { }
                        //send request

                        responseRetivalRefNo = "";
                        cardnum = "";

                        EverywareAPI objipos = new EverywareAPI();
                        // Returns true on approval. The ref parameters receive refcode, which is
                        // printed and stored as the reference and ticket number, and ccresp, which
                        // is stored as the request text.
                        chk = objipos.CreatePaymentAPIFromEveryware(TroutD, txtCCName.Text.Trim(), "", 
                            txtCCStreet.Text.Trim(), "", "", "", txtCCZip.Text.Trim(), txtCCEmail.Text.Trim(),
                            txtCCPhone.Text.Trim(), 
                            txtCard.Text.Trim(), expdatemonth, expdateyear,txtCVV.Text.Trim(), txtCCAmt.Text.Trim(), ref refcode, ref ccresp);

                        if (chk) //transaction succeed
                        {
                            pictureBox2.Visible = false;
                            responseToken = TroutD;
                            cardnum = txtCard.Text.Trim().Replace("'", "");
                            amount = txtCCAmt.Text.Trim().Replace("'", "");

                            string nm = txtCCName.Text.Trim().Replace("'", "");
                            string routerid = "";
                            string sr = "";
                            string custstr = "";
                            // Builds the receipt header from the pharmacy record and uses only the
                            // first row. With no rows custstr stays empty, and the receipts carry
                            // only their footer lines.
                            DataTable dt7 = DB.GetData("SELECT  r.Name as 'Name',r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City' " +
                                " FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State");
                            if (dt7.Rows.Count > 0)
                            {
                                custstr += "\r\n";
                                custstr += "\t" + dt7.Rows[0]["Name"].ToString().ToUpper().Trim();
                                custstr += "\r\n   " + dt7.Rows[0]["Address"].ToString().ToUpper().Trim();
                                custstr += "\r\n      " + dt7.Rows[0]["City"].ToString().ToUpper().Trim();

                                custstr += "\r\n";
                                custstr += "   Sales : " + GlobalVariables.Rph + "\r\n" +
                                           "   Date : " + GlobalVariables.CurrentDate.ToString("ddd MMM d yyyy      HH:mm:ss tt");
                                custstr += "\r\n\r\n";
                                custstr += "\tCard Processor/Issuer Response".ToUpper();
                                custstr += "\r\n\r\n   Trans Ref No :          " + TroutD;
                                // Masks the card as seven asterisks plus the last four digits, so
                                // "123456789012" prints "*******9012". Numbers of four digits or
                                // fewer are left out of the receipt.
                                if (cardnum.Trim().Length > 4) custstr += "\r\n   Card         :          *******" + cardnum.Substring((cardnum.Length - 4));
                                custstr += "\r\n   Amount       :          " + amount;
                                custstr += "\r\n\r\n";
                                // The processor reference is broken by stringNewLine at 20 and
                                // then passed through formatDescription before it goes on the
                                // receipt.
                                custstr += formatDescription(stringNewLine(refcode, 20));
                            }



                            // A charge-account payment ends here. The caller gets the amount, card
                            // and reference through the ChargeAcc* fields, a receipt is printed
                            // and the form closes, with no bill created and no pos_payment row
                            // written.
                            if (IsChargeAccPayment)
                            {
                                try
                                {
                                    ChargeAccTransSuccess = true;
                                    
                                    ChargeAccCCRouteID = routerid;
                                    ChargeAccPayAmount = amount.ToString().Trim();
                                    ChargeAccTransInfo = cardnum + "|" + refcode;
                                    ChargeAccCardNo = cardnum;

                                    string pccesi = "";
                                    // Falls back to the global POS printer when no thermal printer
                                    // is set on the form.
                                    if (thermalprinter == "")
                                    {
                                        thermalprinter = GlobalVariables.POSPrinter;
                                    }
                                    string custstr1 = custstr;
                                    if (sr.Trim() != "") ccresp = sr;
                                    
                                    ChargeAccCCStr = custstr1;
                                    ChargeAccCCResponse = ccresp;

                                    if (GlobalVariables.ChgAccCCRecPrintNo != "")
                                    {
                                        // ChgAccCCRecPrintNo sets the number of copies. An empty
                                        // setting prints one copy, and "0" prints none.
                                        for (int j = 0; j < Convert.ToInt32(GlobalVariables.ChgAccCCRecPrintNo); j++)
                                        {
                                            if (pccesi.Trim() != "") this.Print(custstr1 + "\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ", thermalprinter,
                                                "arial", 8, pccesi);
                                            else Print(custstr1 + "\r\n\r\n\r\n         Sign : .........................................\r\n" +
                                                "\r\n\t   *** Merchant Copy ***", this.thermalprinter, "arial", 8, pccesi);
                                        }
                                    }
                                    else
                                    {
                                        if (pccesi.Trim() != "") this.Print(custstr1 + "\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ", thermalprinter,
                                            "arial", 8, pccesi);
                                        else this.Print(custstr1 + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n" +
                                            "\t   *** Merchant Copy ***", this.thermalprinter, "arial", 8, pccesi);
                                    }
                                    // Even if printing throws, the catch below still closes the
                                    // form, because the charge has already been approved.
                                    this.Close();

                                    return;
                                }
                                catch
                                {
                                    this.Close();
                                    return;
                                }
                            }

                            // When the sale has no bill yet, the parent form creates one and fills
                            // BillNumber by ref. If that fails the method returns after the card
                            // has already been approved.
                            if (this.BillNumber.Trim() == "0" || this.BillNumber.Trim()=="")
                            {
                                if (!obj_Parent.InsertPos(obj_Parent, ref this.BillNumber, "EverywareVT", 0, GlobalVariables.ComputerName, false))
                                {
                                    v.MsgBox("Bill could not be Generated..!!" +
                                        "\r\nPlease try again");
                                    txtCard.Text = "";
                                    txtCard.Focus();
                                    txtCard.Select();
                                    return;
                                }
                                this.ShowAddNotesPopupInbill(BillNumber.Trim());
                            }


                            // Collects the signature image for this payment, keyed by the
                            // transaction ID. A blank result selects the receipt layout with a
                            // printed signature line.
                            string ccesi = this.GetCCSignature(nm, amount, "EverywareVT", TroutD);//Signature

                            if (sr.Trim() != "") refcode = sr;
                            // Stores the approved payment: refcode goes in TicketNumber and
                            // ResponseXML, ccresp in RequestXML, and the card only in masked form.
                            // CardType is left empty when objissuer is "UnKn" or null.
                            DB.GetData("Insert into pos_payment (ComputerName,[POSID],CCEsignImage,TicketNumber,[PaymentType],PCUser,Card,[Amount],[RequestXML],[ResponseXML],[TroutD],[RefNumber],CreatedBy,CardHolderName,CardType ) " +
                               "values" +
                               "('" + GlobalVariables.ComputerName + "'," + this.BillNumber + ",'" + ccesi.Replace("'", "''") + "'," +
                               " '" + refcode.Replace("'", "''") + "','EverywareVT','" + cashmsg + "',  '" + (cardnum.Length > 4 ? "*******" + cardnum.Substring(cardnum.Length - 4) : cardnum) + "', " +
                               " '" + amount + "', " +
                               " '" + ccresp.Replace("'", "''") + "','" + refcode.Replace("'", "''") + "'," +
                               " '" + TroutD + "'," +
                               " '" + responseRetivalRefNo + "','" + GlobalVariables.UserRID.ToString() + "','" + txtCCName.Text.Replace("'", "''") + "','" + (this.objissuer == "UnKn" ? "" : (this.objissuer ?? "").Replace("'", "''")) + "')");
                            // Passes the bill number and the signature image on.
                            SendPurchaseRequestToMethCheck(this.BillNumber.Trim(), ccesi);

                            //--------Set Amount
                            this.SetAmount(lbltype.Text, amount.ToString().Trim(), "0", true);
                            //--------Show Receipt-------------------------  
                            if (GlobalVariables.CCRecPrintNo != "")
                            {
                                // CCRecPrintNo sets the copy count, with an empty setting giving
                                // one copy. When there is a signature image, the receipt is
                                // printed with it instead of a dotted signature line.
                                for (int j = 0; j < Convert.ToInt32(GlobalVariables.CCRecPrintNo); j++)
                                {
                                    if (ccesi.Trim() != "")
                                        this.Print(custstr + "\r\n\r\n\t   *** APPROVED ***\r\n\r\n" +
                                            "\t   *** Merchant Copy ***\r\nSign : ", thermalprinter,
                                        "arial", 8, ccesi);
                                    else Print(custstr + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n" +
                                        "\t   *** APPROVED ***\r\n\r\n" +
                                            "\t   *** Merchant Copy ***", this.thermalprinter, "arial", 8, ccesi);
                                }
                            }
                            else
                            {
                                if (ccesi.Trim() != "")
                                    this.Print(custstr + "\r\n\r\n\t   *** APPROVED ***\r\n\r\n" +
                                            "\t   *** Merchant Copy ***\r\nSign : ", thermalprinter,
                                        "arial", 8, ccesi);
                                else Print(custstr + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n" +
                                    "\t   *** APPROVED ***\r\n\r\n" +
                                            "\t   *** Merchant Copy ***", this.thermalprinter, "arial", 8, ccesi);
                            }
                            // Adds this tender to the running summary, for example " EverywareVT:
                            // 12.50,".
                            PaymentMaidMode = PaymentMaidMode + " EverywareVT: " + amount.ToString().Trim() + ",";
                            // A remaining balance of zero or less (for example "$0.00") means the
                            // bill is fully paid. The sales bill is then printed RegularRecPrintNo
                            // times (once when that setting is empty), IspaymentMaid is set and
                            // the form closes.
                            if (System.Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim()) <= 0)
                            {
                                this.ReturnedBillNumber = BillNumber;

                                if (GlobalVariables.RegularRecPrintNo != "")
                                {
                                    for (int j = 0; j < Convert.ToInt32(GlobalVariables.RegularRecPrintNo); j++)
                                    {
                                        GetBill(this.BillNumber, "SALES", this.thermalprinter, false);
                                    }
                                }
                                else GetBill(this.BillNumber, "SALES", this.thermalprinter, false);

                                IspaymentMaid = 1;
                                this.Close();
                            }
                            // Runs whether or not the bill was completed, clearing the card fields
                            // for the next tender.
                            Reset("EverywareVT");
                        }
                        else
                        {
                            // On a decline, the processor's reference text is shown in a popup
                            // when there is any. Otherwise a generic failure message appears.
                            if (refcode != "")
                            {
                                IngenicoResponse o = new IngenicoResponse();
                                o.print.Text = refcode;
                                ClsGeneral.MDIFormSetting(o);
                                o.BringToFront();
                                ClsGeneral.BackGroundPopup(o);
                            }
                            else
                            {
                                MessageShow("Transaction Failed", "EverywareVT", "");
                            }
                            pictureBox2.Visible = false;
                            btnCCOk.Focus();
                            btnCCOk.Select();
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures from the API call, the database or printing land here. The
                        // card, expiry, CVV, street and ZIP fields are cleared so the card is
                        // entered again.
                        this.Cursor = Cursors.Arrow;
                        MessageShow("Transaction Failed\r\n\r\n" + ex.Message, "EverywareVT", "");
                        txtCard.Text = ""; txtExpDate.Text = ""; txtCVV.Text = ""; txtCCStreet.Text = ""; txtCCZip.Text = "";
                        pictureBox2.Visible = false;
                        txtCard.Focus();
                        txtCard.Select();
                        return;
                    }


                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("POS_Payment",
                     "ProcessCCPax", ex.Message, ex);
                    v.MsgBox(ex.Message);

                    txtCard.Text = "";
                    txtCard.Focus();
                    txtCard.Select();

                }
                finally
                {
                    // Runs after every path inside the outer try, including the returns above, so
                    // the lock never stays set after a sale attempt.
                    this.locktransaction = false;
                    this.Cursor = Cursors.Arrow;

                }
            }

        }


        /// <summary>
        /// Refunds a returned bill's full amount through EverywareAPI, using the transaction ID
        /// stored with the original EverywareVT payment. It records a 'CCReturned' row, updates the
        /// charge account and opens the cash drawer.
        /// </summary>
        public void ProcessReturnCCEveryware()
        {
            pictureBox2.Visible = false;
            if (this.locktransaction) return;

            //-------------Check for Verifone swiper---------------
            if (this.IsVerifoneSwiper && this.IsPinPadInit == false)
            {
                v.MsgBox("Device could not be initialized..!!");
                this.SetCardAgain("cash");
                this.SetCardAgain("cash");
                return;
            }
            //-------------------------------------------
            if (!this.IsBatchOpen())
            {
                v.MsgBox("Current Batch has been closed, \r\n\r\n" +
                    "Please close the POS and login again..!!");
                txtCard.Text = "";
                txtCard.Focus();
                txtCard.Select();
                return;
            }
            if (!IsChargeAccPayment)
            {
                // Ordinary returns must pass the charge-account check for the returned items in
                // ReturnDGV.
                if (!checkchargeaccReturnItemCase("Credit Card", ReturnDGV))
                {
                    return;
                }
            }
            // Refunds must match the pay amount exactly: "$25.00" due with 25.00 entered passes,
            // and 20.00 is refused. A non-numeric entry fails first, before Convert.ToDecimal
            // runs.
            if (!ClsGeneral.IsNumeric(txtCCAmt.Text) || (System.Convert.ToDecimal(lblPayAmount.Text.Replace("$", "").Trim()) - System.Convert.ToDecimal(txtCCAmt.Text)) != 0)
            {
                v.MsgBox("Invalid Amount..!!" +
                    "\r\n\r\n" +
                    " Partial Payment is not allowed in case of 'Return' item ");
                txtCard.Text = "";
                txtCard.Focus();
                txtCard.Select();
                return;
            }


            if (  txtCCAmt.Visible == true & txtCCAmt.Enabled == true)
            {
                if (!ClsGeneral.IsNumeric(txtCCAmt.Text))
                {
                    v.MsgBox("Invalid Amount..!!");
                    txtCard.Text = "";
                    txtCCAmt.Focus();
                    txtCCAmt.Select();
                    return;
                }
            }
            // Normalises to two decimals, which the amount rebuild below relies on.
            txtCCAmt.Text = string.Format("{0:0.00}", Convert.ToDecimal(txtCCAmt.Text));

            try
            {
                this.Cursor = Cursors.WaitCursor;
                string response = "";
                string refno = "";
                string garuid = "";
                string reqxml = "";
                string accntnum = "";

                string transamt = txtCCAmt.Text.Trim();
                string authcode = "";
                string posid = "";

                pictureBox2.Visible = true;
                try
                {
                    // Uses the TroutD of the first EverywareVT payment on the returned bill as the
                    // refund's transaction ID. Lookup errors are ignored.
                    DataTable db = DB.GetData("select * from  pos_payment where posid=" + this.ReturnedBillNumber + " and PaymentType='EverywareVT'");
                    if (db.Rows.Count > 0)
                    {
                        posid = db.Rows[0]["TroutD"].ToString().Trim();
                    }
                }
                catch
                {
                }
                // With no stored sale to match, a fresh ID is generated, so the refund is sent
                // under a new transaction key.
                if (posid == "")  posid = ClsGeneral.GenerateUniqueIntegerID().ToString().Trim();

                EverywareAPI objipos = new EverywareAPI();
                bool chk = false;
                // Returns true on approval. The ref parameter receives the processor's response
                // text, which is used as receipt text, stored data or the failure popup text.
                chk = objipos.CreateRefundAPIFromEveryware(posid, txtCCAmt.Text.Trim(), ref response);


                if (chk) //Transaction Approval Code
                {

                    pictureBox2.Visible = false;
                    reqxml = response;
                    // The refund has no separate reference number, so the transaction ID is stored
                    // as ticket, TroutD and RefNumber alike.
                    refno = posid;
                    garuid = posid;
                    authcode = posid;
                    accntnum = txtCard.Text.Trim();

                    CardNo = accntnum;
                    transamt = txtCCAmt.Text.Trim();
                    

                    // Drops the decimal point and rebuilds the amount: "12.50" becomes "1250" and
                    // then "12.50" again, and "0.05" becomes "005" and then "0.05".
                    string amt = txtCCAmt.Text.Trim().Replace(".", "");
                    if (amt != "")
                    {
                        int len = amt.Length;
                        if (len >= 3)
                        {
                            transamt = "";
                            transamt = amt.Substring(0, len - 2) + "." + amt.Substring(len - 2, 2);
                        }
                        else if (len == 2)
                        {
                            transamt = "0." + amt;
                        }
                        else if (len == 1)
                        {
                            transamt = "0.0" + amt;
                        }
                    }
                    string custstr00 = "";
                    string custstr11 = "";
                    // A charge-account refund fills the ChargeAcc* fields, prints the response
                    // text as a receipt and closes the form without writing a pos_payment row.
                    if (IsChargeAccPayment)
                    {
                        ChargeAccTransSuccess = true;
                        ChargeAccCCRouteID = garuid;
                        ChargeAccPayAmount = transamt.ToString().Trim();
                        ChargeAccTransInfo = accntnum + "|" + authcode;
                        ChargeAccCardNo = accntnum;
                        string pccesi76 = this.GetCCSignature(txtCCName.Text.Replace("'","''"),transamt, "cc", garuid);

                        if (thermalprinter == "")
                        {
                            thermalprinter = GlobalVariables.POSPrinter;
                        }
                        custstr00 = response;
                        if (custstr11.Trim() != "") response = custstr11;
                        ChargeAccCCStr = custstr00;
                        ChargeAccCCResponse = response;


                        if (GlobalVariables.ChgAccCCRecPrintNo != "")
                        {


                            // ChgAccCCRecPrintNo gives the copy count, with an empty setting
                            // printing once.
                            for (int j = 0; j < Convert.ToInt32(GlobalVariables.ChgAccCCRecPrintNo); j++)
                            {
                                if (pccesi76.Trim() != "") this.Print(custstr00 + "\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ", thermalprinter,
                                    "arial", 8, pccesi76);
                                else this.Print(custstr00 + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n" +
                                    "\t   *** Merchant Copy ***", this.thermalprinter, "arial", 8, pccesi76);
                            }

                        }
                        else
                        {
                            if (pccesi76.Trim() != "") this.Print(custstr00 + "\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ", thermalprinter,
                                "arial", 8, pccesi76);
                            else this.Print(custstr00 + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n" +
                                "\t   *** Merchant Copy ***", this.thermalprinter, "arial", 8, pccesi76);
                        }
                        this.Close();

                        return;
                    }
                    // The cardholder name is passed with its single quotes doubled.
                    string ccesi = this.GetCCSignature(txtCCName.Text.Replace("'", "''"), transamt, "cc", garuid);

                    custstr00 = response;
                    if (custstr11.Trim() != "") response = custstr11;
                    string usercode4 = GlobalVariables.UserId;

                    // Records the refund against the returned bill with IsReturned '1', the batch,
                    // the user ID and card type 'CREDIT'. The processor response fills both the
                    // RequestXML and ResponseXML columns.
                    DB.GetData("Insert into pos_payment (ComputerName,batchdesc,IsReturned,[POSID],CCEsignImage,TicketNumber,[PaymentType],PCUser,Card,[Amount],[RequestXML],[ResponseXML],[TroutD],[RefNumber],CreatedBy,CardHolderName,CardType ) values" +
                    "('" + GlobalVariables.ComputerName + "','" + this.BatchDesc + "','1'," + ReturnedBillNumber + ",'" + ccesi.Replace("'", "''") + "','" + garuid + "'," +
                   "'CCReturned','" + usercode4 + "',  '" + (accntnum.Length > 4 ? "*******" + accntnum.Substring(accntnum.Length - 4) : accntnum).Replace("'", "''") + "'," +
               " '" + transamt + "', " +
               " '" + custstr00.Replace("'", "''") + "'," +
               " '" + response.Replace("'", "''") + "', '" + refno + "','" + authcode + "'," +
               " '" + GlobalVariables.UserRID.ToString() + "','" + txtCCName.Text.Replace("'", "''") + "','CREDIT')");
                    SendReturnRequestToMethCheck(this.ReturnedBillNumber.Trim(), ccesi);


                    //---Charge Account
                    this.ChargeAccountReturnUsingBillNo(this.ReturnedBillNumber, this.ReturnDGV);

                    // The false flag marks a return, where a sale passes true.
                    this.SetAmount(lbltype.Text, transamt.Trim(), "0", false);

                    // Receipt copies follow CCRecPrintNo, with an empty setting printing once.
                    if (GlobalVariables.CCRecPrintNo != "")
                    {
                        for (int j = 0; j < Convert.ToInt32(GlobalVariables.CCRecPrintNo); j++)
                        {
                            if (ccesi.Trim() != "")
                                this.Print(custstr00 + "\r\n\r\n\t\t*** Merchant Copy ***\r\nSign : ", thermalprinter,
                            "arial", 8, ccesi);
                            else Print(custstr00 + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n" +
                                "\t\t*** Merchant Copy ***", this.thermalprinter, "arial", 8, ccesi);
                        }
                    }
                    else
                    {
                        if (ccesi.Trim() != "")
                            this.Print(custstr00 + "\r\n\r\n\t\t*** Merchant Copy ***\r\nSign : ", thermalprinter,
                        "arial", 8, ccesi);
                        else this.Print(custstr00 + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n" +
                            "\t\t*** Merchant Copy ***", this.thermalprinter, "arial", 8, ccesi);
                    }
                    try
                    {
                        // A drawer failure is ignored, because the refund is already approved and
                        // recorded.
                        this.openCashDrawer(thermalprinter);
                    }
                    catch (Exception)
                    {
                    }

                    IspaymentMaid = 1;
                    PaymentMaidMode = "CreditCard";
                    this.Close();

                }
                else
                {
                    // On a decline with response text, that text is shown in a popup, and the
                    // generic message appears only when there is none.
                    if (response != "")
                    {
                        IngenicoResponse o = new IngenicoResponse();
                        o.print.Text = response;
                        ClsGeneral.MDIFormSetting(o);
                        o.BringToFront();
                        ClsGeneral.BackGroundPopup(o);
                    }
                    else
                    {
                        MessageShow("Transaction Failed.\r\n" + response, "Credit Card", "");
                    }
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS_Payment",
                    "ProcessReturnCCPax", ex.Message, ex);
                v.MsgBox(ex.Message);

                txtCard.Text = "";
                txtCard.Focus();
                txtCard.Select();

            }
            finally
            {
                // Clears the card number on every outcome, including success, before the lock is
                // released.
                txtCard.Text = "";

                this.locktransaction = false;
                this.Cursor = Cursors.Arrow;

            }

        }



        #endregion

        #endregion


    }   
}
