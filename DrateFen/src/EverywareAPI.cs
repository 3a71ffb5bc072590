/*
 * Sends text messages to patients or to arbitrary numbers, and creates pay-by-text invoices, card
 * payments and full refunds, by posting hand-built JSON with HttpWebRequest and reading the
 * "IsSuccess" and "Message" fields of the reply. SendGeneralTextMessageManually and
 * SendTextMessageManually validate their inputs and then call sendSMSUsingEveryware.
 * SendTextMessageManually also looks up the patient, blocks a same-day repeat and picks a template
 * by MessageType. sendSMSUsingEveryware posts the message, records the outcome in Rx_SentSMS and,
 * when an external ID is present, forwards a matching IncommingSMSMessage statement through
 * HLSWebService. Each sending method reads the first Active=1 row of Rx_SMSSetting for its API key
 * and user name. Problems reach the user through Validation.v.MsgBox or a ref error string, and
 * most exceptions become a false result or a message.
 */
using System;
using System.Linq;
using System.Text;
using DrateFen.BLL;
using System.Data;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DrateFen.HLSWebServices;
using GlobalData;

namespace DrateFen
{
    /// <summary>
    /// Holds no fields. Every method reads its configuration afresh through DB.GetData and
    /// GlobalVariables, so instances can be created freely.
    /// </summary>
    class EverywareAPI
    {
        /// <summary>
        /// Sends free text to a number that is not tied to a patient record. PatientID, RxID and
        /// PharmacyID go through as "0" and no external ID is used, so any Rx_SentSMS row written
        /// for it carries PatientID '0'. All outcomes are shown through MsgBox, and nothing is
        /// returned.
        /// </summary>
        public void SendGeneralTextMessageManually(string LastName, string FirstName, string PhoneNumber, string MessageType, string TextMessage)
        {
            try
            {
                // The length is checked before dashes are removed. "555-123-45" is 10 characters
                // and passes here, becomes 8 digits below, and is then rejected by
                // sendSMSUsingEveryware's own 10-digit check.
                if (PhoneNumber.Trim().Length < 10)
                {
                    Validation.v.MsgBox("Invalid Phone Number.");
                    return;
                }

                if (TextMessage.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Text Message");
                    return;
                }

                string ErrorMsg = "";

                // sendSMSUsingEveryware reports configuration problems through its own MsgBox.
                // ErrorMsg is filled only from the service reply or from an exception text.
                bool Sent = sendSMSUsingEveryware(MessageType.Trim(), "0", "0", "0", false, "", FirstName.Trim(), LastName.Trim(),
                    PhoneNumber.Replace("-", "").Replace("'", "").Trim(),
                    TextMessage.Trim(), ref ErrorMsg);

                if (Sent)
                {
                    Validation.v.MsgBox("Text Message Sent Successfully.");
                }
                else
                {
                    Validation.v.MsgBox(ErrorMsg);
                }

            }
            catch (Exception ea)
            {
                Validation.v.MsgBox(ea.Message);
            }
        }

