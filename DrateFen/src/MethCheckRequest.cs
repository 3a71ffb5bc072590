/*
 * Each public method builds one SOAP envelope by string concatenation for an inquiry on one
 * product, an inquiry on many products, a purchase, a return, a void or a signature, and sends it
 * through the web service proxy. The envelope is handed to the proxy's MethCheckRequest call along
 * with the service address, user name and password. The person is described by typed fields, by
 * the first patient row, or by a Base64 copy of the scanned ID text, and the same store block from
 * GlobalVariables goes into every envelope. Purchase and return work out each product's grams from
 * quantity times grams per unit, while the inquiries send the grams value they are given. The
 * class has no fields, so calls share no state. Any exception inside a method's try becomes a FAIL
 * reply with resultCode -4 instead of reaching the caller.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
using GlobalData;
using DrateFen.SureScriptWebRef;

namespace DrateFen
{
    /// <summary>
    /// Builds SOAP envelopes by string concatenation and posts them through the web service proxy.
    /// Every public method returns the reply text and passes the sent envelope back through
    /// Request.
    /// </summary>
    public class MethCheckRequest
    {
        /// <summary>
        /// Replaces &amp;, &lt;, &gt;, quote and apostrophe with XML entities so free text stays
        /// inside its element. A null value comes back as null and concatenates as an empty string.
        /// </summary>
        private static string EscapeXml(string value)
        {
            // Every value escaped here goes between element tags, so escaping quotes and
            // apostrophes does no harm and also keeps the text safe inside attributes.
            return System.Security.SecurityElement.Escape(value);
        }

        //Meth Check Request
        public string SendInquiryRequest(int isIdScan, string id, string idType, string idIssuingAgency, string idExpiration, string lastName, string middleName, string firstName, string suffix, string birthDate, string addressLine1, string addressLine2, string city, string state, string postalCode, string IDScan, string upc, string name, string ndc, string grams, string size, string pack, string DosageType, string pediatricInd, ref string Request)
        {
            // Response is always overwritten, either by the service reply or by the FAIL text in
            // the catch, so this empty value never reaches the caller.
            string Response = "";
            // Request is cleared first so the caller never sees text left over from an earlier
            // call. It is filled before the service call, so the caller can keep what was sent
            // even when the call fails.
            Request = "";
            // Building the envelope is inside the try as well, so a bad argument also becomes a
            // FAIL reply. For example, a null upc throws at upc.Replace, the catch returns
            // resultCode -4 with that message, and Request stays empty because its assignment
            // never finished.
            try
            {
                // The same service address is repeated in all six methods, so a change of endpoint
                // has to be made in each of them.
                string webServiceLocation = "https://methcheck.appriss.com/RetailServicesWS/RetailWebService?wsdl";

                // Both branches below replace this value, so the empty string is never sent.
                string personIdentifier = "";
                // 0 means the ID fields were typed in. Any other value sends the scanned ID
                // instead.
                if (isIdScan == 0)
                {
                    // The element order is fixed and every field is escaped. A null field gives an
                    // empty element, so middleName null produces "<middleName></middleName>".
                    personIdentifier = "<personInfo>" +
                    "<id>" + EscapeXml(id) + "</id>" +
                    "<idType>" + EscapeXml(idType) + "</idType>" +
                    "<idIssuingAgency>" + EscapeXml(idIssuingAgency) + "</idIssuingAgency>" +
                    "<idExpiration>" + EscapeXml(idExpiration) + "</idExpiration>" +
                    "<lastName>" + EscapeXml(lastName) + "</lastName>" +
                    "<middleName>" + EscapeXml(middleName) + "</middleName>" +
                    "<firstName>" + EscapeXml(firstName) + "</firstName>" +
                    "<suffix>" + EscapeXml(suffix) + "</suffix>" +
                    "<birthDate>" + EscapeXml(birthDate) + "</birthDate>" +
                    "<addressLine1>" + EscapeXml(addressLine1) + "</addressLine1>" +
                    "<addressLine2>" + EscapeXml(addressLine2) + "</addressLine2>" +
                    "<city>" + EscapeXml(city) + "</city>" +
                    "<state>" + EscapeXml(state) + "</state>" +
                    "<postalCode>" + EscapeXml(postalCode) + "</postalCode>" +
                    "</personInfo>";
                }
                else
                {
                    // The raw scan text is turned into UTF-8 bytes and then Base64. Any markup or
                    // control characters in the scan therefore cannot break the XML. For example
                    // "AB" becomes "QUI=".
                    byte[] encData_byte = System.Text.Encoding.UTF8.GetBytes(IDScan);
                    // IDScan is not a ref parameter, so overwriting it with the Base64 text
                    // changes only this method's copy and not the caller's string.
                    IDScan = Convert.ToBase64String(encData_byte);
                    // Base64 output contains only letters, digits, '+', '/' and '=', none of which
                    // need XML escaping.
                    personIdentifier = "<idScan>" + IDScan + "</idScan>";
                }
                
                // Request gets the whole envelope in one assignment, so it is either empty or
                // complete. UPC and NDC lose their hyphens and surrounding spaces, so "
                // 0123-4567-89" becomes "0123456789". Size fills pills, and pack fills both
                // dosages and boxCount.
                Request = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"  xmlns:ser=\"http://services.methcheck.appriss.com/\">" +
                    "<soapenv:Header/>" +
                    "<soapenv:Body>" +
                        "<ser:doInquiry>" +
                            "<inquiryRequest>" +
                            "<personIdentifier>" + personIdentifier + "</personIdentifier>" +
                                "<store>" +
                                "<NCPDP>"+ GlobalVariables.PharmacyNCPDP +"</NCPDP>" +
                                "<storeId>"+ GlobalVariables.StoreID +"</storeId>" +
                                "<siteId>"+ GlobalVariables.SiteID +"</siteId>" +
                                "<storeTech>"+ GlobalVariables.Rph +"</storeTech>" +
                                "<pharmacistApproval>"+ GlobalVariables.Rph +"</pharmacistApproval>" +
                                "</store>" +
                                "<products>" +
                                    "<product>" +
                                    "<upc>"+ EscapeXml(upc.Replace("-", "").Trim()) +"</upc>" +
                                    "<name>"+ EscapeXml(name) +"</name>" +
                                    "<ndc>"+ EscapeXml(ndc.Replace("-", "").Trim()) +"</ndc>" +
                                    "<grams>" + EscapeXml(grams) + "</grams>" +
                                    "<pills>"+ EscapeXml(size) +"</pills>" +
                                    "<dosages>"+ EscapeXml(pack) +"</dosages>" +
                                    "<type>"+ EscapeXml(DosageType) +"</type>" +
                                    "<pediatricInd>" + EscapeXml(pediatricInd) + "</pediatricInd>" +
                                    "<boxCount>"+ EscapeXml(pack) +"</boxCount>" +
                                    "</product>" +
                                "</products>" +
                            "</inquiryRequest>" +
                        "</ser:doInquiry>" +
                        "</soapenv:Body>" +
                    "</soapenv:Envelope>";

                // A new proxy object is created on every call, and none is kept between calls.
                SureScriptWebRef.SurescriptsWebService sss = new SurescriptsWebService();

                // The user name and password travel with the address and the envelope on each
                // call, and the same pair appears in every method.
                string userName = "YOUR_METHCHECK_USERNAME";
                string pwd = "YOUR_METHCHECK_PASSWORD";

                // The call blocks until the service replies. Any transport or SOAP fault lands in
                // the catch below.
                Response = sss.MethCheckRequest(webServiceLocation, userName, pwd, Request);

            }
            catch (Exception ex)
            {
                // A local failure is reported as a reply with resultCode -4 and the exception
                // message. Request still holds whatever was built before the exception.
                Response = "<doInquiryResponse><inquiryResult><result status=\"FAIL\"></result><trxStatus><resultCode>-4</resultCode><Error>" + EscapeXml(ex.Message) + "</Error></trxStatus></inquiryResult></doInquiryResponse>";
            }

            // The caller gets either the service's reply text or the FAIL document built in the
            // catch, and both are returned as plain strings.
            return Response;
        }

        //Meth Check Request
        public string SendMultipleInquiryRequest(int isIdScan, string id, string idType, string idIssuingAgency, string idExpiration, string lastName, string middleName, string firstName, string suffix, string birthDate, string addressLine1, string addressLine2, string city, string state, string postalCode, string IDScan, DataTable dtProduct, string pediatricInd, ref string Request)
        {
            // Multi-product inquiry: same person handling as the single inquiry, with one product
            // element per table row.
            string Response = "";
            // As in the single inquiry, Request is cleared before the try, so a failure while
            // building leaves it empty rather than stale.
            Request = "";
            try
            {
                // Same service address as the other methods.
                string webServiceLocation = "https://methcheck.appriss.com/RetailServicesWS/RetailWebService?wsdl";

                string personIdentifier = "";
                // Same test as the single inquiry: only 0 selects the typed fields.
                if (isIdScan == 0)
                {
                    // This block matches the single inquiry's personInfo block word for word, so a
                    // change to one should be mirrored in the other.
                    personIdentifier = "<personInfo>" +
                    "<id>" + EscapeXml(id) + "</id>" +
                    "<idType>" + EscapeXml(idType) + "</idType>" +
                    "<idIssuingAgency>" + EscapeXml(idIssuingAgency) + "</idIssuingAgency>" +
                    "<idExpiration>" + EscapeXml(idExpiration) + "</idExpiration>" +
                    "<lastName>" + EscapeXml(lastName) + "</lastName>" +
                    "<middleName>" + EscapeXml(middleName) + "</middleName>" +
                    "<firstName>" + EscapeXml(firstName) + "</firstName>" +
                    "<suffix>" + EscapeXml(suffix) + "</suffix>" +
                    "<birthDate>" + EscapeXml(birthDate) + "</birthDate>" +
                    "<addressLine1>" + EscapeXml(addressLine1) + "</addressLine1>" +
                    "<addressLine2>" + EscapeXml(addressLine2) + "</addressLine2>" +
                    "<city>" + EscapeXml(city) + "</city>" +
                    "<state>" + EscapeXml(state) + "</state>" +
                    "<postalCode>" + EscapeXml(postalCode) + "</postalCode>" +
                    "</personInfo>";
                }
                else
                {
                    // Same Base64 wrapping of the scan text as in the single-product inquiry.
                    byte[] encData_byte = System.Text.Encoding.UTF8.GetBytes(IDScan);
                    IDScan = Convert.ToBase64String(encData_byte);
                    personIdentifier = "<idScan>" + IDScan + "</idScan>";
                }

                // Products are appended in table order and the list is inserted between the
                // products tags below.
                string products = "";
                // An empty product table yields an empty products element, and the request is
                // still sent.
                if (dtProduct.Rows.Count > 0)
                {
                    // The row loop has no try of its own, unlike purchase and return. A missing
                    // column such as TotalGram makes the indexer throw, and the whole call returns
                    // the FAIL reply instead of skipping that row. Grams come from TotalGram
                    // exactly as stored, with no calculation, and the type column is read as
                    // DosageType.
                    foreach (DataRow dr in dtProduct.Rows)
                    {
                        // Each row becomes one product element in table order, and all rows share
                        // one pediatric indicator.
                        products = products + "<product>" +
                                    "<upc>" + EscapeXml(dr["UPC"].ToString().Replace("-", "").Trim()) + "</upc>" +
                                    "<name>" + EscapeXml(dr["ItemName"].ToString()) + "</name>" +
                                    "<ndc>" + EscapeXml(dr["NDC"].ToString().Replace("-", "").Trim()) + "</ndc>" +
                                    "<grams>" + EscapeXml(dr["TotalGram"].ToString()) + "</grams>" +
                                    "<pills>" + EscapeXml(dr["Size"].ToString()) + "</pills>" +
                                    "<dosages>" + EscapeXml(dr["Pack"].ToString()) + "</dosages>" +
                                    "<type>" + EscapeXml(dr["DosageType"].ToString()) + "</type>" +
                                    "<pediatricInd>" + EscapeXml(pediatricInd) + "</pediatricInd>" +
                                    "<boxCount>" + EscapeXml(dr["Pack"].ToString()) + "</boxCount>" +
                                    "</product>";
                    }
                }

                // Store fields come from GlobalVariables and are inserted without escaping. The
                // same pharmacist value fills both storeTech and pharmacistApproval.
                Request = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"  xmlns:ser=\"http://services.methcheck.appriss.com/\">" +
                    "<soapenv:Header/>" +
                    "<soapenv:Body>" +
                        "<ser:doInquiry>" +
                            "<inquiryRequest>" +
                            "<personIdentifier>" + personIdentifier + "</personIdentifier>" +
                                "<store>" +
                                "<NCPDP>"+ GlobalVariables.PharmacyNCPDP +"</NCPDP>" +
                                "<storeId>"+ GlobalVariables.StoreID +"</storeId>" +
                                "<siteId>"+ GlobalVariables.SiteID +"</siteId>" +
                                "<storeTech>"+ GlobalVariables.Rph +"</storeTech>" +
                                "<pharmacistApproval>"+ GlobalVariables.Rph +"</pharmacistApproval>" +
                                "</store>" +
                                "<products>" + products +
                                "</products>" +
                            "</inquiryRequest>" +
                        "</ser:doInquiry>" +
                        "</soapenv:Body>" +
                    "</soapenv:Envelope>";

                // Same proxy and credentials as the single inquiry.
                SureScriptWebRef.SurescriptsWebService sss = new SurescriptsWebService();

                string userName = "YOUR_METHCHECK_USERNAME";
                string pwd = "YOUR_METHCHECK_PASSWORD";

                // This is the only network call, and it runs only after the whole envelope is
                // built.
                Response = sss.MethCheckRequest(webServiceLocation, userName, pwd, Request);

            }
            catch (Exception ex)
            {
                // The failure shape matches the single inquiry, so one parser can read failures
                // from both.
                Response = "<doInquiryResponse><inquiryResult><result status=\"FAIL\"></result><trxStatus><resultCode>-4</resultCode><Error>" + EscapeXml(ex.Message) + "</Error></trxStatus></inquiryResult></doInquiryResponse>";
            }

            // Returns the reply or the FAIL text. A null dtProduct throws at Rows and also ends up
            // as the FAIL text.
            return Response;
        }

        // Meth Check Purchase Request
        public string SendPurchaseRequest(string BillNumber, string InQuiryNumber, string IDScan, DataTable dtPatient, DataTable dtProduct, string pediatricInd, ref string Request)
        {
            // Purchase: the person is identified by scan or patient row and linked to an earlier
            // inquiry through InQuiryNumber. The bill number is the store transaction id.
            string Response = "";
            // Cleared first, so the early return for a missing patient row hands back an empty
            // Request as well as an empty reply.
            Request = "";
            try
            {
                // Same service address as the other methods.
                string webServiceLocation = "https://methcheck.appriss.com/RetailServicesWS/RetailWebService?wsdl";

                // A null IDScan throws at Trim below, and the catch turns that into the FAIL
                // reply.
                string personIdentifier = "";
                // An empty or whitespace-only scan means the person is described from the patient
                // table. Only the first row is read.
                if (IDScan.Trim() == "")
                {
                    // With no patient row, the method returns an empty string before any request
                    // is sent, and Request stays empty.
                    if (dtPatient.Rows.Count <= 0)
                        return "";

                    // Here the person element is named person rather than personInfo, and the
                    // envelope inserts it directly without a personIdentifier wrapper. Each column
                    // value is trimmed and escaped, and a DBNull cell becomes an empty element
                    // because its ToString is empty.
                    personIdentifier = "<person>" +
                    "<id>" + EscapeXml(dtPatient.Rows[0]["id"].ToString().Trim()) + "</id>" +
                    "<idType>" + EscapeXml(dtPatient.Rows[0]["idType"].ToString().Trim()) + "</idType>" +
                    "<idIssuingAgency>" + EscapeXml(dtPatient.Rows[0]["idIssuingAgency"].ToString().Trim()) + "</idIssuingAgency>" +
                    "<idExpiration>" + EscapeXml(dtPatient.Rows[0]["idExpiration"].ToString().Trim()) + "</idExpiration>" +
                    "<lastName>" + EscapeXml(dtPatient.Rows[0]["lastName"].ToString().Trim()) + "</lastName>" +
                    "<middleName>" + EscapeXml(dtPatient.Rows[0]["middleName"].ToString().Trim()) + "</middleName>" +
                    "<firstName>" + EscapeXml(dtPatient.Rows[0]["firstName"].ToString().Trim()) + "</firstName>" +
                    "<suffix>" + EscapeXml(dtPatient.Rows[0]["suffix"].ToString().Trim()) + "</suffix>" +
                    "<birthDate>" + EscapeXml(dtPatient.Rows[0]["birthDate"].ToString().Trim()) + "</birthDate>" +
                    "<addressLine1>" + EscapeXml(dtPatient.Rows[0]["addressLine1"].ToString().Trim()) + "</addressLine1>" +
                    "<addressLine2>" + EscapeXml(dtPatient.Rows[0]["addressLine2"].ToString().Trim()) + "</addressLine2>" +
                    "<city>" + EscapeXml(dtPatient.Rows[0]["city"].ToString().Trim()) + "</city>" +
                    "<state>" + EscapeXml(dtPatient.Rows[0]["state"].ToString().Trim()) + "</state>" +
                    "<postalCode>" + EscapeXml(dtPatient.Rows[0]["postalCode"].ToString().Trim()) + "</postalCode>" +
                    "</person>";
                }
                else
                {
                    // The scan is Base64-encoded here, so it needs no XML escaping.
                    byte[] encData_byte = System.Text.Encoding.UTF8.GetBytes(IDScan);
                    // Same UTF-8 then Base64 step as the inquiries.
                    IDScan = Convert.ToBase64String(encData_byte);
                    // The idScan element, like the person element, goes straight into
                    // purchaseRequest.
                    personIdentifier = "<idScan>" + IDScan + "</idScan>";
                }

                // With no product rows, or when every row fails, the products element is sent
                // empty.
                string products = "";
                if (dtProduct.Rows.Count > 0)
                {
                    // These three values are declared outside the loop, but each is assigned
                    // before use in every row, so nothing carries over from one row to the next.
                    string grams = "";
                    string qty = "";
                    string totalGrams = "";
                    foreach (DataRow dr in dtProduct.Rows)
                    {
                        // A row that throws here, for example on a missing column or a failed
                        // decimal conversion, is left out of the products list. The other rows are
                        // still sent and no error reaches the caller.
                        try
                        {
                            // Purchase and return read the type from a DosagesType column, while
                            // the multiple inquiry reads DosageType. The product table passed here
                            // must therefore use that spelling, or every row throws and is
                            // dropped.
                            grams = dr["Grams"].ToString().Trim();
                            qty = dr["qty"].ToString().Trim();
                            totalGrams = grams;
                            // Convert.ToDecimal below parses with the current culture, so the
                            // decimal separator in Grams and qty must match the machine's
                            // settings.
                            if (ClsGeneral.IsNumeric(grams) == false) grams = "1";
                            if (ClsGeneral.IsNumeric(qty) == false) qty = "1";
                            // Total grams are quantity times grams per unit, always with three
                            // decimals. For example qty "2" and grams "1.2" give "2.400". A
                            // non-numeric qty or grams counts as 1, so grams "abc" with qty "3"
                            // gives "3.000".
                            totalGrams = String.Format("{0:0.000}", (Convert.ToDecimal(qty) * Convert.ToDecimal(grams)));
                            // The new text is added to products only after the whole expression is
                            // built. A row that throws partway through therefore leaves no partial
                            // product element. The computed grams need no escaping because the
                            // format yields only digits, a sign and a separator.
                            products = products + "<product>" +
                                        "<upc>" + EscapeXml(dr["UPC"].ToString().Replace("-","").Trim()) + "</upc>" +
                                        "<name>" + EscapeXml(dr["ItemName"].ToString()) + "</name>" +
                                        "<ndc>" + EscapeXml(dr["NDC"].ToString().Replace("-", "").Trim()) + "</ndc>" +
                                        "<grams>" + totalGrams + "</grams>" +
                                        "<pills>" + EscapeXml(dr["Size"].ToString())  + "</pills>" + 
                                        "<dosages>" + EscapeXml(dr["Pack"].ToString()) + "</dosages>" +
                                        "<type>" + EscapeXml(dr["DosagesType"].ToString()) + "</type>" +
                                        "<pediatricInd>" + EscapeXml(pediatricInd) + "</pediatricInd>" +
                                        "<boxCount>"+ EscapeXml(dr["Pack"].ToString()) +"</boxCount>" +
                                        "</product>";
                        }
                        catch
                        {

                        }
                        
                    }
                }
                

                // The envelope's element order is person or idScan, then store, inquiryId,
                // storeTrxId, storeTrxTime, postSaleInd and products. The cast means
                // GlobalVariables.CurrentDate must hold a DateTime, or the cast throws and the
                // FAIL reply is returned. In the time format, T and Z are copied as literal
                // letters and f gives one digit of tenths of a second. postSaleInd is always
                // false.
                Request = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"  xmlns:ser=\"http://services.methcheck.appriss.com/\">" +
                    "<soapenv:Header/>" +
                    "<soapenv:Body>" +
                        "<ser:doPurchase>" +
                            "<purchaseRequest>" + 
                                personIdentifier +
                                "<store>" +
                                "<NCPDP>"+ GlobalVariables.PharmacyNCPDP +"</NCPDP>" +
                                "<storeId>" + GlobalVariables.StoreID + "</storeId>" +
                                "<siteId>"+ GlobalVariables.SiteID +"</siteId>" +
                                "<storeTech>"+ GlobalVariables.Rph +"</storeTech>" +
                                "<pharmacistApproval>"+ GlobalVariables.Rph +"</pharmacistApproval>" +
                                "</store>" +
                            "<inquiryId>" + EscapeXml(InQuiryNumber) + "</inquiryId>" +
                            "<storeTrxId>" + EscapeXml(BillNumber) + "</storeTrxId>" +
                            "<storeTrxTime>" + ((DateTime)GlobalVariables.CurrentDate).ToString("yyyy-MM-ddTHH:mm:ss.fZ") + "</storeTrxTime>" +
                            "<postSaleInd>false</postSaleInd>" +
                            "<products>" +
                            products +
                            "</products>" +
                            "</purchaseRequest>" +
                        "</ser:doPurchase>" +
                        "</soapenv:Body>" +
                    "</soapenv:Envelope>";

                // Same proxy and credentials as the inquiries.
                SureScriptWebRef.SurescriptsWebService sss = new SurescriptsWebService();

                string userName = "YOUR_METHCHECK_USERNAME";
                string pwd = "YOUR_METHCHECK_PASSWORD";

                // The reply is returned as text, and this method does not read it.
                Response = sss.MethCheckRequest(webServiceLocation, userName, pwd, Request);

            }
            catch (Exception ex)
            {
                // A purchase failure also uses the doInquiryResponse root, so callers can parse it
                // like an inquiry failure.
                Response = "<doInquiryResponse><inquiryResult><result status=\"FAIL\"></result><trxStatus><resultCode>-4</resultCode><Error>" + EscapeXml(ex.Message) + "</Error></trxStatus></inquiryResult></doInquiryResponse>";
            }

            // The result is the reply, the FAIL text, or an empty string when no ID was scanned
            // and the patient table has no rows.
            return Response;
        }

        //Meth Check Return
        public string SendReturnRequest(string BillNumber, string pseTrxId, DataTable dtProduct, string pediatricInd, ref string Request)
        {
            // Return: the products table gives the items and grams coming back.
            string Response = "";
            // Cleared first, so Request never keeps text from an earlier call.
            Request = "";
            try
            {
                // Same service address as the other methods.
                string webServiceLocation = "https://methcheck.appriss.com/RetailServicesWS/RetailWebService?wsdl";

                // A return carries no person data and names the original sale only by its service
                // transaction id. The envelope then wraps this in a personIdentifier element.
                string personIdentifier = "<pseTrxId>" + pseTrxId + "</pseTrxId>";

                string products = "";
                // Rows are handled as in the purchase: grams are worked out per row, and any row
                // that fails is skipped.
                if (dtProduct.Rows.Count > 0)
                {
                    string grams = "";
                    string qty = "";
                    string totalGrams = "";
                    // The products come from the rows of dtProduct, and the caller controls which
                    // items and quantities those rows hold.
                    foreach (DataRow dr in dtProduct.Rows)
                    {
                        // A failing row is dropped silently and the return goes ahead with the
                        // remaining products.
                        try
                        {
                            grams = dr["Grams"].ToString().Trim();
                            qty = dr["qty"].ToString().Trim();
                            totalGrams = grams;
                            if (ClsGeneral.IsNumeric(grams) == false) grams = "1";
                            if (ClsGeneral.IsNumeric(qty) == false) qty = "1";
                            // Same rule as the purchase: qty "4" and grams "0.5" give "2.000". A
                            // non-numeric value on either side counts as 1.
                            totalGrams = String.Format("{0:0.000}", (Convert.ToDecimal(qty) * Convert.ToDecimal(grams)));
                            // As in the purchase, a row's text is appended only once the whole row
                            // has been read without an exception.
                            products = products + "<product>" +
                                        "<upc>" + EscapeXml(dr["UPC"].ToString().Replace("-", "").Trim()) + "</upc>" +
                                        "<name>" + EscapeXml(dr["ItemName"].ToString()) + "</name>" +
                                        "<ndc>" + EscapeXml(dr["NDC"].ToString().Replace("-", "").Trim()) + "</ndc>" +
                                        "<grams>" + totalGrams + "</grams>" +
                                        "<pills>" + EscapeXml(dr["Size"].ToString()) + "</pills>" +
                                        "<dosages>" + EscapeXml(dr["Pack"].ToString()) + "</dosages>" +
                                        "<type>" + EscapeXml(dr["DosagesType"].ToString()) + "</type>" +
                                        "<pediatricInd>" + EscapeXml(pediatricInd) + "</pediatricInd>" +
                                        "<boxCount>" + EscapeXml(dr["Pack"].ToString()) + "</boxCount>" +
                                        "</product>";
                        }
                        catch
                        {

                        }
                    }
                }
    

                // The return id is the bill number with the literal prefix RETURN, so bill "1045"
                // is sent as "RETURN1045". Here personIdentifier, storeRtrnId and storeRtrnTime
                // come before the store block, unlike the purchase, where store comes first.
                Request = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"  xmlns:ser=\"http://services.methcheck.appriss.com/\">" +
                    "<soapenv:Header/>" +
                    "<soapenv:Body>" +
                        "<ser:doReturn>" +
                            "<returnRequest>" +
                                "<personIdentifier>" + personIdentifier + "</personIdentifier>" +
                            "<storeRtrnId>RETURN" + BillNumber + "</storeRtrnId>" +
                            "<storeRtrnTime>" + ((DateTime)GlobalVariables.CurrentDate).ToString("yyyy-MM-ddTHH:mm:ss.fZ") + "</storeRtrnTime>" +
                                "<store>" +
                                "<NCPDP>" + GlobalVariables.PharmacyNCPDP + "</NCPDP>" +
                                "<storeId>" + GlobalVariables.StoreID + "</storeId>" +
                                "<siteId>" + GlobalVariables.SiteID + "</siteId>" +
                                "<storeTech>" + GlobalVariables.Rph + "</storeTech>" +
                                "<pharmacistApproval>" + GlobalVariables.Rph + "</pharmacistApproval>" +
                                "</store>" + 
                                "<products>" + products +
                                "</products>" +
                            "</returnRequest>" +
                        "</ser:doReturn>" +
                        "</soapenv:Body>" +
                    "</soapenv:Envelope>";

                // Same proxy and credentials as the other methods.
                SureScriptWebRef.SurescriptsWebService sss = new SurescriptsWebService();

                string userName = "YOUR_METHCHECK_USERNAME";
                string pwd = "YOUR_METHCHECK_PASSWORD";

                // This is the only network call in the return.
                Response = sss.MethCheckRequest(webServiceLocation, userName, pwd, Request);
            }
            catch (Exception ex)
            {
                // A return failure is reported with the same doInquiryResponse root as the
                // inquiries.
                Response = "<doInquiryResponse><inquiryResult><result status=\"FAIL\"></result><trxStatus><resultCode>-4</resultCode><Error>" + EscapeXml(ex.Message) + "</Error></trxStatus></inquiryResult></doInquiryResponse>";
            }

            // The reply or FAIL text goes back unchanged, and Request holds the envelope whenever
            // it was built.
            return Response;
        }

        //Meth Check Void
        public string SendVoidRequest(string BillNumber, string pseTrxId, ref string Request)
        {
            // Void: the sale is identified either by the service transaction id or by the store
            // bill number.
            string Response = "";
            // Cleared first, as in the other methods.
            Request = "";
            try
            {
                // Same service address as the other methods.
                string webServiceLocation = "https://methcheck.appriss.com/RetailServicesWS/RetailWebService?wsdl";

                // Exactly one of storeVoidId or pseTrxId is sent, never both.
                string personIdentifier = "";
                // Only an exactly empty pseTrxId falls back to the bill number. A null value takes
                // the other branch and yields an empty pseTrxId element.
                if (pseTrxId == "")
                    personIdentifier = "<storeVoidId>" + BillNumber + "</storeVoidId>";
                else
                    personIdentifier = "<pseTrxId>" + pseTrxId + "</pseTrxId>";

                // The void carries no person and no products, only the sale reference, the void
                // time in the same format as purchases, and the store block.
                Request = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"  xmlns:ser=\"http://services.methcheck.appriss.com/\">" +
                    "<soapenv:Header/>" +
                    "<soapenv:Body>" +
                        "<ser:doVoid>" +
                            "<voidRequest>" + personIdentifier +
                            "<storeVoidTime>" + ((DateTime)GlobalVariables.CurrentDate).ToString("yyyy-MM-ddTHH:mm:ss.fZ") + "</storeVoidTime>" +
                                "<store>" +
                                "<NCPDP>" + GlobalVariables.PharmacyNCPDP + "</NCPDP>" +
                                "<storeId>" + GlobalVariables.StoreID + "</storeId>" +
                                "<siteId>" + GlobalVariables.SiteID + "</siteId>" +
                                "<storeTech>" + GlobalVariables.Rph + "</storeTech>" +
                                "<pharmacistApproval>" + GlobalVariables.Rph + "</pharmacistApproval>" +
                                "</store>" +
                            "</voidRequest>" +
                        "</ser:doVoid>" +
                        "</soapenv:Body>" +
                    "</soapenv:Envelope>";

                // Same proxy and credentials as the other methods.
                SureScriptWebRef.SurescriptsWebService sss = new SurescriptsWebService();

                string userName = "YOUR_METHCHECK_USERNAME";
                string pwd = "YOUR_METHCHECK_PASSWORD";

                // The reply text is returned without being read here.
                Response = sss.MethCheckRequest(webServiceLocation, userName, pwd, Request);

            }
            catch (Exception ex)
            {
                // A void failure also uses the doInquiryResponse root.
                Response = "<doInquiryResponse><inquiryResult><result status=\"FAIL\"></result><trxStatus><resultCode>-4</resultCode><Error>" + EscapeXml(ex.Message) + "</Error></trxStatus></inquiryResult></doInquiryResponse>";
            }

            // The result is the reply or the FAIL text, and Request holds the envelope if it was
            // built.
            return Response;
        }

        //Meth Check signature
        public string SendSignatureRequest(string BillNumber, string pseTrxId, string SignatureBase64, ref string Request)
        {
            // Signature: sends the customer signature for a sale identified by transaction id or
            // bill number.
            string Response = "";
            // Cleared first, as in the other methods.
            Request = "";
            try
            {
                // Same service address as the other methods.
                string webServiceLocation = "https://methcheck.appriss.com/RetailServicesWS/RetailWebService?wsdl";

                // The identifier element is chosen below and placed first inside SignatureRequest.
                string personIdentifier = "";
                // As in the void request, only an exactly empty pseTrxId uses the bill number,
                // here sent as storeTrxId.
                if (pseTrxId == "")
                    personIdentifier = "<storeTrxId>" + BillNumber + "</storeTrxId>";
                else
                    personIdentifier = "<pseTrxId>" + pseTrxId + "</pseTrxId>";


                // SignatureBase64 is inserted exactly as given inside a signature element marked
                // image/jpeg, so the caller passes Base64 text of a JPEG image. The root element
                // here is SignatureRequest with a capital S.
                Request = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"  xmlns:ser=\"http://services.methcheck.appriss.com/\">" +
                    "<soapenv:Header/>" +
                    "<soapenv:Body>" +
                        "<ser:doSignature>" +
                            "<SignatureRequest>" + personIdentifier +
                            "<signature mimeType=\"image/jpeg\">"+ SignatureBase64 +"</signature>" +
                                "<store>" +
                                "<NCPDP>" + GlobalVariables.PharmacyNCPDP + "</NCPDP>" +
                                "<storeId>" + GlobalVariables.StoreID + "</storeId>" +
                                "<siteId>" + GlobalVariables.SiteID + "</siteId>" +
                                "<storeTech>" + GlobalVariables.Rph + "</storeTech>" +
                                "<pharmacistApproval>" + GlobalVariables.Rph + "</pharmacistApproval>" +
                                "</store>" +
                            "</SignatureRequest>" +
                        "</ser:doSignature>" +
                        "</soapenv:Body>" +
                    "</soapenv:Envelope>";

                // Same proxy and credentials as the other methods.
                SureScriptWebRef.SurescriptsWebService sss = new SurescriptsWebService();

                string userName = "YOUR_METHCHECK_USERNAME";
                string pwd = "YOUR_METHCHECK_PASSWORD";

                // The signature is sent in the same call as the envelope, and no separate upload
                // takes place.
                Response = sss.MethCheckRequest(webServiceLocation, userName, pwd, Request);

            }
            catch (Exception ex)
            {
                // The signature failure reply uses a SignatureRequest root instead of
                // doInquiryResponse, so callers parsing failures must handle both shapes.
                Response = "<SignatureRequest><result status=\"FAIL\"></result><trxStatus><resultCode>-4</resultCode><Error>" + EscapeXml(ex.Message) + "</Error></trxStatus></SignatureRequest>";
            }

            // The result is the reply, or the SignatureRequest-shaped FAIL text built in the
            // catch.
            return Response;
        }
    }
}
