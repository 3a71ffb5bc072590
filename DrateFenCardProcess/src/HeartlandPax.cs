/*
 * Drives a card device through the POSLink library and turns its replies into text for the screen
 * and for printed receipts. ProcessCreditCardPax sends a payment and returns the library's
 * PaymentResponse plus a labelled summary. GetBillCCPax then formats that same response into a
 * 32-column receipt, reading entry and EMV details out of its ExtData through findXMl and laying
 * out rows with paddingline. The other device methods each send one manage request: show text, a
 * HIPAA choice dialog, signature capture, reset and card removal. startDevice loads connection
 * settings from the database and is called before the request in the payment, DoSignature,
 * SHOWDIALOG and ResetDevice paths; DoSignature and ResetDevice call GETSIGNATURE only after their
 * own request succeeds.
 */
using System;
using System.Data;
using DrateFen.BLL;
using POSLink;

namespace DrateFen.CardProcess
{
    /// <summary>
    /// The class holds no fields, and every device method creates its own PosLink, so nothing
    /// carries over between calls except what startDevice writes through CommSetting.saveFile and
    /// what is kept in GlobalData.
    /// </summary>
    public class HeartlandPax
    {
        /// <summary>
        /// Sends one payment to the device and returns the library's response object, while
        /// Response receives a readable summary or an error text. The amount arrives as a decimal
        /// string and is sent in hundredths. The caller sees one of three results: a filled
        /// response after an OK transport; the blank PaymentResponse created below when
        /// ProcessTrans reports anything but OK; or null when any statement in the body throws.
        /// </summary>
        public POSLink.PaymentResponse ProcessCreditCardPax(string BillNumber, string amount, string CCName, string CCStreet, string CCZip, string m_edcType, string m_transType, out string Response, string ExtData)
        {
            try
            {
                #region EVERYTHING OK

                // Loading settings is best-effort: if startDevice throws, the exception is dropped
                // here and ProcessTrans still runs with whatever CommSetting this PosLink already
                // has.
                PosLink posLink = new PosLink();
                try
                {
                    this.startDevice(posLink);
                }
                catch
                {
                }

                ProcessTransResult ptResult = new ProcessTransResult();
                PaymentResponse paymentResponse = new PaymentResponse();
                // Response is an out parameter, so it is cleared before any branch appends to it;
                // the summary lines below all build on this empty start.
                Response = "";

                // Blank transaction and tender types fall back to SALE and CREDIT. A null
                // m_transType or m_edcType throws on Trim and ends in the outer catch, which sets
                // Response to the exception message and returns null.
                if (m_transType.Trim() == "")
                    m_transType = "SALE";
                if (m_edcType.Trim() == "")
                    m_edcType = "CREDIT";

                PaymentRequest paymentRequest = new PaymentRequest();
                // The request's own Parse methods turn the text names into library codes, so the
                // caller's strings must be names those methods accept.
                paymentRequest.TenderType = paymentRequest.ParseTenderType(m_edcType);
                paymentRequest.TransType = paymentRequest.ParseTransType(m_transType);

                // The amount goes to the device without a decimal point. For example, "12.345"
                // converts to 12.345; times 100 that is 1234.5, which rounds away from zero to
                // 1235 and is written "1235". "7" becomes "700". Convert.ToDecimal parses with the
                // current culture, while the output uses the invariant culture and format "0", so
                // no separators are written. Text that does not parse throws and ends in the outer
                // catch. An empty string sends "0".
                if (amount == "")
                    paymentRequest.Amount = "0";
                else
                {
                    decimal damount = Convert.ToDecimal(amount);
                    damount = Math.Round(damount * 100, 0, MidpointRounding.AwayFromZero);
                    paymentRequest.Amount = damount.ToString("0", System.Globalization.CultureInfo.InvariantCulture);
                }
                // Optional request fields are sent as empty strings. The bill number is used both
                // as InvNum and as PONum, and ECRRefNum is fixed at "1" for every payment.
                paymentRequest.OrigRefNum = "";
                paymentRequest.InvNum = BillNumber;
                paymentRequest.UserID = GlobalData.GlobalVariables.UserId;
                paymentRequest.PassWord = "";
                paymentRequest.ClerkID = "";
                paymentRequest.ServerID = "";
                paymentRequest.TipAmt = "";
                paymentRequest.TaxAmt = "";
                paymentRequest.CashBackAmt = "";
                paymentRequest.Misc1Amt = "";
                paymentRequest.Misc2Amt = "";
                paymentRequest.Misc3Amt = "";
                paymentRequest.FuelAmt = "";
                paymentRequest.ECRRefNum = "1";
                paymentRequest.ECRTransID = "";
                paymentRequest.Misc3Amt = "";
                paymentRequest.SurchargeAmt = "";
                paymentRequest.PONum = BillNumber;
                // The name, street and zip from the caller go with the request; Street2 is always
                // blank.
                paymentRequest.CustomerName = CCName;
                paymentRequest.Street = CCStreet;
                paymentRequest.Street2 = "";
                paymentRequest.Zip = CCZip;
                paymentRequest.CssPath = "";
                // ExtData is passed through unchanged, so any extra tags the caller needs must
                // already be in it.
                paymentRequest.ExtData = ExtData;
                paymentRequest.AuthCode = "";
                // The signature folder is created if missing before the request is sent. A bare
                // drive such as "C:" gets a trailing backslash, because on Windows "C:" alone
                // means the current directory on that drive rather than its root.
                string spath = GlobalData.GlobalVariables.EsignImagePath;
                if (!System.IO.Directory.Exists(spath))
                {
                    System.IO.Directory.CreateDirectory(spath);
                }
                string sTmp = spath;
                if (sTmp.EndsWith(":"))
                {
                    sTmp = sTmp + "\\";
                }

                paymentRequest.SigSavePath = sTmp;
                posLink.PaymentRequest = paymentRequest;
                // The request is assigned to the PosLink first because ProcessTrans works on the
                // request the PosLink holds.
                ptResult = posLink.ProcessTrans();

                // Only an OK transport code leads to reading PaymentResponse. The result code
                // inside that response is not checked here; GetBillCCPax checks it later.
                if (ptResult.Code == ProcessTransResultCode.OK)
                {
                    paymentResponse = posLink.PaymentResponse;
                    // A missing response or ResultCode gives the fixed "Unknown error" text
                    // instead of a summary.
                    if (paymentResponse != null && paymentResponse.ResultCode != null)
                    {

                        // Each non-blank field adds a "Label : value" line, joined by CRLF; null
                        // or whitespace-only fields are skipped. The first line has no leading
                        // CRLF, so when ResultCode is blank the text starts with a line break, as
                        // in "\r\nResult Txt : APPROVED".
                        if (paymentResponse.ResultCode.Trim() != "")
                            Response += "Result Code : " + paymentResponse.ResultCode;
                        if (paymentResponse.ResultTxt != null)
                        {
                            if (paymentResponse.ResultTxt.Trim() != "")
                                Response += "\r\nResult Txt : " + paymentResponse.ResultTxt;
                        }
                        if ((paymentResponse.RefNum != null))
                        {
                            if (paymentResponse.RefNum.Trim() != "")
                                Response += "\r\nRef Num : " + paymentResponse.RefNum;
                        }
                        if (paymentResponse.RawResponse != null)
                        {
                            if (paymentResponse.RawResponse.Trim() != "")
                                Response += "\r\nRaw Response : " + paymentResponse.RawResponse;
                        }
                        if (paymentResponse.AvsResponse != null)
                        {
                            if (paymentResponse.AvsResponse.Trim() != "")
                                Response += "\r\nAvs Response : " + paymentResponse.AvsResponse;
                        }
                        if (paymentResponse.CvResponse != null)
                        {
                            if (paymentResponse.CvResponse.Trim() != "")
                                Response += "\r\nCv Response : " + paymentResponse.CvResponse;
                        }
                        if (paymentResponse.Timestamp != null)
                        {
                            if (paymentResponse.Timestamp.Trim() != "")
                                Response += "\r\nTime Stamp : " + paymentResponse.Timestamp;
                        }
                        if (paymentResponse.HostCode != null)
                        {
                            if (paymentResponse.HostCode.Trim() != "")
                                Response += "\r\nHost Code : " + paymentResponse.HostCode;
                        }
                        if (paymentResponse.RequestedAmount != null)
                        {
                            if (paymentResponse.RequestedAmount.Trim() != "")
                                Response += "\r\nRequested Amount : " + paymentResponse.RequestedAmount;
                        }
                        if (paymentResponse.ApprovedAmount != null)
                        {
                            if (paymentResponse.ApprovedAmount.Trim() != "")
                                Response += "\r\nApproved Amount : " + paymentResponse.ApprovedAmount;
                        }
                        if (paymentResponse.RemainingBalance != null)
                        {
                            if (paymentResponse.RemainingBalance.Trim() != "")
                                Response += "\r\nRemaining Balance : " + paymentResponse.RemainingBalance;
                        }
                        if (paymentResponse.ExtraBalance != null)
                        {
                            if (paymentResponse.ExtraBalance.Trim() != "")
                                Response += "\r\nExtra Balance : " + paymentResponse.ExtraBalance;
                        }
                        if (paymentResponse.HostResponse != null)
                        {
                            if (paymentResponse.HostResponse.Trim() != "")
                                Response += "\r\nHost Response : " + paymentResponse.HostResponse;
                        }
                        if (paymentResponse.BogusAccountNum != null)
                        {
                            if (paymentResponse.BogusAccountNum.Trim() != "")
                                Response += "\r\nBogus Account Num : " + paymentResponse.BogusAccountNum;
                        }
                        if (paymentResponse.CardType != null)
                        {
                            if (paymentResponse.CardType.Trim() != "")
                                Response += "\r\nCard Type : " + paymentResponse.CardType;
                        }
                        if (paymentResponse.Message != null)
                        {
                            if (paymentResponse.Message.Trim() != "")
                                Response += "\r\nMessage : " + paymentResponse.Message;
                        }
                        if (paymentResponse.AuthCode != null)
                        {
                            if (paymentResponse.AuthCode.Trim() != "")
                                Response += "\r\nAuth Code : " + paymentResponse.AuthCode;
                        }
                        if (paymentResponse.SigFileName != null)
                        {
                            if (paymentResponse.SigFileName.Trim() != "")
                                Response += "\r\nSigFile Name : " + paymentResponse.SigFileName;
                        }
                        // ExtData is appended last, and only when some earlier field produced
                        // text. A response with nothing else to show therefore yields an empty
                        // Response even if ExtData is set.
                        if (Response.Trim() != "")
                        {
                            if (paymentResponse.ExtData != null)
                            {
                                if (paymentResponse.ExtData.Trim() != "")
                                    Response += "\r\nExt Data : " + paymentResponse.ExtData;
                            }
                        }
                    }
                    else
                        Response = "Unknown error: Payment Response is null.Try Again later...";
                }
                else
                {
                    // A transport failure gives "Action Timeout." for a timeout and the library's
                    // Msg otherwise. paymentResponse is still the blank object created above, so
                    // the caller gets a non-null response whose fields were not taken from the
                    // device.
                    if (ptResult.Code == ProcessTransResultCode.TimeOut)
                        Response = "Action Timeout.";
                    else
                        Response = ptResult.Msg;
                }
                // On success the returned object is the one GetBillCCPax expects as its first
                // argument.
                return paymentResponse;
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception, from parsing, directory handling or the device call, ends here:
                // its message becomes Response and the caller gets null, which GetBillCCPax turns
                // into "No Receipt!!".
                Response = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Shows Message in upper case on the device through a manage request with EDC type ALL;
        /// the transaction type name comes from the caller. An empty Message leaves DisplayMessage
        /// unset. The ProcessTrans result is not read and every exception is swallowed, so the
        /// caller gets no sign of success or failure.
        /// </summary>
        public void SHOWMESSAGE(string Message, string TransType)
        {
            try
            {
                POSLink.PosLink posLink = new POSLink.PosLink();
                POSLink.ManageRequest mgRequest = new POSLink.ManageRequest();
                mgRequest.EDCType = mgRequest.ParseEDCType("ALL");
                mgRequest.TransType = mgRequest.ParseTransType(TransType);
                if (Message != "")
                    mgRequest.DisplayMessage = Message.ToUpper();
                posLink.ManageRequest = mgRequest;
                POSLink.ProcessTransResult ptResult = posLink.ProcessTrans();
            }
            catch
            {
            }
            finally
            {
            }
        }
        /// <summary>
        /// Formats a ten-character number as groups of three, three and four joined by dashes.
        /// "1234567890" becomes "123-4567890" after the first insert and "123-456-7890" after the
        /// second, because the first dash shifts the later position by one. Any other length is
        /// returned as given.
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
        /// Fnc to Get bill template for CC Pax
        /// </summary>
        /// <param name="paymentResponse"></param>
        /// <param name="m_edcType"></param>
        /// <param name="m_transType"></param>
        /// <param name="SalesBillContent"></param>
        /// <returns></returns>
        public string GetBillCCPax(PaymentResponse paymentResponse, string m_edcType, string m_transType, out string SalesBillContent)
        {
            // Returns the full receipt text and writes a shorter copy into SalesBillContent; the
            // two receive different subsets of the same rows. Exceptions from any step are caught
            // only to be thrown again to the caller.
            try
            {
                SalesBillContent = "";
                string BillContent = "";
                string PLEntryMode = "";
                string content = "";


                // Only a response with ResultCode "000000" gets a receipt. A null response, or any
                // code other than "000000" and "000100", returns "No Receipt!!", and "000100"
                // returns the decline text. Callers tell these cases apart by the returned string
                // alone, and SalesBillContent stays empty on these paths.
                if (paymentResponse == null)
                {
                    return "No Receipt!!";
                }
                else if (!(paymentResponse.ResultCode == "000000" || paymentResponse.ResultCode == "000100"))
                {
                    return "No Receipt!!";
                }
                else if (paymentResponse.ResultCode == "000100")
                {
                    // Decline code - no bill    
                    return "Don't Print Receipt For Decline";
                }

                //Displaying population common for success n fail
                //Getting Pharmacy Details
                string content_PharmDetails = "";
                DataTable dt_phar;
                // The header uses only the first row of the pharmacy query. The state column is
                // the code from rx_master matched by record id, and an empty result leaves the
                // header blank.
                dt_phar = DB.GetData(@"Select ph.Name,ph.Address,ph.City,m1.code State,ph.Zip,ph.Phone,ph.fax from RX_Pharmacy ph left outer join rx_master m1 on m1.recordid=ph.state");
                if (dt_phar.Rows.Count > 0)
                {
                    // Name and address are right-aligned to 30 characters, and city to 23,
                    // followed by state and zip. PhoneString adds dashes to ten-character phone
                    // and fax numbers. The phone and fax lines are padded as one combined string,
                    // so PadLeft adds spaces only when that whole string, line breaks included, is
                    // under 30 characters.
                    content_PharmDetails = "\r\n" + dt_phar.Rows[0]["Name"].ToString().PadLeft(30) + "\r\n" + dt_phar.Rows[0]["Address"].ToString().PadLeft(30) + "\r\n" + dt_phar.Rows[0]["City"].ToString().PadLeft(23) + " " + dt_phar.Rows[0]["State"].ToString() + " " + dt_phar.Rows[0]["Zip"].ToString() + ("\r\nPh# " + PhoneString(dt_phar.Rows[0]["Phone"].ToString()) + "\r\nFax# " + PhoneString(dt_phar.Rows[0]["fax"].ToString())).PadLeft(30);
                }
                content = content_PharmDetails;
                content += "\r\n";
                content += "\r\n";
                // Puts the date on the left and the time on the right of one 32-column row, both
                // taken from GlobalData.GlobalVariables.CurrentDate rather than from the device's
                // timestamp.
                content += paddingline(GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"), GlobalData.GlobalVariables.CurrentDate.ToString("HH:mm:ss"));
                content += "\r\n";
                // The tender and transaction names are printed as the caller passed them, for
                // example "CREDIT SALE".
                content += paddingline(m_edcType + " " + m_transType, "");
                content += "\r\n";
                // BillContent is reused as the label-plus-value for each row and PLEntryMode as
                // the scratch value, so each block overwrites both before use. The account row
                // goes into both outputs.
                BillContent = "Account :\t";
                PLEntryMode = paymentResponse.BogusAccountNum;
                BillContent += PLEntryMode;
                SalesBillContent = SalesBillContent + paddingline(BillContent, "");
                content += paddingline(BillContent, "");
                // Only an exact empty string skips the card type row.
                if (paymentResponse.CardType != "")
                {
                    BillContent = "Card Type :\t";
                    PLEntryMode = paymentResponse.CardType;
                    BillContent += PLEntryMode;
                    content += paddingline(BillContent, "");
                    SalesBillContent = SalesBillContent + paddingline(BillContent, "");
                }
                //Entry Mode
                BillContent = "Entry : \t\t";
                // The entry mode comes from the PLEntryMode tag in ExtData. Codes "0" to "5"
                // become words, any other value is printed as it stands, and a missing tag leaves
                // the label with no value.
                PLEntryMode = findXMl("PLEntryMode", paymentResponse.ExtData);
                if (PLEntryMode == "0")
                {
                    PLEntryMode = "Manual";
                }
                else if (PLEntryMode == "1")
                {
                    PLEntryMode = "Swipe";
                }
                else if (PLEntryMode == "2")
                {
                    PLEntryMode = "Contactless";
                }
                else if (PLEntryMode == "3")
                {
                    PLEntryMode = "Scanner";
                }
                else if (PLEntryMode == "4")
                {
                    PLEntryMode = "Chip";
                }
                else if (PLEntryMode == "5")
                {
                    PLEntryMode = "Chip Fall Back Swipe";
                }
                BillContent += PLEntryMode;
                content += paddingline(BillContent, "");
                SalesBillContent = SalesBillContent + paddingline(BillContent, "");

                if (paymentResponse.ResultCode == "000000")
                {
                    // ApprovedAmount is read as hundredths without a point, and a point is
                    // inserted two places from the right: "1235" gives "$ 12.35", "45" gives "$
                    // 0.45" and "7" gives "$ 0.07". An empty value skips both this row and the
                    // blank line after it.
                    PLEntryMode = paymentResponse.ApprovedAmount;
                    if (PLEntryMode != "")
                    {
                        BillContent = "Amount :\t";
                        int size = PLEntryMode.Length;
                        if (size >= 3)
                        {
                            PLEntryMode = "$ " + PLEntryMode.Substring(0, size - 2) + "." + PLEntryMode.Substring(size - 2, 2); ;
                        }
                        else if (size == 2)
                        {
                            PLEntryMode = "$ 0." + PLEntryMode;
                        }
                        else if (size == 1)
                        {
                            PLEntryMode = "$ 0.0" + PLEntryMode;
                        }
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                        SalesBillContent = SalesBillContent + paddingline(BillContent, "");
                        content += "\n";
                        SalesBillContent = SalesBillContent + "\n";
                    }
                    BillContent = "Transaction :\t";
                    // RefNum is printed as the transaction reference in both outputs.
                    PLEntryMode = paymentResponse.RefNum;
                    BillContent += PLEntryMode;
                    content += paddingline(BillContent, "");
                    SalesBillContent = SalesBillContent + paddingline(BillContent, "");

                    //Order Num
                    PLEntryMode = findXMl("MOTOECommerceOrderNum", paymentResponse.ExtData);
                    // The order number and batch number rows go only into the full receipt, not
                    // into SalesBillContent.
                    if (PLEntryMode != "")
                    {
                        BillContent = "Order Number :\t";
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                    }
                    // HostCode is preferred. When it is null or empty, the HRef tag from ExtData
                    // is used, and the row is skipped if that is empty too.
                    PLEntryMode = paymentResponse.HostCode;
                    if (PLEntryMode == "" || PLEntryMode == null)
                    {
                        PLEntryMode = findXMl("HRef", paymentResponse.ExtData);
                    }
                    if (PLEntryMode != "")
                    {
                        BillContent = "HRef. Number :\t";
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                        SalesBillContent = SalesBillContent + paddingline(BillContent, "");
                    }
                    PLEntryMode = findXMl("BatchNum", paymentResponse.ExtData);
                    if (PLEntryMode != "")
                    {
                        BillContent = "Batch No :\t";
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                    }
                    // The auth code and response message rows go into both outputs; the message
                    // row is followed by a blank line.
                    PLEntryMode = paymentResponse.AuthCode;
                    if (PLEntryMode != "")
                    {
                        BillContent = "Auth Code :\t";
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                        SalesBillContent = SalesBillContent + paddingline(BillContent, "");
                    }
                    PLEntryMode = paymentResponse.Message;
                    if (PLEntryMode != "")
                    {
                        BillContent = "Response :\t";
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                        SalesBillContent = SalesBillContent + paddingline(BillContent, "");
                        content += "\n";
                        SalesBillContent = SalesBillContent + "\n";
                    }
                    // ARC is read here to print a Mode row: the four listed values print "Card"
                    // and any other non-empty value prints "Issuer". The same tag is read again
                    // further down to print its raw value.
                    PLEntryMode = findXMl("ARC", paymentResponse.ExtData);
                    if (PLEntryMode != "")
                    {
                        BillContent = "Mode :\t";
                        if (PLEntryMode == "Y1" || PLEntryMode == "Y3" || PLEntryMode == "Z1" || PLEntryMode == "Z3")
                        {
                            PLEntryMode = "Card";
                        }
                        else
                        {
                            PLEntryMode = "Issuer";
                        }
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                        SalesBillContent = SalesBillContent + paddingline(BillContent, "");
                    }
                    // EMV Fields
                    PLEntryMode = findXMl("TC", paymentResponse.ExtData);
                    // From here, the tags TC, TVR, TSI, ATC, APPLAB, APPPN, IAD and CID go only
                    // into the full receipt, while AID and ARC also go into SalesBillContent. A
                    // missing tag skips its row.
                    if (PLEntryMode != "")
                    {
                        BillContent = "TC :\t";
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                    }
                    PLEntryMode = findXMl("TVR", paymentResponse.ExtData);
                    if (PLEntryMode != "")
                    {
                        BillContent = "TVR :\t";
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                    }
                    PLEntryMode = findXMl("AID", paymentResponse.ExtData);
                    if (PLEntryMode != "")
                    {
                        BillContent = "AID :\t";
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                        SalesBillContent = SalesBillContent + paddingline(BillContent, "");
                    }
                    PLEntryMode = findXMl("TSI", paymentResponse.ExtData);
                    if (PLEntryMode != "")
                    {
                        BillContent = "TSI :\t";
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                    }
                    PLEntryMode = findXMl("ATC", paymentResponse.ExtData);
                    if (PLEntryMode != "")
                    {
                        BillContent = "ATC :\t";
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                    }
                    PLEntryMode = findXMl("APPLAB", paymentResponse.ExtData);
                    if (PLEntryMode != "")
                    {
                        BillContent = "APPLAB :\t";
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                    }
                    PLEntryMode = findXMl("APPPN", paymentResponse.ExtData);
                    if (PLEntryMode != "")
                    {
                        BillContent = "APPPN :\t";
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                    }
                    PLEntryMode = findXMl("ARC", paymentResponse.ExtData);
                    if (PLEntryMode != "")
                    {
                        BillContent = "ARC :\t";
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                        SalesBillContent = SalesBillContent + paddingline(BillContent, "");
                    }
                    PLEntryMode = findXMl("IAD", paymentResponse.ExtData);
                    if (PLEntryMode != "")
                    {
                        BillContent = "IAD :\t";
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                    }
                    PLEntryMode = findXMl("CID", paymentResponse.ExtData);
                    if (PLEntryMode != "")
                    {
                        BillContent = "CID :\t";
                        BillContent += PLEntryMode;
                        content += paddingline(BillContent, "");
                    }
                    // A blank line separates the tag rows from the verification and agreement
                    // text.
                    content += "\n";
                    //EMV CVM TAGS
                    string enex = findXMl("CVM", paymentResponse.ExtData);
                    // CVM values "1" to "5" print "PIN Verified" in both outputs. Values "3", "5"
                    // and "6" add the agreement text to the full receipt, so "3" and "5" print
                    // both, and other non-empty values print neither. When the tag is missing, the
                    // agreement text is added only if m_edcType is exactly "CREDIT", compared
                    // case-sensitively.
                    if (enex != "")
                    {
                        if (enex == "1" || enex == "2" || enex == "3" || enex == "4" || enex == "5")
                        {
                            content += "PIN Verified";
                            SalesBillContent = SalesBillContent + "PIN Verified";
                            content += "\n";
                            SalesBillContent = SalesBillContent + "\n";
                        }
                        if (enex == "3" || enex == "5" || enex == "6")
                        {
                            content += "   I AGREE TO PAY ABOVE TOTAL \n";
                            content += "AMOUNT ACCORDING TO CARD ISSUER\n";
                            content += " AGREEMENT";
                            content += "\n";

                        }
                    }
                    else
                    {
                        if (m_edcType == "CREDIT")
                        {
                            content += "   I AGREE TO PAY ABOVE TOTAL \n";
                            content += "AMOUNT ACCORDING TO CARD ISSUER\n";
                            content += " AGREEMENT\n";
                        }
                        content += "\n";
                    }
                }
                else
                {
                    if (paymentResponse.ResultCode != "000000")
                    {
                        content += "\n";
                        content += "///////////////////////////////\n";
                        PLEntryMode = paymentResponse.Message;
                        if (PLEntryMode != "")
                        {
                            BillContent = "Response:";
                            content += paddingline(BillContent, PLEntryMode);
                            SalesBillContent = SalesBillContent + paddingline(BillContent, PLEntryMode);
                            content += "\n";
                            SalesBillContent = SalesBillContent + "\n";
                        }
                        content += "///////////////////////////////\n";
                    }
                }
                return content;
            }
            catch(Exception exr)
            {
                // SalesBillContent was assigned as the first statement, so the out parameter is
                // already set when an exception passes from here to the caller.
                throw exr;
            }
        }

        /// <summary>
        /// Returns the inner text of the first direct child element named node, or "" when none
        /// matches. The content is wrapped in a root element so several sibling tags parse as one
        /// document: "&lt;BatchNum&gt;12&lt;/BatchNum&gt;&lt;TC&gt;AB&lt;/TC&gt;" with node
        /// "BatchNum" gives "12". Names match case-sensitively, and nested elements are not
        /// searched.
        /// </summary>
        public string findXMl(string node, string content)
        {
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Text from "<ADDLRSPDATA>" onward is cut off before parsing. A match at index 0
                // is not cut, because the test requires an index greater than zero.
                int iYet = content.IndexOf("<ADDLRSPDATA>");
                if (iYet > 0)
                {
                    content = content.Substring(0, iYet);
                }
                string con = "<root>";
                con += content;
                con += "</root>";
                // Null content, malformed XML, or bare text between tags (which fails the cast to
                // XmlElement in the loop) all reach the catch and return "".
                doc.LoadXml(con);
                foreach (System.Xml.XmlElement child in doc.DocumentElement.ChildNodes)
                {
                    if (child.Name == node)
                    {
                        string value = child.InnerText;
                        return value;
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
        /// Centers msg in 32 columns by putting half the spare width, rounded down, in front: "OK"
        /// leaves 30 spare, so 15 spaces lead. Nothing pads the right, and a newline ends the line.
        /// A msg over 32 characters makes the width negative, PadLeft throws, and "" is returned.
        /// </summary>
        public string paddingCenter(string msg)
        {
            try
            {
                string space = "";
                int paddline = 32 - msg.Length;
                space = space.PadLeft(paddline / 2);
                space += msg;
                space += "\n";
                return space;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Adding left string with required spaces between right string
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public string paddingline(string left, string right)
        {
            // Builds one 32-column row with left at the start and right ending at column 32. For
            // example, with left "AB" and right "XYZ", 32 - 3 = 29, so "AB" is padded to 29
            // characters, "XYZ" brings the row to 32, and a newline follows. A tab counts as one
            // character. A null argument throws and returns "".
            try
            {
                string line = "";
                // When both strings together exceed 32 characters, left goes on its own line. A
                // right shorter than 32 is placed after the accumulated text, which already holds
                // left and the newline, has been padded to 32 minus right's length. A right of 32
                // or more is split into its first 32 characters and the remainder on the next
                // line.
                if ((left.Length + right.Length) > 32)
                {
                    line += left;
                    line += "\n";
                    if (right.Length < 32)
                    {
                        int paddline = 32 - right.Length;
                        line = line.PadRight(paddline);
                        line += right;
                    }
                    else
                    {
                        line += right.Substring(0, 32);
                        line += "\n";
                        line += right.Substring(32);
                    }
                    line += "\n";
                }
                else
                {
                    int paddline = 32 - right.Length;
                    line += left;
                    line = line.PadRight(paddline);
                    line += right;
                    line += "\n";
                }
                return line;
            }
            catch
            {
                return "";
            }
        }


        /// <summary>
        /// Fnc to prompt Signature Request from device and gets the signature file instance
        /// </summary>
        /// <param name="SigFilePath"></param>
        /// <param name="SwipeTimeout"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public string DoSignature(string SigFilePath, string SwipeTimeout, out string error)
        {
            // Asks the device to collect a signature and, if it reports success, fetches the file
            // with GETSIGNATURE and returns its full path. Any other outcome returns "". Transport
            // failures and exceptions fill error, while an OK transport with a non-success reply
            // or blank result text leaves error empty.
            try
            {

                // A blank or "0" timeout becomes "150", and other values are passed to the request
                // as they are. A null SwipeTimeout throws on Trim and goes to the catch.
                if (SwipeTimeout.Trim() == "")
                    SwipeTimeout = "150";
                if (SwipeTimeout.Trim() == "0")
                    SwipeTimeout = "150";
                error = "";

                POSLink.PosLink posLink = new POSLink.PosLink();
                try
                {
                    this.startDevice(posLink);
                }
                catch
                {
                }
                POSLink.ProcessTransResult ptResult = new POSLink.ProcessTransResult();
                POSLink.ManageRequest mgRequest = new POSLink.ManageRequest();
                mgRequest.EDCType = mgRequest.ParseEDCType("ALL");
                mgRequest.TransType = mgRequest.ParseTransType("DOSIGNATURE");
                // Fixed request settings: no upload, no host reference, encryption type "1", and
                // the same code for currency and country.
                mgRequest.Upload = Convert.ToInt32("0");
                mgRequest.HRefNum = "";
                mgRequest.Timeout = SwipeTimeout;
                mgRequest.EncryptionType = "1";

                mgRequest.CurrencyCode = "0840";
                mgRequest.CountryCode = "0840";
                // The folder is handled as in the payment path: it is created if missing, and a
                // backslash is added after a bare drive letter.
                if (!System.IO.Directory.Exists(SigFilePath))
                {
                    System.IO.Directory.CreateDirectory(SigFilePath);
                }
                string sTmp = SigFilePath;
                if (sTmp.EndsWith(":"))
                {
                    sTmp = sTmp + "\\";
                }

                mgRequest.SigSavePath = sTmp;
                posLink.ManageRequest = mgRequest;
                ptResult = posLink.ProcessTrans();


                if (ptResult.Code == ProcessTransResultCode.OK)
                {
                    POSLink.ManageResponse mgResponse = posLink.ManageResponse;
                    if (mgResponse != null && mgResponse.ResultCode != null)
                    {
                        if (mgResponse.ResultTxt != null)
                        {
                            if ((mgResponse.ResultCode.Trim() != "") && (mgResponse.ResultTxt.Trim() != ""))
                            {
                                // Success means ResultCode "000000", or a result text that,
                                // upper-cased and trimmed, is OK, CAPTURED, SUCCESS, APPROVED,
                                // PROCESSED or APPROVAL. Both fields must be non-blank before this
                                // test runs.
                                if (mgResponse.ResultCode == "000000" || mgResponse.ResultTxt.ToUpper().Trim() == "OK" || mgResponse.ResultTxt.ToUpper().Trim() == "CAPTURED" || mgResponse.ResultTxt.ToUpper().Trim() == "SUCCESS" || mgResponse.ResultTxt.ToUpper().Trim() == "APPROVED" || mgResponse.ResultTxt.ToUpper().Trim() == "PROCESSED" || mgResponse.ResultTxt.ToUpper().Trim() == "APPROVAL" || mgResponse.ResultTxt.ToUpper().Trim() == "SUCCESS")
                                {
                                    // error is passed through, so GETSIGNATURE's own message
                                    // replaces the empty one set above.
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
                else
                {
                    if (ptResult.Code == ProcessTransResultCode.TimeOut)
                    {
                        error = "Action Timeout.";
                    }
                    else
                    {
                        error = "Error Thrown From Device at DoSignature Request \r\n\r\n" + ptResult.Msg;
                    }
                }
            }
            catch (System.Exception ex)
            {
                error = "Invalid Sig File.\r\nSince Signature Not Found.Request For Signature Again.\r\nError : " + ex.Message;
            }
            return "";
        }

        /// <summary>
        /// Fnc to Get signature instance from the device and return file name
        /// </summary>
        /// <param name="SigFilePath"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public string GETSIGNATURE(string SigFilePath, out string error)
        {
            // Asks the device for the captured signature and returns its full path: the save
            // folder resolved by Path.GetFullPath, joined with the returned file name. For
            // example, "sigs" under a current directory of "C:\pos" with file "a.txt" gives
            // "C:\pos\sigs\a.txt". A blank file name returns "" with error left empty. Transport
            // failures, a null response and exceptions also return "", but set error.
            try
            {
                error = "";
                POSLink.PosLink posLink = new POSLink.PosLink();
                POSLink.ProcessTransResult ptResult = new POSLink.ProcessTransResult();
                POSLink.ManageRequest mgRequest = new POSLink.ManageRequest();
                mgRequest.EDCType = mgRequest.ParseEDCType("ALL");
                mgRequest.TransType = mgRequest.ParseTransType("GETSIGNATURE");
                if (!System.IO.Directory.Exists(SigFilePath))
                {
                    System.IO.Directory.CreateDirectory(SigFilePath);
                }
                string sTmp = SigFilePath;
                if (sTmp.EndsWith(":")) sTmp = sTmp + "\\";
                mgRequest.SigSavePath = sTmp;
                posLink.ManageRequest = mgRequest;
                ptResult = posLink.ProcessTrans();

                if (ptResult.Code == ProcessTransResultCode.OK)
                {
                    POSLink.ManageResponse mgResponse = posLink.ManageResponse;
                    if (mgResponse != null && mgResponse.ResultCode != null)
                    {
                        if (mgResponse.SigFileName != null)
                        {
                            if (mgResponse.SigFileName.Trim() != "")
                            {
                                string path = System.IO.Path.GetFullPath(sTmp);
                                return System.IO.Path.Combine(path, mgResponse.SigFileName);
                            }
                        }
                    }
                    else
                        error = "Unknown error: mg.manageResponse is null.";
                }
                else
                {
                    if (ptResult.Code == ProcessTransResultCode.TimeOut)
                        error = "Action Timeout.";
                    else
                        error = "Error Thrown From Device at Signature Get\r\n\r\n" + ptResult.Msg;
                }
                return "";
            }
            catch (System.Exception ex)
            {
                error = "Invalid Sig File.\r\nSince Signature Not Found.Request For Signature Again.\r\nError : " + ex.Message;
                return "";
            }
        }

        /// <summary>
        /// Fnc to show hippa check popup on pax device and returns true if Cancelled by user Action
        /// Sets IsHippaCheck to TRUE If user Asks Hippa Check
        /// </summary>
        /// <param name="IsHippaCheck"></param>
        /// <param name="IsCCEsign"></param>
        /// <param name="PatientID"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool SHOWDIALOG(out bool IsHippaCheck, bool IsCCEsign, string PatientID, out string error)
        {
            // Returns true only when the customer presses the fourth button, and sets IsHippaCheck
            // to true only for the first. A PatientID that is not a whole number, or one that
            // already has rows in rx_rphinfo, returns false without showing anything. Buttons two
            // and three leave both flags false. Exceptions are swallowed, and the method returns
            // the flags as set so far.
            bool IscheckCancelled = false;
            IsHippaCheck = false;
            error = "";
            try
            {
                long patientId;
                if (!long.TryParse(PatientID, out patientId))
                    return IscheckCancelled;
                // The query gets the parsed number as written by ToString, not the caller's raw
                // text.
                DataTable dt = DB.GetData("select * from rx_rphinfo where PatientID =" + patientId.ToString());
                // The dialog is shown only when the patient has no rx_rphinfo rows.
                if (dt.Rows.Count == 0)
                {
                    PosLink posLink = new PosLink();
                    try
                    {
                        this.startDevice(posLink);
                    }
                    catch
                    {
                    }
                    POSLink.ManageRequest mgRequest = new POSLink.ManageRequest();
                    mgRequest.EDCType = mgRequest.ParseEDCType("ALL");
                    mgRequest.TransType = mgRequest.ParseTransType("SHOWDIALOG");
                    // The reply's BottonNum is compared after trimming and lower-casing, so
                    // "Button1" or "1" selects the first button and "button4" or "4" the fourth.
                    mgRequest.Title = "Please Choose Option to continue...";
                    mgRequest.Button1 = "HIPAA YES";
                    mgRequest.Button2 = "HIPAA NO";
                    mgRequest.Button3 = "NEXT";
                    mgRequest.Button4 = "CANCEL";
                    posLink.ManageRequest = mgRequest;
                    POSLink.ProcessTransResult ptResult = posLink.ProcessTrans();
                    if (ptResult.Code == ProcessTransResultCode.OK)
                    {
                        POSLink.ManageResponse mgResponse = posLink.ManageResponse;
                        if (mgResponse != null && mgResponse.ResultCode != null)
                        {
                            if (mgResponse.ResultTxt != null)
                            {
                                if ((mgResponse.ResultCode.Trim() != "") && (mgResponse.ResultTxt.Trim() != ""))
                                {
                                    // Uses the same success test as DoSignature; a reply that
                                    // fails it leaves both flags false and error empty.
                                    if (mgResponse.ResultCode == "000000" || mgResponse.ResultTxt.ToUpper().Trim() == "OK" || mgResponse.ResultTxt.ToUpper().Trim() == "CAPTURED" || mgResponse.ResultTxt.ToUpper().Trim() == "SUCCESS" || mgResponse.ResultTxt.ToUpper().Trim() == "APPROVED" || mgResponse.ResultTxt.ToUpper().Trim() == "PROCESSED" || mgResponse.ResultTxt.ToUpper().Trim() == "APPROVAL" || mgResponse.ResultTxt.ToUpper().Trim() == "SUCCESS")
                                    {
                                        if (mgResponse.BottonNum != null)
                                        {
                                            if (mgResponse.BottonNum.Trim() != "")
                                            {
                                                if (mgResponse.BottonNum.ToLower().Trim() == "button1" || mgResponse.BottonNum.ToLower().Trim() == "1")
                                                {
                                                    // Hippa Yes
                                                    IsHippaCheck = true;
                                                }
                                                if (mgResponse.BottonNum.ToLower().Trim() == "button4" || mgResponse.BottonNum.ToLower().Trim() == "4")
                                                {
                                                    IscheckCancelled = true;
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
            return IscheckCancelled;
        }

        /// <summary>
        /// Common fnc to set device port and logical parameters to perform card operations
        /// </summary>
        /// <param name="pg"></param>
        public void startDevice(POSLink.PosLink pg)
        {
            // Reads connection settings for this machine from the first PCChargeUser row with
            // processortype 2 whose harddiskid matches GlobalData's value. Single quotes in that
            // value are doubled so it stays inside the SQL string literal. The six columns are
            // trimmed and copied into a new CommSetting, which is saved with saveFile and then
            // assigned to the PosLink. With no matching row the PosLink is left untouched, and
            // every exception is swallowed.
            try
            {
                DataTable dt = DB.GetData("select PaxCommType,PaxTimeOut,PaxSerialPort,PaxBaudRate,PaxDestIP,PaxDestPort from PCChargeUser where processortype=2 and harddiskid='" + Convert.ToString(GlobalData.GlobalVariables.harddiskid).Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    CommSetting CommSetting = new CommSetting();
                    CommSetting.CommType = dt.Rows[0]["PaxCommType"].ToString().Trim();
                    CommSetting.TimeOut = dt.Rows[0]["PaxTimeOut"].ToString().Trim();
                    CommSetting.SerialPort = dt.Rows[0]["PaxSerialPort"].ToString().Trim();
                    CommSetting.DestIP = dt.Rows[0]["PaxDestIP"].ToString().Trim();
                    CommSetting.DestPort = dt.Rows[0]["PaxDestPort"].ToString().Trim();
                    CommSetting.BaudRate = dt.Rows[0]["PaxBaudRate"].ToString().Trim();
                    CommSetting.saveFile();
                    pg.CommSetting = CommSetting; // SET CREDENTIALS FOR THE PROCESS
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fnc to Reset Device
        /// </summary>
        /// <param name="SigFilePath"></param>
        /// <param name="SwipeTimeout"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public string ResetDevice(string SigFilePath, string SwipeTimeout, out string error)
        {
            // Sends a RESET manage request with the same timeout, folder and fixed settings as
            // DoSignature. On a successful reply it goes on to GETSIGNATURE and returns that path.
            // Otherwise it returns "", and error follows the same rules and message texts as
            // DoSignature.
            try
            {

                // Blank or "0" timeouts become "150", as in DoSignature.
                if (SwipeTimeout.Trim() == "")
                    SwipeTimeout = "150";
                if (SwipeTimeout.Trim() == "0")
                    SwipeTimeout = "150";
                error = "";

                POSLink.PosLink posLink = new POSLink.PosLink();
                try
                {
                    this.startDevice(posLink);
                }
                catch
                {
                }
                POSLink.ProcessTransResult ptResult = new POSLink.ProcessTransResult();
                POSLink.ManageRequest mgRequest = new POSLink.ManageRequest();
                mgRequest.EDCType = mgRequest.ParseEDCType("ALL");
                mgRequest.TransType = mgRequest.ParseTransType("RESET");
                mgRequest.Upload = Convert.ToInt32("0");
                mgRequest.HRefNum = "";
                mgRequest.Timeout = SwipeTimeout;
                mgRequest.EncryptionType = "1";

                mgRequest.CurrencyCode = "0840";
                mgRequest.CountryCode = "0840";
                if (!System.IO.Directory.Exists(SigFilePath))
                {
                    System.IO.Directory.CreateDirectory(SigFilePath);

                }
                string sTmp = SigFilePath;
                if (sTmp.EndsWith(":"))
                {
                    sTmp = sTmp + "\\";
                }

                mgRequest.SigSavePath = sTmp;
                posLink.ManageRequest = mgRequest;
                ptResult = posLink.ProcessTrans();


                // Uses the same success test as DoSignature; on success the result is whatever
                // GETSIGNATURE returns, including its error text.
                if (ptResult.Code == POSLink.ProcessTransResultCode.OK)
                {
                    POSLink.ManageResponse mgResponse = posLink.ManageResponse;
                    if (mgResponse != null && mgResponse.ResultCode != null)
                    {
                        if (mgResponse.ResultTxt != null)
                        {
                            if ((mgResponse.ResultCode.Trim() != "") && (mgResponse.ResultTxt.Trim() != ""))
                            {
                                if (mgResponse.ResultCode == "000000" || mgResponse.ResultTxt.ToUpper().Trim() == "OK" || mgResponse.ResultTxt.ToUpper().Trim() == "CAPTURED" || mgResponse.ResultTxt.ToUpper().Trim() == "SUCCESS" || mgResponse.ResultTxt.ToUpper().Trim() == "APPROVED" || mgResponse.ResultTxt.ToUpper().Trim() == "PROCESSED" || mgResponse.ResultTxt.ToUpper().Trim() == "APPROVAL" || mgResponse.ResultTxt.ToUpper().Trim() == "SUCCESS")
                                {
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
                else
                {
                    if (ptResult.Code == ProcessTransResultCode.TimeOut)
                    {
                        error = "Action Timeout.";
                    }
                    else
                    {
                        error = "Error Thrown From Device at DoSignature Request \r\n\r\n" + ptResult.Msg;
                    }
                }
            }
            catch (System.Exception ex)
            {
                error = "Invalid Sig File.\r\nSince Signature Not Found.Request For Signature Again.\r\nError : " + ex.Message;
            }
            return "";
        }

        /// <summary>
        ///  Fnc to Remove cards from device
        /// </summary>
        /// <returns></returns>
        public bool RemoveCardRequest()
        {
            // Asks the device to prompt for card removal with two display lines. EDCType is set to
            // -1 directly rather than parsed from a name. The method returns true whether
            // ProcessTrans reports OK, reports any other code, or throws.
            try
            {
                POSLink.PosLink posLink = new PosLink();
                POSLink.ManageRequest mgRequest = new POSLink.ManageRequest();
                mgRequest.EDCType = -1;
                mgRequest.TransType = mgRequest.ParseTransType("REMOVECARD");
                mgRequest.CurrencyCode = "0840";
                mgRequest.CountryCode = "0840";
                mgRequest.EncryptionType = "1";
                mgRequest.Message1 = "Please Remove Your Card";
                mgRequest.Message2 = "Thank You...";
                mgRequest.ExtData = "";
                posLink.ManageRequest = mgRequest;
                POSLink.ProcessTransResult ptResult = posLink.ProcessTrans();
                if (ptResult.Code == POSLink.ProcessTransResultCode.OK)
                {
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return true;
            }

        }
    }
}
