/*
 * Sends card refund requests as JSON over HTTP POST to a payment REST endpoint and reports the
 * outcome through a bool return plus a ref message string. A sale method with the same contract is
 * declared, but it only clears its outputs. The refund path reads credentials from the first
 * active settings row and builds the JSON body by string concatenation. It authenticates with HTTP
 * Basic and decides success from the response's IsSuccess field. Small static Base64 helpers and a
 * GUID-based long ID generator stand apart from the request methods.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Net.Sockets;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DrateFen.BLL;

namespace DrateFen
{
    public class BeyondVTcs
    {
        /// <summary>
        /// Resets Request and errormsg to empty and returns true without sending anything; its
        /// catch would return false with the exception text in errormsg.
        /// </summary>
        public bool SaleRequestToBeyondVT(string TrackingNumber, string BillNumber, string CCName, string Address1, string Address2, string City, string StateCode, string PostalCode, string Email, string MobilePhone, string CCNumber, string Exp, string CVV, string Amount, ref string errormsg, ref string Request)
        {

            Request = "";
            errormsg = "";

            try
            {
                string MerchantURL = "https://api-test.getbeyondpay.com/paymentservice/requesthandler.svc";
                string MerchantLogin = "YOUR_MERCHANT_LOGIN";
                string MerchantPassword = "YOUR_MERCHANT_PASSWORD";
                string MerchantNumber = "YOUR_MERCHANT_NUMBER";
                string ProfileID = "YOUR_PROFILE_ID";
                string ERSTerminalId = "YOUR_TERMINAL_ID";
                string AppMEToken = "YOUR_APP_TOKEN";
                
                return true;
              

            }
            catch (Exception ex)
            {
                errormsg = "Error : \r\n\r\n" + ex.Message;
                return false;

            }

        }

        /// <summary>
        /// Returns true only when the response marks IsSuccess true; on false, errormsg holds the
        /// service Message or the raw body, followed by the JSON that was sent.
        /// </summary>
        public bool RefundRequestToBeyondVT(string TrackingNumber,string Amount, ref string errormsg)
        {
            // Declared before the try so the catch can append the payload; it stays empty if the
            // failure happens before the body is built.
            string myparameters = "";
            try
            {
                 // Only the first active row is read; with no rows, the method returns false
                 // before any network call.
                 DataTable dtSetting = DB.GetData("select * from Rx_SMSSetting where Active=1");
                if (dtSetting.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Everyware settings is not saved in Rx Settings.");
                    return false;
                }
                string responsecode = "0";

                string APIKey = dtSetting.Rows[0]["APIKey"].ToString().Trim();
                string UserName = dtSetting.Rows[0]["UserName"].ToString().Trim();

                string uri = "https://rest.everyware.com/api/Default/CreatePayment";

                // An empty user name stops here; an empty APIKey is not checked and still produces
                // a header.
                if (UserName == "")
                {
                    Validation.v.MsgBox("Invalid Everyware User Name in Rx Settings.");
                    return false;
                }

                // The tracking number fills both OrderNumber and InvoiceID, and Amount is sent as
                // a JSON string, e.g. Amount 12.50 and tracking T1 give "Amount": "12.50",
                // "OrderNumber": "T1".
                myparameters = "{  \"RefundType\": \"full\",  \"Amount\": \"" + Amount + "\",  \"OrderNumber\": \"" + TrackingNumber + "\",  \"InvoiceID\": \"" + TrackingNumber + "\" }";
     
                string result = "";

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri.Trim());
                request.Method = "POST";
                request.ContentType = "application/json";
                // Basic authentication joins the user name and API key with a colon and
                // Base64-encodes them, e.g. u:k becomes dTpr.
                string usernameTemp = UserName + ":" + APIKey;
                usernameTemp = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(usernameTemp));
                request.Headers["Authorization"] = "Basic " + usernameTemp;
                request.ContentLength = myparameters.Length;

                Stream stOut = request.GetRequestStream();

                System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
                byte[] bytPostData = encoding.GetBytes(myparameters);
                stOut.Write(bytPostData, 0, bytPostData.Length);
                stOut.Close();

                // GetResponse throws WebException for error status codes, so those land in the
                // outer catch rather than the parsing below.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                StreamReader reader = new StreamReader(response.GetResponseStream(), System.Text.Encoding.Default);
                result = reader.ReadToEnd();
                reader.Close();
                response.Close();

                responsecode = "0";
                // The trimmed body becomes the default message, so a failure without a Message
                // field still reports what the service returned.
                errormsg = result.Trim();
                string IsSuccess = "";
                string Message = "";
                // A body that is not JSON leaves IsSuccess empty and drops to the text search
                // below; a JSON body missing IsSuccess yields null, and the ToLower call that
                // follows throws into the outer catch.
                try
                {
                    JObject parsedjson = JObject.Parse(errormsg);
                    IsSuccess = (string)parsedjson.SelectToken("IsSuccess");
                    Message = (string)parsedjson.SelectToken("Message");
                }
                catch
                {

                }

                if (IsSuccess.ToLower().Trim() != "")
                {
                    // Example: {"IsSuccess":true,"Message":"Done"} sets responsecode to 1 and
                    // errormsg to Done; IsSuccess false with an empty Message keeps the raw body
                    // as errormsg.
                    if (IsSuccess.ToLower().Trim() == "true")
                    {
                        responsecode = "1";
                        errormsg = Message;
                    }
                    else
                    {
                        responsecode = "0";
                        if (Message.Trim() != "")
                            errormsg = Message;
                    }
                }
                else
                {
                    // Fallback when parsing found nothing: a case-insensitive match on three
                    // spacings of "IsSuccess" true; any other spacing counts as failure.
                    if (result.ToLower().Trim().Contains( ("\"IsSuccess\": true").ToLower()))
                        responsecode = "1";
                    else if (result.ToLower().Trim().Contains(("\"IsSuccess\":true").ToLower()))
                        responsecode = "1";
                    else if (result.ToLower().Trim().Contains(("\"IsSuccess\" : true").ToLower()))
                        responsecode = "1";
                }
               
                if (responsecode == "1")
                {
                    return true;
                }
                else
                {
                    errormsg = errormsg + "\r\n\r\n" + myparameters;
                    return false;
                }
            }
            catch (Exception ex)
            {
                errormsg = "Error : \r\n\r\n" + ex.Message + "\r\n\r\n" + myparameters;
                return false;

            }

        }

        public long GenerateUniqueIntegerID()
        {
            // Generate a unique ID using GUID
            byte[] guidBytes = Guid.NewGuid().ToByteArray();
            // Uses the first eight of the GUID's sixteen bytes, so the value may be negative.
            long id = BitConverter.ToInt64(guidBytes, 0);
            return id;
        }

        public static string Base64Encode(string plainText)
        {
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        public static string Base64Decode(string base64EncodedData)
        {
            // FromBase64String throws FormatException on malformed input; bytes that are not valid
            // UTF-8 decode to replacement characters.
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return Encoding.UTF8.GetString(base64EncodedBytes);
        }

    }
}