        /// <summary>
        /// Sends a template or custom message to one patient. When showMsg is false, the outcome is
        /// reported only through ErrorMsg. ErrorMsg is set on every path except an empty
        /// MessageType, and it holds a confirmation text even on success, so callers cannot treat a
        /// non-empty value as failure.
        /// </summary>
        public void SendTextMessageManually(string PatientID, string MessageType, string TextMessage, bool showMsg, ref string ErrorMsg)
        {
            try
            {
                ErrorMsg = "";

                // This row is kept. Its template columns supply the message text further down when
                // the caller passes none.
                DataTable dt = DB.GetData("select * from Rx_SMSSetting where Active=1");

                if (dt.Rows.Count <= 0)
                {
                    ErrorMsg = "Text Message Service is Not Active in Rx Setting's.";
                    if (showMsg) Validation.v.MsgBox(ErrorMsg);
                    return;
                }

                // An empty MessageType ends the call silently, leaving ErrorMsg as "" and showing
                // nothing.
                if (MessageType.Trim() == "")
                    return;



                if (PatientID.Trim() == "" || PatientID.Trim() == "0")
                {
                    ErrorMsg = "Invalid Patient.";
                    if (showMsg) Validation.v.MsgBox(ErrorMsg);
                    return;
                }

                string LastName = "";
                string FirstName = "";
                string PhoneNumber = "";
                bool IsExternalID = false;
                string ExternalID = "";

                // Finds an earlier send of the same type to the same patient on the day of
                // GlobalVariables.CurrentDate. Style 101 renders createddate as mm/dd/yyyy, which
                // drops the time, and this is compared with CurrentDate formatted the same way.
                // Rows are not filtered on IsSent, so a failed attempt logged earlier today also
                // blocks a retry.
                DataTable dupDT = DB.GetData("select * from Rx_SentSMS where PatientID='" + PatientID.Replace("'", "''") + "' and MessageType='" + MessageType.Replace("'", "''").Trim() + "' and CONVERT(datetime,convert(varchar(20),createddate,101))=CONVERT(datetime,'" + GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "')");

                if (dupDT.Rows.Count > 0)
                {
                    ErrorMsg = "Text Message is Already sent to Patient Today.";
                    if (showMsg) Validation.v.MsgBox(ErrorMsg);
                    return;

                }

                // Looks up the patient by RecordID. Only the first returned row is used after
                // this.
                DataTable dt1 = DB.GetData("select LName,FName,Pname,Phone,SMS from RX_Patient where RecordID='" + PatientID.Replace("'", "''").Trim() + "'");

                if (dt1.Rows.Count <= 0)
                {
                    ErrorMsg = "Patient Not Found In DB.";
                    if (showMsg) Validation.v.MsgBox(ErrorMsg);
                    return;
                }

                // Texting must be enabled on the patient, meaning the SMS column must read exactly
                // "1" after trimming. Any other value stops here and names the patient using
                // Pname.
                if (dt1.Rows[0]["SMS"].ToString().Trim() != "1")
                {
                    ErrorMsg = "Send Text is not allowed for " + dt1.Rows[0]["Pname"].ToString().Trim() + " in patient master.";
                    if (showMsg) Validation.v.MsgBox(ErrorMsg);
                    return;
                }

                
                LastName = dt1.Rows[0]["LName"].ToString().Trim();
                FirstName = dt1.Rows[0]["FName"].ToString().Trim();
                // Only dashes are stripped. "(555) 123-4567" becomes "(555) 1234567", which is 13
                // characters and passes the length check below.
                PhoneNumber = dt1.Rows[0]["Phone"].ToString().Trim().Replace("-", "");


                

                if (LastName.Trim() == "")
                {
                    ErrorMsg = "Invalid Patient Last Name.";
                    if (showMsg) Validation.v.MsgBox(ErrorMsg);
                    return;
                }

                if (FirstName.Trim() == "")
                {
                    ErrorMsg = "Invalid Patient First Name.";
                    if (showMsg) Validation.v.MsgBox(ErrorMsg);
                    return;
                }


                

                if (PhoneNumber.Trim().Length < 10)
                {
                    ErrorMsg = "Invalid Patient Phone Number.";
                    if (showMsg) Validation.v.MsgBox(ErrorMsg);
                    return;
                }

                

                // Templates are used only when TextMessage is exactly empty. Whitespace-only text
                // skips this block and then fails the empty check below. A caller-supplied text
                // never gets an external ID, whatever its type.
                if (TextMessage == "")
                {
                    // Already known to be positive because of the earlier check on dt.
                    if (dt.Rows.Count > 0)
                    {
                        // Types 2–6, 10 and 11 take their template column and also get a fresh
                        // numeric ExternalID. Types 7 (birthday) and 8 (promotional) take a
                        // template without an external ID. Any other type, such as "1" or "9",
                        // leaves TextMessage empty, which is rejected below.
                        if (MessageType.Trim() == "2")
                        {
                            IsExternalID = true;
                            // The ID is a random long rendered as a string, and it may carry a
                            // leading minus sign.
                            ExternalID = GenerateUniqueIntegerID().ToString();

                            TextMessage = dt.Rows[0]["RxReadyToPickup"].ToString().Trim();
                        }
                        else if (MessageType.Trim() == "3")
                        {
                            IsExternalID = true;
                            ExternalID = GenerateUniqueIntegerID().ToString();
                            TextMessage = dt.Rows[0]["WillCallRx"].ToString().Trim();
                        }
                        else if (MessageType.Trim() == "4")
                        {
                            IsExternalID = true;
                            ExternalID = GenerateUniqueIntegerID().ToString();
                            TextMessage = dt.Rows[0]["NoRefillsInRefillReminder"].ToString().Trim();
                        }
                        else if (MessageType.Trim() == "5")
                        {
                            IsExternalID = true;
                            ExternalID = GenerateUniqueIntegerID().ToString();
                            TextMessage = dt.Rows[0]["RefillDueInRefillReminder"].ToString().Trim();
                        }
                        else if (MessageType.Trim() == "6")
                        {
                            IsExternalID = true;
                            ExternalID = GenerateUniqueIntegerID().ToString();
                            TextMessage = dt.Rows[0]["MissingPatient"].ToString().Trim();
                        }
                        else if (MessageType.Trim() == "7")
                        {
                            TextMessage = dt.Rows[0]["BirthdayMessage"].ToString().Trim();
                        }
                        else if (MessageType.Trim() == "8")
                        {
                            TextMessage = dt.Rows[0]["PromotionalMessage"].ToString().Trim();
                        }
                        else if (MessageType.Trim() == "10")
                        {
                            IsExternalID = true;
                            ExternalID = GenerateUniqueIntegerID().ToString();
                            TextMessage = dt.Rows[0]["NewPatient"].ToString().Trim();
                        }
                        else if (MessageType.Trim() == "11")
                        {
                            IsExternalID = true;
                            ExternalID = GenerateUniqueIntegerID().ToString();
                            TextMessage = dt.Rows[0]["TransferoutMessage"].ToString().Trim();
                        }
                    }
                }



                if (TextMessage.Trim() == "")
                {
                    ErrorMsg = "No Text Message Saved in RxSetting's.";
                    if (showMsg) Validation.v.MsgBox(ErrorMsg);
                    return;
                }


                // The 500-character limit applies to the text actually sent. The pharmacist and
                // date prefix added in sendSMSUsingEveryware goes only into the stored copy.
                if (TextMessage.Trim().Length > 500)
                {
                    ErrorMsg = "Text Message length is not allowed more than 500 Char.";
                    if (showMsg) Validation.v.MsgBox(ErrorMsg);
                    return;
                }


                if (PhoneNumber.Trim() != "")
                {
                    // Apostrophes and dashes are stripped again before the number goes out. The
                    // same PatientID is written to Rx_SentSMS, which is what the same-day
                    // duplicate query reads.
                    bool Sent = sendSMSUsingEveryware(MessageType.Trim(), PatientID.Trim(), "0", "0", IsExternalID, ExternalID, FirstName.Trim(), LastName.Trim(),
                        PhoneNumber.Replace("-", "").Replace("'", "").Trim(),
                        TextMessage.Trim(), ref ErrorMsg);
                    if (Sent)
                    {
                        // On success ErrorMsg is overwritten with this confirmation, replacing the
                        // message that came from the service.
                        ErrorMsg = "Text Message Sent Successfully.";
                        if (showMsg)  Validation.v.MsgBox(ErrorMsg);
                    }
                    else
                    {
                        if (showMsg) Validation.v.MsgBox(ErrorMsg);
                    }

                }
                else
                {
                    ErrorMsg = "Invalid Patient Phone Number.";
                    if (showMsg) Validation.v.MsgBox(ErrorMsg);
                }


            }
            catch (Exception ea)
            {
                // Any exception, including one raised by DB.GetData, becomes the ErrorMsg text.
                ErrorMsg = ea.Message;
                if (showMsg) Validation.v.MsgBox(ErrorMsg);
            }

        }

