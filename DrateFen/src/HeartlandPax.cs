/*
 * Drives a PAX payment terminal through the POSLink library: card payments, on-screen messages,
 * cancel, signature capture, a HIPAA choice dialog and a card removal prompt. It also formats a
 * 32-column receipt from a payment response. Each device method creates its own PosLink object,
 * and some first call startDevice to load connection settings for this machine. The method then
 * fills a PaymentRequest or ManageRequest, assigns it, calls ProcessTrans and reads the matching
 * response. ProcessCreditCardPax returns the response object that GetBillCCPax turns into receipt
 * text, using findXMl to pull tags from ExtData and paddingline to lay out each line, while
 * DoSignature and ResetDevice chain into GETSIGNATURE to get the saved signature file's path. Most
 * failures are caught and reported through the out error or Response strings instead of
 * exceptions.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Management;
using DrateFen.BLL;
using GlobalData;

namespace DrateFen
{
    public class HeartlandPax
    {
        /// <summary>
        /// Sends one payment to the terminal and returns its PaymentResponse, with a readable
        /// summary in the out Response. On a timeout or device error, the returned object is the
        /// one created locally rather than one from the terminal, and Response holds the reason. On
        /// an exception, null is returned and Response holds the exception message.
        /// </summary>
        public POSLink.PaymentResponse ProcessCreditCardPax(bool IsFSA, bool IsChargeAccPayment, string BillNumber, string amount, string CCName, string CCStreet,
            string CCZip, string m_edcType, string m_transType, out string Response, string ExtData)
        {

            try
            {
                POSLink.PosLink pChange = new POSLink.PosLink();
                // Connection settings are loaded before the request is built; startDevice swallows
                // its own errors, so the transaction goes ahead with whatever CommSetting the new
                // PosLink has.
                try
                {
                    startDevice(pChange);
                }
                catch { }


                POSLink.ProcessTransResult l_result = new POSLink.ProcessTransResult();
                // paymentResponse starts as an empty local object and is replaced only when
                // ProcessTrans reports OK.
                POSLink.PaymentResponse paymentResponse = new POSLink.PaymentResponse();
                Response = "";

                if (m_transType.Trim() == "") m_transType = "SALE";
                if (m_edcType.Trim() == "") m_edcType = "CREDIT";

                POSLink.PaymentRequest preq = new POSLink.PaymentRequest();
                preq.TenderType = preq.ParseTenderType(m_edcType);
                preq.TransType = preq.ParseTransType(m_transType);


                // An empty amount is sent as "0". Any other value must parse as a decimal below,
                // or the outer catch ends the call with null.
                if (amount == "")
                {
                    preq.Amount = "0";
                }
                else
                {
                    try
                    {
                        // The convenience fee is a percentage from GlobalVariables, added only to
                        // charge account payments that are not FSA, and only when the fee is
                        // numeric and above zero. Example: amount 100 with fee 3 gives 100 + 100 ×
                        // 3 × 0.01 = 103, formatted as "103.00". A conversion failure here is
                        // swallowed and the amount goes on unchanged.
                        if (!IsFSA && IsChargeAccPayment)
                        {
                            if (ClsGeneral.IsNumeric(GlobalVariables.ConvenienceFee))
                            {
                                if (Convert.ToDecimal(GlobalVariables.ConvenienceFee) > 0)
                                {
                                    amount = (Convert.ToDecimal(amount) + (Convert.ToDecimal(amount) * Convert.ToDecimal(GlobalVariables.ConvenienceFee) * Convert.ToDecimal(0.01))).ToString().Trim();
                                    amount = String.Format("{0:0.00}", Convert.ToDouble(amount));
                                }
                            }
                        }
                    }
                    catch { }

                    // The terminal takes the amount in cents, so 51.50 becomes "5150". The value
                    // is rounded to whole cents and written without a decimal separator.
                    decimal sendAmount = Convert.ToDecimal(amount);
                    // AwayFromZero sends a half cent up, so 10.005 becomes 1000.5 and then 1001
                    // cents, where banker's rounding would give 1000.
                    sendAmount = Math.Round(sendAmount * 100, 0, MidpointRounding.AwayFromZero);
                    preq.Amount = sendAmount.ToString("0", System.Globalization.CultureInfo.InvariantCulture);

                }

                // Without a bill number, the first five characters of a generated ID are used, so
                // InvNum and PONum always get a value.
                if (BillNumber == "") BillNumber = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 5);


                // Optional amounts and IDs are sent as empty strings; OrigRefNum starts empty and
                // is filled only by the void lookup below.
                preq.OrigRefNum = "";
                preq.InvNum = BillNumber;
                preq.UserID = GlobalVariables.UserId;
                preq.PassWord = "";
                preq.ClerkID = "";
                preq.ServerID = "";
                preq.TipAmt = "";
                preq.TaxAmt = "";
                preq.CashBackAmt = "";
                preq.Misc1Amt = "";
                preq.Misc2Amt = "";
                preq.Misc3Amt = "";
                preq.FuelAmt = "";
                // ECRRefNum is always sent as "1".
                preq.ECRRefNum = "1";
                preq.ECRTransID = "";
                preq.Misc3Amt = "";
                preq.SurchargeAmt = "";

                // The bill number is used as both the invoice and the PO number, and the
                // cardholder name, street and zip are passed to the terminal as given.
                preq.PONum = BillNumber;
                preq.CustomerName = CCName;
                preq.Street = CCStreet;
                preq.Street2 = "";
                preq.Zip = CCZip;

                preq.CssPath = "";
                preq.ExtData = ExtData;



                preq.AuthCode = "";

                //If VOID
                try
                {
                    // A void looks up the RefNumber stored for the bill in pos_payment. If there
                    // is no row or the lookup fails, OrigRefNum stays empty.
                    if (m_transType.Trim() == "VOID")
                    {
                        // Single quotes in the bill number are doubled so the value stays inside
                        // the SQL string literal.
                        DataTable da = DB.GetData("select RefNumber from pos_payment  where POSID='" + BillNumber.Replace("'", "''") + "'");
                        if (da.Rows.Count > 0)
                        {
                            preq.OrigRefNum = da.Rows[0]["RefNumber"].ToString().Trim();
                        }
                    }
                }
                catch { }

                // Signature images from the terminal are saved under EsignImagePath, so the folder
                // is created first if it is missing.
                string p_SigSavePathD = GlobalVariables.EsignImagePath;
                if (!System.IO.Directory.Exists(p_SigSavePathD))
                {
                    System.IO.Directory.CreateDirectory(p_SigSavePathD);
                }

                string signaturepath = p_SigSavePathD;
                // A bare drive such as "D:" gets a backslash so it names the drive root rather
                // than the drive's current directory.
                if (signaturepath.EndsWith(":"))
                {
                    signaturepath += "\\";
                }

                preq.SigSavePath = signaturepath;


                // The request must be assigned before ProcessTrans, which sends it and reports the
                // outcome in l_result.
                pChange.PaymentRequest = preq;

                l_result = pChange.ProcessTrans();
                if (l_result.Code == POSLink.ProcessTransResultCode.OK)
                {
                    paymentResponse = pChange.PaymentResponse;

                    // Response is built as "Label : value" lines joined by CRLF, skipping null or
                    // blank fields; a reply with only ResultCode and RefNum yields "Result Code :
                    // …\r\nRef Num : …".
                    if (paymentResponse != null && paymentResponse.ResultCode != null)
                    {
                        if (paymentResponse.ResultCode.Trim() != "") Response += "Result Code : " + paymentResponse.ResultCode;
                        if (paymentResponse.ResultTxt != null) { if (paymentResponse.ResultTxt.Trim() != "") Response += "\r\nResult Txt : " + paymentResponse.ResultTxt; }
                        if (paymentResponse.RefNum != null) { if (paymentResponse.RefNum.Trim() != "") Response += "\r\nRef Num : " + paymentResponse.RefNum; }
                        if (paymentResponse.RawResponse != null) { if (paymentResponse.RawResponse.Trim() != "") Response += "\r\nRaw Response : " + paymentResponse.RawResponse; }
                        if (paymentResponse.AvsResponse != null) { if (paymentResponse.AvsResponse.Trim() != "") Response += "\r\nAvs Response : " + paymentResponse.AvsResponse; }
                        if (paymentResponse.CvResponse != null) { if (paymentResponse.CvResponse.Trim() != "") Response += "\r\nCv Response : " + paymentResponse.CvResponse; }
                        if (paymentResponse.Timestamp != null) { if (paymentResponse.Timestamp.Trim() != "") Response += "\r\nTime Stamp : " + paymentResponse.Timestamp; }
                        if (paymentResponse.HostCode != null) { if (paymentResponse.HostCode.Trim() != "") Response += "\r\nHost Code : " + paymentResponse.HostCode; }
                        if (paymentResponse.RequestedAmount != null) { if (paymentResponse.RequestedAmount.Trim() != "") Response += "\r\nRequested Amount : " + paymentResponse.RequestedAmount; }
                        if (paymentResponse.ApprovedAmount != null) { if (paymentResponse.ApprovedAmount.Trim() != "") Response += "\r\nApproved Amount : " + paymentResponse.ApprovedAmount; }
                        if (paymentResponse.RemainingBalance != null) { if (paymentResponse.RemainingBalance.Trim() != "") Response += "\r\nRemaining Balance : " + paymentResponse.RemainingBalance; }
                        if (paymentResponse.ExtraBalance != null) { if (paymentResponse.ExtraBalance.Trim() != "") Response += "\r\nExtra Balance : " + paymentResponse.ExtraBalance; }
                        if (paymentResponse.HostResponse != null) { if (paymentResponse.HostResponse.Trim() != "") Response += "\r\nHost Response : " + paymentResponse.HostResponse; }
                        if (paymentResponse.BogusAccountNum != null) { if (paymentResponse.BogusAccountNum.Trim() != "") Response += "\r\nBogus Account Num : " + paymentResponse.BogusAccountNum; }
                        if (paymentResponse.CardType != null) { if (paymentResponse.CardType.Trim() != "") Response += "\r\nCard Type : " + paymentResponse.CardType; }
                        if (paymentResponse.Message != null) { if (paymentResponse.Message.Trim() != "") Response += "\r\nMessage : " + paymentResponse.Message; }
                        if (paymentResponse.AuthCode != null) { if (paymentResponse.AuthCode.Trim() != "") Response += "\r\nAuth Code : " + paymentResponse.AuthCode; }
                        if (paymentResponse.SigFileName != null) { if (paymentResponse.SigFileName.Trim() != "") Response += "\r\nSigFile Name : " + paymentResponse.SigFileName; }


                        if (Response.Trim() != "")
                        {

                            try
                            {
                                if (paymentResponse.ResultCode == "000000" || paymentResponse.ResultTxt.ToUpper().Trim() == "OK" || paymentResponse.ResultTxt.ToUpper().Trim() == "CAPTURED" || paymentResponse.ResultTxt.ToUpper().Trim() == "SUCCESS" || paymentResponse.ResultTxt.ToUpper().Trim() == "APPROVED" || paymentResponse.ResultTxt.ToUpper().Trim() == "PROCESSED" || paymentResponse.ResultTxt.ToUpper().Trim() == "APPROVAL" || paymentResponse.ResultTxt.ToUpper().Trim() == "SUCCESS")
                                {
                                }
                                else
                                {
                                }
                            }
                            catch
                            {
                            }

                            // ExtData is appended last, and only when at least one other field
                            // produced text.
                            if (paymentResponse.ExtData != null) { if (paymentResponse.ExtData.Trim() != "") Response += "\r\nExt Data : " + paymentResponse.ExtData; }


                        }


                    }
                    else Response = "Unknown error: Payment Response is null.Try Again later...";
                }
                else if (l_result.Code == POSLink.ProcessTransResultCode.TimeOut) Response = "Action Timeout.";
                else Response = l_result.Msg;

                // The response is returned whether or not the terminal approved it; callers decide
                // from ResultCode, as GetBillCCPax does.
                return paymentResponse;
            }
            catch (Exception ex)
            {
                // Any exception, including a non-numeric amount, ends here with a null return and
                // the exception text in Response.
                Response = ex.Message;
                return null;
            }

        }

        /// <summary>
        /// Shows a message on the terminal through a ManageRequest of the given trans type,
        /// uppercasing a non-empty message. startDevice is not called here, and both the
        /// ProcessTrans result and any exception are ignored.
        /// </summary>
        public void SHOWMESSAGE(string Message, string TransType)
        {
            try
            {
                POSLink.PosLink pc = new POSLink.PosLink();
                POSLink.ManageRequest mq = new POSLink.ManageRequest();
                mq.EDCType = mq.ParseEDCType("ALL");
                mq.TransType = mq.ParseTransType(TransType);
                if (Message != "") mq.DisplayMessage = Message.ToUpper();



                pc.ManageRequest = mq;
                POSLink.ProcessTransResult ptr = pc.ProcessTrans();
            }
            catch
            {
            }
            finally
            {
            }

        }


        /// <summary>
        /// Asks the terminal to cancel the transaction in progress through CancelTrans; exceptions
        /// are swallowed and nothing is reported back.
        /// </summary>
        public void ResetCommand()
        {
            try
            {
                POSLink.PosLink pc = new POSLink.PosLink();

                POSLink.ManageRequest mq = new POSLink.ManageRequest();
                mq.EDCType = mq.ParseEDCType("ALL");



                pc.ManageRequest = mq;
                pc.CancelTrans();
            }
            catch
            {
            }
            finally
            {
            }

        }

        /// <summary>
        /// Formats a 10-digit number as NNN-NNN-NNNN: "5551234567" becomes "555-1234567" after the
        /// first insert, then "555-123-4567", because index 7 counts the first dash. Numbers of any
        /// other length come back unchanged.
        /// </summary>
        public string PhoneString(string phoneNo)
        {
            if (phoneNo.Length == 10)
            {
                phoneNo = phoneNo.Insert(3, "-");
                phoneNo = phoneNo.Insert(7, "-");
            }

            return phoneNo;
        }

        /// <summary>
        /// Builds receipt text from a PaymentResponse; the returned string is the full receipt, and
        /// SalesBillContent collects a shorter subset of the same lines. Only ResultCode "000000"
        /// gets a receipt. A null response, "000100" or any other code returns a message string
        /// instead and leaves SalesBillContent empty.
        /// </summary>
        public string GetBillCCPax(POSLink.PaymentResponse paymentResponse, string m_edcType, string m_transType, out string SalesBillContent)
        {
            try
            {
                SalesBillContent = "";
                if (paymentResponse == null)
                {
                    return "No Receipt!!";
                }

                if (paymentResponse.ResultCode != "000000" && paymentResponse.ResultCode != "000100")
                {
                    return "No Receipt!!";
                }


                if (paymentResponse.ResultCode == "000100")
                {
                    return "Don't Print Receipt For Decline";
                }

                string SalesBillformat = "";
                string data, bogus, d;
                int price;

                // The header uses the first pharmacy row, with the state code looked up in
                // rx_master through the state record ID; with no row, the receipt starts without a
                // header.
                DataTable pharmacydt = DB.GetData("Select ph.Name,ph.Address,ph.City,m1.code State,ph.Zip,ph.Phone,ph.fax from RX_Pharmacy ph left outer join rx_master m1 on m1.recordid=ph.state");
                if (pharmacydt.Rows.Count > 0)
                {
                    // Each header line is right-aligned in 30 columns by PadLeft, and the phone
                    // and fax pair is padded as one string.
                    SalesBillformat = "\r\n" + pharmacydt.Rows[0]["Name"].ToString().PadLeft(30)
                        + "\r\n" + pharmacydt.Rows[0]["Address"].ToString().PadLeft(30)
                        + "\r\n" + pharmacydt.Rows[0]["City"].ToString().PadLeft(23) + " " + pharmacydt.Rows[0]["State"].ToString() + " " + pharmacydt.Rows[0]["Zip"].ToString()
                        + ("\r\nPh# " + PhoneString(pharmacydt.Rows[0]["Phone"].ToString()) + "\r\nFax# " + PhoneString(pharmacydt.Rows[0]["fax"].ToString())).PadLeft(30);
                }

                SalesBillformat += "\r\n";
                SalesBillformat += "\r\n";
                // The date sits on the left and the time on the right of one 32-column line, both
                // taken from GlobalVariables.CurrentDate rather than the response's timestamp.
                SalesBillformat += paddingline(GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"), GlobalVariables.CurrentDate.ToString("HH:mm:ss"));
                SalesBillformat += "\r\n";

                data = m_edcType + " " + m_transType;
                SalesBillformat += paddingline(data, "");

                SalesBillformat += "\r\n";


                // The account and card type lines go to both outputs; card type is skipped only
                // when it is exactly an empty string.
                data = "Account :\t";
                bogus = paymentResponse.BogusAccountNum;
                data = data + bogus;
                SalesBillContent += paddingline(data, "");
                SalesBillformat += paddingline(data, "");

                if (paymentResponse.CardType != "")
                {
                    data = "Card Type :\t";
                    bogus = paymentResponse.CardType;
                    data = data + bogus;
                    SalesBillformat += paddingline(data, "");
                    SalesBillContent += paddingline(data, "");
                }

                data = "Entry : \t\t";
                // PLEntryMode from the response's ExtData maps the codes 0 to 5 to an entry method
                // name; findXMl returns "" when the tag is absent.
                d = findXMl("PLEntryMode", paymentResponse.ExtData);

                if (d == "0")
                {
                    bogus = "Manual";
                }
                else if (d == "1")
                {
                    bogus = "Swipe";
                }
                else if (d == "2")
                {
                    bogus = "Contactless";
                }
                else if (d == "3")
                {
                    bogus = "Scanner";
                }
                else if (d == "4")
                {
                    bogus = "Chip";
                }
                else if (d == "5")
                {
                    bogus = "Chip Fall Back Swipe";
                }

                data = data + bogus;
                SalesBillformat += paddingline(data, "");
                SalesBillContent += paddingline(data, "");


                if (paymentResponse.ResultCode == "000000")
                {


                    // ApprovedAmount is in cents, and a point is inserted before the last two
                    // digits: "5150" prints "$ 51.50", "50" prints "$ 0.50" and "5" prints "$
                    // 0.05".
                    d = paymentResponse.ApprovedAmount;
                    if (d != "")
                    {
                        data = "Amount :\t";
                        price = d.Length;

                        if (price >= 3)
                        {
                            bogus = "$ " + d.Substring(0, price - 2) + "." + d.Substring(price - 2, 2);
                        }
                        else if (price == 2)
                        {
                            bogus = "$ 0." + d;
                        }
                        else if (price == 1)
                        {
                            bogus = "$ 0.0" + d;
                        }
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");
                        SalesBillContent += paddingline(data, "");

                        SalesBillformat += "\n";
                        SalesBillContent += "\n";
                    }


                    // RefNum is printed without an empty check, so a blank value leaves just the
                    // label.
                    data = "Transaction :\t";
                    bogus = paymentResponse.RefNum;
                    data = data + bogus;
                    SalesBillformat += paddingline(data, "");
                    SalesBillContent += paddingline(data, "");


                    // The order number and batch number lines appear only in the full receipt, not
                    // in SalesBillContent.
                    bogus = findXMl("MOTOECommerceOrderNum", paymentResponse.ExtData);
                    if (bogus != "")
                    {
                        data = "Order Number :\t";
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");
                    }

                    // HostCode is preferred, and the HRef tag in ExtData is used when HostCode is
                    // null or empty.
                    bogus = paymentResponse.HostCode;
                    if (bogus == "" || bogus == null)
                    {
                        bogus = findXMl("HRef", paymentResponse.ExtData);
                    }
                    if (bogus != "")
                    {
                        data = "HRef. Number :\t";
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");
                        SalesBillContent += paddingline(data, "");
                    }


                    bogus = findXMl("BatchNum", paymentResponse.ExtData);
                    if (bogus != "")
                    {
                        data = "Batch No :\t";
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");
                    }


                    bogus = paymentResponse.AuthCode;
                    if (bogus != "")
                    {
                        data = "Auth Code :\t";
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");
                        SalesBillContent += paddingline(data, "");
                    }

                    // The response message line is followed by a blank line in both outputs.
                    bogus = paymentResponse.Message;
                    if (bogus != "")
                    {
                        data = "Response :\t";
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");
                        SalesBillContent += paddingline(data, "");
                        SalesBillformat += "\n";
                        SalesBillContent += "\n";
                    }



                    // ARC values Y1, Y3, Z1 and Z3 print Mode as Card, and any other non-empty
                    // value prints Issuer; the raw ARC is printed again further down.
                    bogus = findXMl("ARC", paymentResponse.ExtData);
                    if (bogus != "")
                    {
                        data = "Mode :\t";
                        if (bogus == "Y1" || bogus == "Y3" || bogus == "Z1" || bogus == "Z3")
                        {
                            bogus = "Card";
                        }
                        else
                        {
                            bogus = "Issuer";
                        }

                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");
                        SalesBillContent += paddingline(data, "");
                    }

                    // Of the ExtData tags read from here on, only AID and ARC also go into
                    // SalesBillContent; TC, TVR, TSI, ATC, APPLAB, APPPN, IAD and CID appear only
                    // in the full receipt.
                    bogus = findXMl("TC", paymentResponse.ExtData);
                    if (bogus != "")
                    {
                        data = "TC :\t";
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");

                    }


                    bogus = findXMl("TVR", paymentResponse.ExtData);
                    if (bogus != "")
                    {
                        data = "TVR :\t";
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");

                    }

                    bogus = findXMl("AID", paymentResponse.ExtData);

                    if (bogus != "")
                    {
                        data = "AID :\t";
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");
                        SalesBillContent += paddingline(data, "");
                    }

                    bogus = findXMl("TSI", paymentResponse.ExtData);

                    if (bogus != "")
                    {
                        data = "TSI :\t";
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");

                    }

                    bogus = findXMl("ATC", paymentResponse.ExtData);

                    if (bogus != "")
                    {
                        data = "ATC :\t";
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");

                    }


                    bogus = findXMl("APPLAB", paymentResponse.ExtData);

                    if (bogus != "")
                    {
                        data = "APPLAB :\t";
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");

                    }


                    bogus = findXMl("APPPN", paymentResponse.ExtData);

                    if (bogus != "")
                    {
                        data = "APPPN :\t";
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");

                    }


                    bogus = findXMl("ARC", paymentResponse.ExtData);

                    if (bogus != "")
                    {
                        data = "ARC :\t";
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");
                        SalesBillContent += paddingline(data, "");
                    }


                    bogus = findXMl("IAD", paymentResponse.ExtData);
                    if (bogus != "")
                    {
                        data = "IAD :\t";
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");

                    }


                    bogus = findXMl("CID", paymentResponse.ExtData);

                    if (bogus != "")
                    {
                        data = "CID :\t";
                        data = data + bogus;
                        SalesBillformat += paddingline(data, "");
                    }



                    SalesBillformat += "\n";
                    // CVM codes 1 to 5 add "PIN Verified" to both outputs, and codes 3, 5 and 6
                    // add the cardholder agreement text to the full receipt, so 3 and 5 print
                    // both. With no CVM tag, the agreement is printed for CREDIT transactions
                    // only.
                    d = findXMl("CVM", paymentResponse.ExtData);
                    if (d != "")
                    {
                        if (d == "1" || d == "2" || d == "3" || d == "4" || d == "5")
                        {
                            SalesBillformat += "PIN Verified";
                            SalesBillContent += "PIN Verified";
                            SalesBillformat += "\n";
                            SalesBillContent += "\n";
                        }

                        if (d == "3" || d == "5" || d == "6")
                        {
                            SalesBillformat += "   I AGREE TO PAY ABOVE TOTAL \n";
                            SalesBillformat += "AMOUNT ACCORDING TO CARD ISSUER\n";
                            SalesBillformat += " AGREEMENT";
                            SalesBillformat += "\n";
                        }
                    }
                    else
                    {
                        if (m_edcType == "CREDIT")
                        {
                            SalesBillformat += "   I AGREE TO PAY ABOVE TOTAL \n";
                            SalesBillformat += "AMOUNT ACCORDING TO CARD ISSUER\n";
                            SalesBillformat += " AGREEMENT\n";
                        }
                        SalesBillformat += "\n";
                    }
                }
                else if (paymentResponse.ResultCode != "000000")
                {
                    // Here the message is framed between two slash rules, with "Response:" on the
                    // left and the message text right-aligned.
                    SalesBillformat += "\n";
                    SalesBillformat += "///////////////////////////////\n";
                    bogus = paymentResponse.Message;
                    if (bogus != "")
                    {
                        data = "Response:";
                        SalesBillformat += paddingline(data, bogus);
                        SalesBillContent += paddingline(data, bogus);
                        SalesBillformat += "\n";
                        SalesBillContent += "\n";
                    }
                    SalesBillformat += "///////////////////////////////\n";
                }

                return SalesBillformat;
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown to the caller rather than turned into a message string.
                throw ex;
            }
        }

        /// <summary>
        /// Treats content as a run of sibling XML elements and returns the inner text of the first
        /// direct child named node. Example: for
        /// "&lt;BatchNum&gt;12&lt;/BatchNum&gt;&lt;TC&gt;AB&lt;/TC&gt;", node "TC" gives "AB". Text
        /// from &lt;ADDLRSPDATA&gt; onward is cut off first, but only when that tag is not at
        /// position 0. A missing tag, null content or XML that fails to parse returns "".
        /// </summary>
        public string findXMl(string node, string content)
        {
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

                int noneeded = content.IndexOf("<ADDLRSPDATA>");

                if (noneeded > 0)
                {
                    content = content.Substring(0, noneeded);
                }



                // Wrapping the text in <root> turns the sibling fragment into one well-formed
                // document with a single root element.
                string test = "<root>";
                test += content;
                test += "</root>";
                doc.LoadXml(test);

                foreach (System.Xml.XmlElement el in doc.DocumentElement.ChildNodes)
                {
                    if (el.Name == node)
                    {
                        string str = el.InnerText;
                        return str;
                    }
                }
                return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Centres msg in 32 columns by left-padding (32 − length) / 2 spaces, so "HELLO" gets 13.
        /// A message over 32 characters gives a negative width, PadLeft throws, and the catch
        /// returns "".
        /// </summary>
        public string paddingCenter(string msg)
        {
            try
            {


                string wordInSingle = "";
                int nReserver = (32 - msg.Length) / 2;

                wordInSingle = wordInSingle.PadLeft(nReserver);
                wordInSingle += msg;
                wordInSingle += "\n";

                return wordInSingle;
            }
            catch
            {
                return "";
            }
        }

        public string paddingline(string left, string right)
        {
            try
            {
                string wordInSingle = "";
                int nReserver = (32 - right.Length);


                // When the two texts don't fit together, left goes on its own line; a right text
                // of 32 or more characters is split into a 32-character line and the remainder.
                if ((left.Length + right.Length) > 32)
                {
                    wordInSingle += left;
                    wordInSingle += "\n";
                    if (right.Length >= 32)
                    {
                        wordInSingle += right.Substring(0, 32);
                        wordInSingle += "\n";
                        wordInSingle += right.Substring(32);
                    }
                    else
                    {
                        // PadRight here pads the whole string built so far, left text and newline
                        // included, to 32 minus the right length.
                        wordInSingle = wordInSingle.PadRight(nReserver);
                        wordInSingle += right;
                    }


                    wordInSingle += "\n";
                }
                else
                {
                    nReserver = (32 - right.Length);
                    wordInSingle += left;
                    wordInSingle = wordInSingle.PadRight(nReserver);
                    wordInSingle += right;
                    wordInSingle += "\n";
                }

                return wordInSingle;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Asks the terminal to capture a signature, then on success fetches it with GETSIGNATURE
        /// and returns the saved file's full path. An empty or "0" SwipeTimeout becomes "150" and
        /// is sent as the request timeout. On a timeout, device error or exception it returns ""
        /// with error set. A reply that does not count as success also returns "", but leaves error
        /// empty.
        /// </summary>
        public string DoSignature(string SigFilePath, string SwipeTimeout, out string error)
        {
            try
            {

                if (SwipeTimeout.Trim() == "") SwipeTimeout = "150";
                if (SwipeTimeout.Trim() == "0") SwipeTimeout = "150";

                error = "";

                POSLink.PosLink pg = new POSLink.PosLink();

                try
                {
                    startDevice(pg);
                }
                catch { }



                POSLink.ProcessTransResult l_result = new POSLink.ProcessTransResult();
                POSLink.ManageRequest mg = new POSLink.ManageRequest();
                mg.EDCType = mg.ParseEDCType("ALL");
                mg.TransType = mg.ParseTransType("DOSIGNATURE");
                mg.Upload = Convert.ToInt32("0");
                mg.HRefNum = "";
                mg.Timeout = SwipeTimeout;
                mg.EncryptionType = "1";
                mg.CurrencyCode = "0840";
                mg.CountryCode = "0840";


                if (!System.IO.Directory.Exists(SigFilePath))
                {
                    System.IO.Directory.CreateDirectory(SigFilePath);
                }

                string signaturepath = SigFilePath;
                if (signaturepath.EndsWith(":"))
                {
                    signaturepath += "\\";
                }

                mg.SigSavePath = signaturepath;

                pg.ManageRequest = mg;

                l_result = pg.ProcessTrans();
                if (l_result.Code == POSLink.ProcessTransResultCode.OK)
                {
                    POSLink.ManageResponse manageResponse = pg.ManageResponse;

                    if (manageResponse != null && manageResponse.ResultCode != null)
                    {
                        if (manageResponse.ResultCode != null && manageResponse.ResultTxt != null)
                        {
                            if (manageResponse.ResultCode.Trim() != "" && manageResponse.ResultTxt.Trim() != "")
                            {


                                // Success means ResultCode "000000" or a ResultTxt of OK,
                                // CAPTURED, SUCCESS, APPROVED, PROCESSED or APPROVAL, compared
                                // trimmed and uppercased; SHOWDIALOG and ResetDevice use the same
                                // test.
                                if (manageResponse.ResultCode == "000000" || manageResponse.ResultTxt.ToUpper().Trim() == "OK" || manageResponse.ResultTxt.ToUpper().Trim() == "CAPTURED" || manageResponse.ResultTxt.ToUpper().Trim() == "SUCCESS" || manageResponse.ResultTxt.ToUpper().Trim() == "APPROVED" || manageResponse.ResultTxt.ToUpper().Trim() == "PROCESSED" || manageResponse.ResultTxt.ToUpper().Trim() == "APPROVAL" || manageResponse.ResultTxt.ToUpper().Trim() == "SUCCESS")
                                {
                                    // The caller's SigFilePath is passed on, and GETSIGNATURE
                                    // repeats the folder creation and drive-root handling.
                                    return GETSIGNATURE(SigFilePath, out error);
                                }
                            }
                        }

                    }
                    else
                    {
                        error = "Unknown error: mg.manageResponse is null.";
                    }
                }
                else if (l_result.Code == POSLink.ProcessTransResultCode.TimeOut)
                {
                    error = "Action Timeout.";
                }
                else
                {
                    error="Error Thrown From Device at DoSignature Request \r\n\r\n" + l_result.Msg;
                }
            }
            catch (Exception ex)
            {
              error = "Invalid Sig File.\r\nSince Signature Not Found.Request For Signature Again.\r\nError : " + ex.Message;
            }
            return "";
        }


        /// <summary>
        /// Downloads the captured signature from the terminal into SigFilePath and returns its full
        /// path, made by combining the absolute folder path with the returned SigFileName.
        /// startDevice is not called here. A blank file name returns "" with error empty; failures
        /// and exceptions return "" with error set.
        /// </summary>
        public string GETSIGNATURE(string SigFilePath, out string error)
        {
            try
            {

                error = "";
                POSLink.PosLink pg = new POSLink.PosLink();
                POSLink.ProcessTransResult l_result = new POSLink.ProcessTransResult();
                POSLink.ManageRequest mg = new POSLink.ManageRequest();
                mg.EDCType = mg.ParseEDCType("ALL");
                mg.TransType = mg.ParseTransType("GETSIGNATURE");


                if (!System.IO.Directory.Exists(SigFilePath))
                {
                    System.IO.Directory.CreateDirectory(SigFilePath);
                }

                string signaturepath = SigFilePath;
                if (signaturepath.EndsWith(":")) signaturepath += "\\";

                mg.SigSavePath = signaturepath;


                pg.ManageRequest = mg;

                l_result = pg.ProcessTrans();
                if (l_result.Code == POSLink.ProcessTransResultCode.OK)
                {
                    POSLink.ManageResponse manageResponse = pg.ManageResponse;

                    if (manageResponse != null && manageResponse.ResultCode != null)
                    {
                        if (manageResponse.SigFileName != null)
                        {
                            if (manageResponse.SigFileName.Trim() != "")
                            {
                                // GetFullPath resolves a relative folder against the current
                                // directory, so the returned path is absolute.
                                string fullPath = System.IO.Path.GetFullPath(signaturepath);
                                return System.IO.Path.Combine(fullPath, manageResponse.SigFileName);
                            }
                        }
                    }
                    else error = "Unknown error: mg.manageResponse is null.";
                }
                else if (l_result.Code == POSLink.ProcessTransResultCode.TimeOut) error = "Action Timeout.";
                else error = "Error Thrown From Device at Signature Get\r\n\r\n" + l_result.Msg;

                return "";
            }
            catch (Exception ex)
            {
                error = "Invalid Sig File.\r\nSince Signature Not Found.Request For Signature Again.\r\nError : " + ex.Message;
                return "";
            }
        }

        /// <summary>
        /// Shows a four-button dialog on the terminal only when the patient has no rx_rphinfo row;
        /// otherwise it returns false without contacting the device. Button 1 sets IsHippaCheck,
        /// and button 4 makes the method return true with a cancel message in error; buttons 2 and
        /// 3 leave both false. A non-numeric PatientID makes long.Parse throw, which is swallowed,
        /// so the result is false.
        /// </summary>
        public bool SHOWDIALOG(out bool IsHippaCheck, bool IsCCEsign, string PatientID, out string error)
        {
            bool isCancelRequest = false;
            IsHippaCheck = false;
            error = "";

            try
            {

                DataTable d = DB.GetData("select * from rx_rphinfo where PatientID =" + long.Parse(PatientID));

                if (d.Rows.Count == 0)
                {
                    POSLink.PosLink pg = new POSLink.PosLink();
                    try
                    {
                        startDevice(pg);
                    }
                    catch { }

                    POSLink.ManageRequest mg = new POSLink.ManageRequest();
                    mg.EDCType = mg.ParseEDCType("ALL");
                    mg.TransType = mg.ParseTransType("SHOWDIALOG");
                    mg.Title = "Please Choose Option to continue...";


                    mg.Button1 = "HIPAA YES";
                    mg.Button2 = "HIPAA NO";
                    mg.Button3 = "NEXT";
                    mg.Button4 = "CANCEL";

                    pg.ManageRequest = mg;

                    POSLink.ProcessTransResult l_result = pg.ProcessTrans();

                    if (l_result.Code == POSLink.ProcessTransResultCode.OK)
                    {
                        POSLink.ManageResponse manageResponse = pg.ManageResponse;
                        // A null response or ResultCode sets error; other replies that are not
                        // counted as success leave error empty and return false.
                        if (manageResponse != null && manageResponse.ResultCode != null)
                        {
                            if (manageResponse.ResultCode != null && manageResponse.ResultTxt != null)
                            {
                                if (manageResponse.ResultCode.Trim() != "" && manageResponse.ResultTxt.Trim() != "")
                                {
                                    if (manageResponse.ResultCode == "000000" || manageResponse.ResultTxt.ToUpper().Trim() == "OK" || manageResponse.ResultTxt.ToUpper().Trim() == "CAPTURED" || manageResponse.ResultTxt.ToUpper().Trim() == "SUCCESS" || manageResponse.ResultTxt.ToUpper().Trim() == "APPROVED" || manageResponse.ResultTxt.ToUpper().Trim() == "PROCESSED" || manageResponse.ResultTxt.ToUpper().Trim() == "APPROVAL" || manageResponse.ResultTxt.ToUpper().Trim() == "SUCCESS")
                                    {

                                        if (manageResponse.ButtonNum != null)
                                        {
                                            if (manageResponse.ButtonNum.Trim() != "")
                                            {

                                                if (manageResponse.ButtonNum.ToLower().Trim() == "button1" || manageResponse.ButtonNum.ToLower().Trim() == "1")
                                                {
                                                    //HIPAA YES
                                                    IsHippaCheck = true;
                                                }
                                                if (manageResponse.ButtonNum.ToLower().Trim() == "button4" || manageResponse.ButtonNum.ToLower().Trim() == "4")
                                                {
                                                    isCancelRequest = true;
                                                    error = "Esign Request cancelled by Customer.";
                                                }
                                            }
                                        }

                                    }
                                }
                            }

                        }
                        else
                        {
                            error = "Unknown error: mg.manageResponse is null.";
                        }

                    }

                }
            }
            catch
            {
            }

            return isCancelRequest;
        }


        /// <summary>
        /// Loads PAX connection settings from the first PCChargeUser row with processortype 2 and
        /// this machine's harddiskid, saves them with saveFile and attaches them to pg. With no
        /// matching row, pg is left as it was. Any exception is swallowed, so callers never see a
        /// failure from this method.
        /// </summary>
        public void startDevice(POSLink.PosLink pg)
        {

            try
            {

                // Prefixing "" turns a null harddiskid into an empty string before its quotes are
                // doubled.
                DataTable d = DB.GetData("select PaxCommType,PaxTimeOut,PaxSerialPort,PaxBaudRate,PaxDestIP,PaxDestPort from PCChargeUser where processortype=2 and harddiskid='" + ("" + GlobalVariables.harddiskid).Replace("'", "''") + "'");

                if (d.Rows.Count > 0)
                {
                    POSLink.CommSetting commSetting = new POSLink.CommSetting();

                    commSetting.CommType = d.Rows[0]["PaxCommType"].ToString().Trim();
                    commSetting.TimeOut = d.Rows[0]["PaxTimeOut"].ToString().Trim();
                    commSetting.SerialPort = d.Rows[0]["PaxSerialPort"].ToString().Trim();
                    commSetting.DestIP = d.Rows[0]["PaxDestIP"].ToString().Trim();
                    commSetting.DestPort = d.Rows[0]["PaxDestPort"].ToString().Trim();
                    commSetting.BaudRate = d.Rows[0]["PaxBaudRate"].ToString().Trim();


                    commSetting.saveFile();

                    pg.CommSetting = commSetting;
                }
            }
            catch { }
        }

        /// <summary>
        /// Follows the same steps as DoSignature, with the same timeout default, folder handling
        /// and error messages, but sends a RESET request.
        /// </summary>
        public string ResetDevice(string SigFilePath, string SwipeTimeout, out string error)
        {
            try
            {

                if (SwipeTimeout.Trim() == "") SwipeTimeout = "150";
                if (SwipeTimeout.Trim() == "0") SwipeTimeout = "150";

                error = "";

                POSLink.PosLink pg = new POSLink.PosLink();

                try
                {
                    startDevice(pg);
                }
                catch { }



                POSLink.ProcessTransResult l_result = new POSLink.ProcessTransResult();
                POSLink.ManageRequest mg = new POSLink.ManageRequest();
                mg.EDCType = mg.ParseEDCType("ALL");
                mg.TransType = mg.ParseTransType("RESET");
                mg.Upload = Convert.ToInt32("0");
                mg.HRefNum = "";
                mg.Timeout = SwipeTimeout;
                mg.EncryptionType = "1";
                mg.CurrencyCode = "0840";
                mg.CountryCode = "0840";


                if (!System.IO.Directory.Exists(SigFilePath))
                {
                    System.IO.Directory.CreateDirectory(SigFilePath);
                }

                string signaturepath = SigFilePath;
                if (signaturepath.EndsWith(":"))
                {
                    signaturepath += "\\";
                }

                mg.SigSavePath = signaturepath;

                pg.ManageRequest = mg;

                l_result = pg.ProcessTrans();
                if (l_result.Code == POSLink.ProcessTransResultCode.OK)
                {
                    POSLink.ManageResponse manageResponse = pg.ManageResponse;

                    if (manageResponse != null && manageResponse.ResultCode != null)
                    {
                        if (manageResponse.ResultCode != null && manageResponse.ResultTxt != null)
                        {
                            if (manageResponse.ResultCode.Trim() != "" && manageResponse.ResultTxt.Trim() != "")
                            {


                                if (manageResponse.ResultCode == "000000" || manageResponse.ResultTxt.ToUpper().Trim() == "OK" || manageResponse.ResultTxt.ToUpper().Trim() == "CAPTURED" || manageResponse.ResultTxt.ToUpper().Trim() == "SUCCESS" || manageResponse.ResultTxt.ToUpper().Trim() == "APPROVED" || manageResponse.ResultTxt.ToUpper().Trim() == "PROCESSED" || manageResponse.ResultTxt.ToUpper().Trim() == "APPROVAL" || manageResponse.ResultTxt.ToUpper().Trim() == "SUCCESS")
                                {
                                    // As in DoSignature, a successful reply is followed by a
                                    // GETSIGNATURE call, and that path is returned.
                                    return GETSIGNATURE(SigFilePath, out error);
                                }
                            }
                        }

                    }
                    else
                    {
                        error = "Unknown error: mg.manageResponse is null.";
                    }
                }
                else if (l_result.Code == POSLink.ProcessTransResultCode.TimeOut)
                {
                    error = "Action Timeout.";
                }
                else
                {
                    error = "Error Thrown From Device at DoSignature Request \r\n\r\n" + l_result.Msg;
                }
            }
            catch (Exception ex)
            {
                error = "Invalid Sig File.\r\nSince Signature Not Found.Request For Signature Again.\r\nError : " + ex.Message;
            }
            return "";
        }


        /// <summary>
        /// Prompts the cardholder to remove the card, with two display messages and an EDCType of
        /// -1 set directly rather than parsed. startDevice is not called. Every path, including a
        /// caught exception, returns true.
        /// </summary>
        public bool RemoveCardRequest()
        {
            try
            {
                POSLink.PosLink pg = new POSLink.PosLink();

                POSLink.ManageRequest mg = new POSLink.ManageRequest();

                mg.EDCType = -1;
                mg.TransType = mg.ParseTransType("REMOVECARD");
                mg.CurrencyCode = "0840";
                mg.CountryCode = "0840";
                mg.EncryptionType = "1";
                mg.Message1 = "Please Remove Your Card";
                mg.Message2 = "Thank You...";
                mg.ExtData = "";
                pg.ManageRequest = mg;

                POSLink.ProcessTransResult l_result = pg.ProcessTrans();
                if (l_result.Code == POSLink.ProcessTransResultCode.OK)
                {
                    return true;
                }
                return true;
            }
            catch
            {
                return true;
            }

        }
    }
}
