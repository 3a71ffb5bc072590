using System;
using System.Data;
using System.Xml;
using Xunit;

namespace DrateFen.Tests
{
    /// <summary>
    /// The PSE (pseudoephedrine) check: MethCheckRequest builds the SOAP requests the inquiry form
    /// and the checkout send, and the service allows a purchase only within the gram limits.
    /// </summary>
    public class MethCheckTests
    {
        // Each test is its own purchaser: the service keeps every purchase it has seen.
        private static string NewLicence()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 12).ToUpper();
        }

        private static string Inquiry(string licence, string grams, ref string request)
        {
            return new MethCheckRequest().SendInquiryRequest(0, licence, "DL", "NY", "01/31/2030", "DOE", "", "JANE", "", "01/31/1980",
                "1 MAIN ST", "", "ALBANY", "NY", "12207", "", "3-0045-0486-2", "NASAL DECONGESTANT", "0045-0486-02", grams, "24", "1", "TABLET", "N", ref request);
        }

        // The status the callers read: the first attribute of <result> inside the named element.
        private static string Status(string response, string resultElement)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(response);
            foreach (XmlNode node in xml.GetElementsByTagName(resultElement).Item(0).ChildNodes)
            {
                if (node.Name == "result")
                {
                    return node.Attributes[0].Value;
                }
            }
            return "";
        }

        [Fact]
        public void InquiryWithinTheDailyLimitIsAllowed()
        {
            string request = "";
            string response = Inquiry(NewLicence(), "2.400", ref request);

            Assert.Contains("<grams>2.400</grams>", request);
            Assert.Contains("<upc>3004504862</upc>", request);
            Assert.Equal("SUCCESS", Status(response, "inquiryResult"));
        }

        [Fact]
        public void InquiryAfterAPurchaseThatUsedTheDailyLimitIsBlocked()
        {
            string licence = NewLicence();
            DataTable patient = new DataTable();
            foreach (string column in new string[] { "id", "idType", "idIssuingAgency", "idExpiration", "lastName", "middleName", "firstName", "suffix", "birthDate", "addressLine1", "addressLine2", "city", "state", "postalCode" })
            {
                patient.Columns.Add(column);
            }
            patient.Rows.Add(licence, "DL", "NY", "01/31/2030", "DOE", "", "JANE", "", "01/31/1980", "1 MAIN ST", "", "ALBANY", "NY", "12207");
            DataTable products = new DataTable();
            foreach (string column in new string[] { "UPC", "ItemName", "NDC", "Grams", "qty", "Size", "Pack", "DosagesType" })
            {
                products.Columns.Add(column);
            }
            // Two boxes of 1.2 g: the purchase is sent as 2.400 g.
            products.Rows.Add("30045048620", "NASAL DECONGESTANT", "0045-0486-02", "1.2", "2", "24", "1", "TABLET");
            string purchaseRequest = "";
            string inquiryRequest = "";

            string purchase = new MethCheckRequest().SendPurchaseRequest("1001", "", "", patient, products, "N", ref purchaseRequest);
            string inquiry = Inquiry(licence, "2.400", ref inquiryRequest);

            Assert.Contains("<grams>2.400</grams>", purchaseRequest);
            Assert.Equal("SUCCESS", Status(purchase, "purchaseResult"));
            Assert.Equal("BLOCKED", Status(inquiry, "inquiryResult"));
        }
    }
}