        /// <summary>
        /// Posts one SMS and records the outcome. A false return after a rejected reply means a
        /// failure row was written to Rx_SentSMS. A false return from a configuration check or an
        /// exception means nothing was written. The ExternalID decides whether the stored text is
        /// merged into an existing row and whether the record is forwarded to HLSWebService.
        /// </summary>
        public bool sendSMSUsingEveryware(string MessageType, string PatientID, string RxID, string PharmacyID, bool IsExternalID, string ExternalID, string FirstName, string LastName,
            string PhoneNumber, string TextMessage, ref string errormsg)
        {
            try
            {
                DataTable dt = DB.GetData("select * from Rx_SMSSetting where Active=1");

                if (dt.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Text Message Service is Not Active in Rx Settings.");
                    return false;
                }

                // This shared flag is set as soon as an active settings row exists, before the
                // key, user name and url checks, so it stays true even when those checks fail.
                GlobalVariables.SMSFacility = true;

                string isSuccess = "0";
                string apikey = dt.Rows[0]["APIKey"].ToString().Trim();
                string username = dt.Rows[0]["UserName"].ToString().Trim();
                string url = dt.Rows[0]["Url"].ToString().Trim();

                if (apikey == "")
                {
                    Validation.v.MsgBox("Invalid Text Message API Key in Rx Settings.");
                    return false;
                }

                if (username == "")
                {
                    Validation.v.MsgBox("Invalid Text Message User Name in Rx Settings.");
                    return false;
                }

                if (url == "")
                {
                    Validation.v.MsgBox("Invalid Text Message Url in Rx Settings.");
                    return false;
                }

                if (TextMessage.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Text Message to send.");
                    return false;
                }

                // Dashes are removed before counting, but other punctuation is counted.
                if (PhoneNumber.Replace("-", "").Trim().Length < 10)
                {
                    Validation.v.MsgBox("Invalid Receiver Phone Number.\r\n\r\n" + PhoneNumber.Replace("-", "").Trim());
                    return false;
                }

                string postData = "";

                // Blanking the ID when the flag is off means the posted body and the stored row
                // both carry "" rather than a stale value.
                if (!IsExternalID)
                    ExternalID = "";
                
                // Every value goes through JsonText, which quotes and escapes it, so names or
                // messages containing quotes or line breaks still produce valid JSON.
                postData = "{" +
                "  \"FirstName\": " + JsonText(FirstName.Trim()) + "," +
                "  \"LastName\": " + JsonText(LastName.Trim()) + "," +
                "  \"MobilePhone\": " + JsonText(PhoneNumber.Replace("-", "").Trim()) + "," +
                "  \"MessageText\": " + JsonText(TextMessage.Trim()) + ", " +
                "\"ExternalID\": " + JsonText(ExternalID) + ", " +
                "\"APIKey\": " + JsonText(apikey.Trim()) + "," +
                "  \"Username\": " + JsonText(username.Trim()) + "}";

                string responseText = "";
                // ServicePointManager is process-wide, so this TLS 1.2 setting also applies to
                // every later request made by the application.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url.Trim());
                request.Method = "POST";

                // The credentials appear both in this header and in the body. For user name "abc"
                // and key "k1", "abc:k1" encodes to "YWJjOmsx", and the header becomes
                // "Authorization: Basic YWJjOmsx".
                String authKey = username.Trim() + ":" + apikey.Trim();
                byte[] encoded = System.Text.Encoding.UTF8.GetBytes(authKey.ToCharArray());
                string strAuthorization = Convert.ToBase64String(encoded);
                request.Headers.Add("Authorization: Basic " + strAuthorization);

                request.ContentType = "application/json";
                // ContentLength must be set before GetRequestStream. It matches the bytes written
                // below because UTF8Encoding.GetBytes emits no byte-order mark.
                request.ContentLength = Encoding.UTF8.GetByteCount(postData);
                Stream dataStream = request.GetRequestStream();
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] data = encoding.GetBytes(postData);
                dataStream.Write(data, 0, data.Length);
                dataStream.Close();

                // A non-success HTTP status makes GetResponse throw a WebException. That lands in
                // the outer catch, so such a reply returns false without any Rx_SentSMS row being
                // written.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.Default);
                responseText = sr.ReadToEnd();
                sr.Close();
                response.Close();

                


                isSuccess = "0";
                // The raw reply serves as the error text unless a parsed "Message" replaces it.
                errormsg = responseText.Trim();

                string result = "";
                string resultMsg = "";


                // A reply that is not JSON is ignored here. result stays "", and the substring
                // fallback below decides the outcome.
                try
                {
                    var xxxmain = JObject.Parse(errormsg);
                    result = (string)xxxmain.SelectToken("IsSuccess");
                    resultMsg = (string)xxxmain.SelectToken("Message");
                }
                catch
                {
                }

                // A JSON boolean cast to string gives "True", so lowering it makes {"IsSuccess":
                // true} match "true". In that case errormsg becomes the service's Message, which
                // may be empty.
                if (result.ToLower().Trim() != "")
                {
                    if (result.ToLower().Trim() == "true")
                    {
                        isSuccess = "1";
                        errormsg = resultMsg;
                    }
                    else
                    {
                        isSuccess = "0";
                        if (resultMsg.Trim() != "")
                            errormsg = resultMsg;
                    }
                }
                else
                {
                    // The fallback matches only two spacings, "IsSuccess": true and
                    // "IsSuccess":true, case-insensitively. A reply written as "IsSuccess" : true
                    // stays a failure here, although the payment and refund methods accept that
                    // form.
                    if (responseText.ToLower().Trim().Contains("\"IsSuccess\": true".ToLower()))
                        isSuccess = "1";
                    else if (responseText.ToLower().Trim().Contains("\"IsSuccess\":true".ToLower()))
                        isSuccess = "1";
                }

                

                // Failed sends are logged with the full raw reply in ErrorText and IsSent '0'.
                // These rows still count for SendTextMessageManually's same-day duplicate check.
                if (isSuccess != "1")
                {
                    DB.GetData("insert into Rx_SentSMS(ErrorText,MessageType,PatientID,RxID,PharmacyID,UserID,NCPDP,FirstName,LastName,MobilePhone,MessageText,SentExternalID,IsSent,CreatedDate) VALUES" +
                        "('" + responseText.Replace("'", "''").Trim() + "','" + MessageType.Replace("'", "''") + "','" + PatientID.Replace("'", "''") + "','" + RxID.Replace("'", "''") + "','" + PharmacyID.Replace("'", "''") + "','" + GlobalVariables.LoggedInUserID + "','" + GlobalVariables.PharmacyNCPDP + "','" + FirstName.Replace("'", "''").Trim() + "','" +
                        LastName.Replace("'", "''").Trim() + "','" + PhoneNumber.Replace("'", "''").Replace("-","").Trim() + "','" +
                        TextMessage.Replace("'", "''").Trim() + "','" + ExternalID.Replace("'", "''").Trim() + "','" + isSuccess + "',getdate())");

                    return false;
                }


                // Bookkeeping after a successful send has its own catch. A storage or web-service
                // failure here is swallowed, and the method still returns true.
                try
                {
                    string query = "";

                    bool isAlreadyExist = false;

                    // When a row with the same SentExternalID already exists, the new text is
                    // stacked in front of the stored one using a "|#|" separator. For example,
                    // pharmacist "RPH", text "Ready" and stored "Old" become "RPH - <CurrentDate>
                    // - Ready|#|Old". The date uses CurrentDate's default ToString.
                    if (IsExternalID && ExternalID.Trim() != "")
                    {
                        DataTable temp = DB.GetData("select * from Rx_SentSMS where SentExternalID = '" + ExternalID.Replace("'", "''").Trim() + "'");

                        if (temp.Rows.Count > 0)
                        {
                            TextMessage = GlobalVariables.RPHName + " - " + GlobalVariables.CurrentDate + " - " + TextMessage + "|#|" + temp.Rows[0]["MessageText"].ToString().Trim();
                            isAlreadyExist = true;
                        }
                    }

                    if (isAlreadyExist)
                    {
                        DB.GetData("update Rx_SentSMS set MessageText = '" + TextMessage.Replace("'", "''").Trim() + "' where SentExternalID = '" + ExternalID.Replace("'", "''").Trim() + "' ");

                        // In this branch the IncommingSMSMessage statement is an update keyed on
                        // the same SentExternalID. It is not executed locally and is only
                        // forwarded below.
                        query = "update IncommingSMSMessage set MessageText = '" + TextMessage.Replace("'", "''").Trim() + "' where SentExternalID = '" + ExternalID.Replace("'", "''").Trim() + "' ";
                    }
                    else
                    {
                        // Only the stored copy gets the pharmacist name and date prefix. The
                        // message already sent to the phone had no prefix.
                        TextMessage = GlobalVariables.RPHName + " - " + GlobalVariables.CurrentDate + " - " + TextMessage;

                        DB.GetData("insert into Rx_SentSMS(MessageType,PatientID,RxID,PharmacyID,UserID,NCPDP,FirstName,LastName,MobilePhone,MessageText,SentExternalID,IsSent,CreatedDate) VALUES" +
                            "('" + MessageType.Replace("'", "''") + "','" + PatientID.Replace("'", "''") + "','" + RxID.Replace("'", "''") + "','" + PharmacyID.Replace("'", "''") + "','" + GlobalVariables.LoggedInUserID + "','" + GlobalVariables.PharmacyNCPDP + "','" + FirstName.Replace("'", "''").Trim() + "','" +
                            LastName.Replace("'", "''").Trim() + "','" + PhoneNumber.Replace("'", "''").Replace("-", "").Trim() + "','" +
                            TextMessage.Replace("'", "''").Trim() + "','" + ExternalID.Replace("'", "''").Trim() + "','" + isSuccess + "',getdate())");

                        // This insert is built here but is only forwarded when an external ID
                        // exists, so for types 7, 8 and caller-supplied text it is never sent
                        // anywhere.
                        query = "insert into IncommingSMSMessage(NCPDP,FirstName,LastName,MobilePhone,MessageText,SentExternalID,IsSent,CreatedDate) VALUES" +
                            "('" + GlobalVariables.PharmacyNCPDP + "','" + FirstName.Replace("'", "''").Trim() + "','" +
                            LastName.Replace("'", "''").Trim() + "','" + PhoneNumber.Replace("'", "''").Replace("-", "").Trim() + "','" +
                            TextMessage.Replace("'", "''").Trim() + "','" + ExternalID.Replace("'", "''").Trim() + "','" + isSuccess + "',getdate())";
                    }

                    

                    if (IsExternalID && ExternalID.Trim() != "")
                    {
                        HLSWebService ws = new HLSWebService();

                        // The SQL text and the two credential strings are each passed through
                        // ClsGeneral.EncodePassword before the call. Any exception from this call
                        // is swallowed by the surrounding catch and cannot change the return
                        // value.
                        string result2 = new HLSWebService().GetPharmacyStoredata(ClsGeneral.EncodePassword(query),
                            ClsGeneral.EncodePassword("<SERVICE_USER>"),
                            ClsGeneral.EncodePassword("<SERVICE_PASSWORD>"));
                    }

                }
                catch
                {

                }

                // Failures already returned earlier, so isSuccess is "1" whenever execution
                // reaches this point.
                if (isSuccess == "1")
                    return true;
                else
                    return false;
            }
            catch (Exception ea)
            {
                // The caller gets "Error :" followed by the exception text. No Rx_SentSMS row is
                // written on this path.
                errormsg = "Error : \r\n\r\n" + ea.Message;
                return false;
            }
        }

        /// <summary>
        /// Creates a pay-by-text invoice for every Rx_Process row sharing TrackingNumber. Unlike
        /// the SMS and payment calls, the credentials travel only in the JSON body, with no
        /// Authorization header. On success, those rows are marked PBTText=1.
        /// </summary>
        public bool CreatePayByTextInvoice(string TrackingNumber, string BillToZip, string BillToCellPhone, string ConvenienceFee, string Subtotal, string TotalAmountDue, ref string errormsg)
        {
            try
            {
                DataTable dt = DB.GetData("select * from Rx_SMSSetting where Active=1");


                if (dt.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Everyware settings is not saved in Rx Settings.");
                    return false;
                }

                string isSuccess = "0";
                string apikey = dt.Rows[0]["APIKey"].ToString().Trim();
                string username = dt.Rows[0]["UserName"].ToString().Trim();
                string url = "https://restapi.everyware.com/api/Default/CreateInvoice";

                if (apikey == "")
                {
                    Validation.v.MsgBox("Invalid everyware API Key in Rx Settings.");
                    return false;
                }

                if (username == "")
                {
                    Validation.v.MsgBox("Invalid everyware User Name in Rx Settings.");
                    return false;
                }

                if (url == "")
                {
                    Validation.v.MsgBox("Invalid everyware Url in Rx Settings.");
                    return false;
                }

                string lineitems = "";
                string lineitemscomma = "";

                // Each prescription's amount is Total when insuranceplanid is 0, and RxTotal
                // otherwise.
                DataTable dt2 = DB.GetData("select RecordID,RxPrintID,case insuranceplanid when 0 then total else RxTotal end total from Rx_Process where TrackingNumber ='" + TrackingNumber.Replace("'", "''").Trim() + "'");

                if (dt2.Rows.Count > 0)
                {
                    foreach (DataRow xx in dt2.Rows)
                    {
                        // A row whose fields throw is skipped and left out of LineItems without
                        // any message.
                        try
                        {
                            // Each line is one unit whose AmountEach and Total both equal the row
                            // amount. For RxPrintID 101 with amount 12.50 the line is
                            // {"Description": "Rx# 101", "Quantity": "1", "AmountEach": "12.50",
                            // "Total": "12.50"}, with numbers sent as JSON strings.
                            lineitemscomma = "{\"Description\": " + JsonText("Rx# " + xx["RxPrintID"].ToString().Trim()) + "," +
                            "\"Quantity\": \"1\"," +
                             "\"AmountEach\": " + JsonText(xx["total"].ToString().Trim()) + "," +
                              "\"Total\": " + JsonText(xx["total"].ToString().Trim()) + "}";

                            // Joins lines with commas, so two rows produce "{…},{…}" inside the
                            // array brackets below.
                            if (lineitems == "")
                                lineitems = lineitemscomma;
                            else
                                lineitems = lineitems + "," + lineitemscomma;
                        }
                        catch
                        {
                        }
                    }
                }

                string responseText = "";
                string postData = "";



                // With no matching rows, LineItems is an empty array. Subtotal, ConvenienceFee and
                // TotalAmountDue are taken as given and are not checked against the line totals.
                postData = "{ \"LineItems\": [ " + lineitems +
                " ],  \"InvoiceID\" : " + JsonText(TrackingNumber) + "," +
                "  \"BusinessName\": " + JsonText(GlobalData.GlobalVariables.PharmacyName) + "," +
                "  \"BillToZip\": " + JsonText(BillToZip) + "," +
                "  \"BillToCellPhone\": " + JsonText(BillToCellPhone) + "," +
                "  \"BusinessAddress1\": " + JsonText(GlobalData.GlobalVariables.PhAddress) + "," +
                "  \"BusinessAddress2\": \" \"," +
                "  \"BusinessCity\": " + JsonText(GlobalData.GlobalVariables.PhCity) + "," +
                "  \"BusinessState\": " + JsonText(GlobalData.GlobalVariables.PhState) + "," +
                "  \"BusinessZip\": " + JsonText(GlobalData.GlobalVariables.PhZip) + "," +
                "  \"BusinessPhone\": " + JsonText(GlobalData.GlobalVariables.PhPhone.Replace("-", "")) + "," +
                "  \"BusinessEmail\": " + JsonText(GlobalData.GlobalVariables.PharmacyEmail) + "," +
                "  \"Subtotal\": " + JsonText(Subtotal) + "," +
                "  \"CustomFee1\": " + JsonText(ConvenienceFee) + "," +
                "  \"TotalAmountDue\": " + JsonText(TotalAmountDue) + "," +
                "  \"SendSMSInvoice\": true," +
                "  \"IsPartialPayment\": false," +

                "\"APIKey\": " + JsonText(apikey) + "," +
                "  \"Username\": " + JsonText(username) + " }";


                responseText = "";
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url.Trim());
                request.Method = "POST";
                request.ContentType = "application/json";
                request.ContentLength = Encoding.UTF8.GetByteCount(postData);
                Stream dataStream = request.GetRequestStream();
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] data = encoding.GetBytes(postData);
                dataStream.Write(data, 0, data.Length);
                dataStream.Close();

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.Default);
                responseText = sr.ReadToEnd();
                sr.Close();
                response.Close();

                


                isSuccess = "0";
                // The reply is interpreted exactly as in sendSMSUsingEveryware, with the same
                // two-spacing fallback.
                errormsg = responseText.Trim();

                string result = "";
                string resultMsg = "";


                try
                {
                    var xxxmain = JObject.Parse(errormsg);
                    result = (string)xxxmain.SelectToken("IsSuccess");
                    resultMsg = (string)xxxmain.SelectToken("Message");
                }
                catch
                {
                }

                if (result.ToLower().Trim() != "")
                {
                    if (result.ToLower().Trim() == "true")
                    {
                        isSuccess = "1";
                        errormsg = resultMsg;
                    }
                    else
                    {
                        isSuccess = "0";
                        if (resultMsg.Trim() != "")
                            errormsg = resultMsg;
                    }
                }
                else
                {
                    if (responseText.ToLower().Trim().Contains("\"IsSuccess\": true".ToLower()))
                        isSuccess = "1";
                    else if (responseText.ToLower().Trim().Contains("\"IsSuccess\":true".ToLower()))
                        isSuccess = "1";
                }

                if (isSuccess == "1")
                {
                    // Sets the flag on every Rx_Process row with this tracking number, matching
                    // the rows that were invoiced.
                    DB.GetData("update RX_Process set PBTText=1 where TrackingNumber ='" + TrackingNumber.Replace("'", "''").Trim() + "' ");
                    return true;
                }
                else
                    return false;

            }
            catch (Exception ea)
            {
                // A non-success HTTP status or a network error also ends here, and the PBTText
                // flag is left unchanged.
                errormsg = "Error : \r\n\r\n" + ea.Message;
                return false;
            }
        }

        /// <summary>
        /// Charges a card for one order. Request returns the exact JSON body that was posted, and
        /// it is set before the HTTP call, so it is still available when the call throws. The API
        /// key is not checked for emptiness here, only the user name.
        /// </summary>
        public bool CreatePaymentAPIFromEveryware(string TrackingNumber, string FirstName, string LastName, string Address1, string Address2, string City, string StateCode, string PostalCode, string Email,
            string MobilePhone, string CCNumber, string ExpirationMonth, string ExpirationYear, string CVV, string Amount, ref string errormsg, ref string Request)
        {

            string postData = "";
            // Cleared first, so an early return from a settings check leaves Request empty.
            Request = "";
            try
            {
                DataTable dt = DB.GetData("select * from Rx_SMSSetting where Active=1");

                if (dt.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Everyware settings is not saved in Rx Settings.");
                    return false;
                }

                string isSuccess = "0";
                string apikey = dt.Rows[0]["APIKey"].ToString().Trim();
                string username = dt.Rows[0]["UserName"].ToString().Trim();              
                string url = "https://rest.everyware.com/api/Default/CreatePayment";

                if (username == "")
                {
                    Validation.v.MsgBox("Invalid Everyware User Name in Rx Settings.");
                    return false;
                }

                // Fixed values are sent: country "US", tax "0.00", description "Shipping Order",
                // charge type "Charge", and both receipt flags as the string "true".
                // TrackingNumber fills both OrderNumber and ExternalSiteID, and the user name is
                // sent as SalesSiteID.
                postData = "{ \"FirstName\": "+JsonText(FirstName)+", "+
  "\"LastName\": "+JsonText(LastName)+", "+
  "\"Address1\": "+JsonText(Address1)+", "+
  "\"Address2\": "+JsonText(Address2)+", "+
  "\"City\": "+JsonText(City)+", "+
  "\"StateCode\": "+JsonText(StateCode)+", "+
  "\"PostalCode\": "+JsonText(PostalCode)+", "+
  "\"CountryCode\": \"US\", "+
  "\"Email\": "+JsonText(Email)+", "+
  "\"MobilePhone\": "+JsonText(MobilePhone)+", "+
  "\"CCNumber\": "+JsonText(CCNumber)+", "+
  "\"ExpirationMonth\": "+JsonText(ExpirationMonth)+", "+
  "\"ExpirationYear\": "+JsonText(ExpirationYear)+", "+
  "\"CVV\": "+JsonText(CVV)+", "+
  "\"Amount\": "+JsonText(Amount)+", "+
  "\"TaxAmount\": \"0.00\", "+
  "\"Description\": \"Shipping Order\", "+
  "\"OrderNumber\": "+JsonText(TrackingNumber)+", "+
  "\"ChargeType\": \"Charge\", "+
  "\"IsEmailReceipt\": \"true\", "+
  "\"IsSMSReceipt\": \"true\",  "+
  "\"StatementDescriptor\": " + JsonText(GlobalData.GlobalVariables.PharmacyName) + ", " +
  "\"SalesSiteID\": "+JsonText(username)+", " +
  "\"ExternalSiteID\": " + JsonText(TrackingNumber) + " }";

                Request = postData;

                string responseText = "";
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url.Trim());
                request.Method = "POST";
                request.ContentType = "application/json";
                string encoded = username + ":" + apikey;
                // Encoding.Default is used here instead of the UTF-8 used for the SMS header. For
                // ASCII credentials both produce the same header value.
                encoded = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(encoded));
                request.Headers["Authorization"] = "Basic " + encoded;                
                request.ContentLength = Encoding.UTF8.GetByteCount(postData);
                Stream dataStream = request.GetRequestStream();
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] data = encoding.GetBytes(postData);
                dataStream.Write(data, 0, data.Length);
                dataStream.Close();

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.Default);
                responseText = sr.ReadToEnd();
                sr.Close();
                response.Close();
                
                isSuccess = "0";
                errormsg = responseText.Trim();
                string result = "";
                string resultMsg = "";
                try
                {
                    var xxxmain = JObject.Parse(errormsg);
                    result = (string)xxxmain.SelectToken("IsSuccess");
                    resultMsg = (string)xxxmain.SelectToken("Message");              
                }
                catch
                {
                }

                if (result.ToLower().Trim() != "")
                {
                    if (result.ToLower().Trim() == "true")
                    {
                        isSuccess = "1";
                        errormsg = resultMsg;
                    }
                    else
                    {
                        isSuccess = "0";
                        if (resultMsg.Trim() != "")
                            errormsg = resultMsg;
                    }
                }
                else
                {
                    // This fallback also accepts "IsSuccess" : true, with spaces around the colon,
                    // in addition to the two forms checked for SMS and invoices.
                    if (responseText.ToLower().Trim().Contains("\"IsSuccess\": true".ToLower()))
                        isSuccess = "1";
                    else if (responseText.ToLower().Trim().Contains("\"IsSuccess\":true".ToLower()))
                        isSuccess = "1";
                    else if (responseText.ToLower().Trim().Contains("\"IsSuccess\" : true".ToLower()))
                        isSuccess = "1";
                }
                
                if (isSuccess == "1")
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ea)
            {
                errormsg = "Error : \r\n\r\n" + ea.Message;
                return false;
            }
        }

        /// <summary>
        /// Requests a full refund for an order. TrackingNumber is sent as both OrderNumber and
        /// InvoiceID. On failure, the posted body is appended to errormsg for diagnosis.
        /// </summary>
        public bool CreateRefundAPIFromEveryware(string TrackingNumber, string Amount, ref string errormsg)
        {
            // Declared outside the try so that the catch below can append the body to the error
            // text.
            string postData = "";
            try
            {
                DataTable dt = DB.GetData("select * from Rx_SMSSetting where Active=1");

                if (dt.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Everyware settings is not saved in Rx Settings.");
                    return false;
                }

                string isSuccess = "0";
                string apikey = dt.Rows[0]["APIKey"].ToString().Trim();
                string username = dt.Rows[0]["UserName"].ToString().Trim();
                string url = "https://rest.everyware.com/api/Default/CreateRefund";

                if (username == "")
                {
                    Validation.v.MsgBox("Invalid Everyware User Name in Rx Settings.");
                    return false;
                }

                // RefundType is fixed to "full", while Amount is still the caller's value, passed
                // through as a JSON string.
                postData = "{" +
  "  \"RefundType\": \"full\"," +
  "  \"Amount\": " + JsonText(Amount) + "," +
  "  \"OrderNumber\": " + JsonText(TrackingNumber) + "," +
  "  \"InvoiceID\": " + JsonText(TrackingNumber) + " }";
                
                string responseText = "";
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url.Trim());
                request.Method = "POST";
                request.ContentType = "application/json";
                string encoded = username + ":" + apikey;
                encoded = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(encoded));
                request.Headers["Authorization"] = "Basic " + encoded;                
                request.ContentLength = Encoding.UTF8.GetByteCount(postData);
                Stream dataStream = request.GetRequestStream();
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] data = encoding.GetBytes(postData);
                dataStream.Write(data, 0, data.Length);
                dataStream.Close();

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.Default);
                responseText = sr.ReadToEnd();
                sr.Close();
                response.Close();

                


                isSuccess = "0";
                errormsg = responseText.Trim();

                string result = "";
                string resultMsg = "";


                try
                {
                    var xxxmain = JObject.Parse(errormsg);
                    result = (string)xxxmain.SelectToken("IsSuccess");
                    resultMsg = (string)xxxmain.SelectToken("Message");
                }
                catch
                {
                }

                if (result.ToLower().Trim() != "")
                {
                    if (result.ToLower().Trim() == "true")
                    {
                        isSuccess = "1";
                        errormsg = resultMsg;
                    }
                    else
                    {
                        isSuccess = "0";
                        if (resultMsg.Trim() != "")
                            errormsg = resultMsg;
                    }
                }
                else
                {
                    if (responseText.ToLower().Trim().Contains("\"IsSuccess\": true".ToLower()))
                        isSuccess = "1";
                    else if (responseText.ToLower().Trim().Contains("\"IsSuccess\":true".ToLower()))
                        isSuccess = "1";
                    else if (responseText.ToLower().Trim().Contains("\"IsSuccess\" : true".ToLower()))
                        isSuccess = "1";
                }

                if (isSuccess == "1")
                {
                    return true;
                }
                else
                {
                    // The service's message comes first, followed by a blank line and the request
                    // body that was sent.
                    errormsg = errormsg + "\r\n\r\n" + postData;
                    return false;
                }
            }
            catch (Exception ea)
            {
                // If the exception happens before the body is built, postData is still "", and
                // only the exception text follows.
                errormsg = "Error : \r\n\r\n" + ea.Message + "\r\n\r\n" + postData;
                return false;
            }
        }

        /// <summary>
        /// Returns a random long taken from a new GUID.
        /// </summary>
        public long GenerateUniqueIntegerID()
        {
            // BitConverter reads the first 8 of the GUID's 16 bytes, so the result can be any
            // long, including negative values such as "-4123…" once converted to a string.
            var bytes = Guid.NewGuid().ToByteArray();
            return BitConverter.ToInt64(bytes, 0);
        }

        /// <summary>
        /// Turns any value into a complete JSON string literal, with quotes and escapes. A null
        /// becomes "" because Convert.ToString returns an empty string for null, and He said "hi"
        /// becomes "He said \"hi\"".
        /// </summary>
        private static string JsonText(object value)
        {
            return JsonConvert.ToString(Convert.ToString(value));
        }
    }
}
