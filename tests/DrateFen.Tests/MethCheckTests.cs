/*
 * Exercises the pseudoephedrine check from request text through to the checkout screen. The first
 * two tests call MethCheckRequest directly and pull the status out of the XML reply with Status.
 * The checkout test runs the POS form with Clerk handling its popups: Clerk fills in the buyer,
 * records what the popup reports, and pays in cash. The test then checks the bill row and the
 * messages. Every test gets its own licence from NewLicence, so purchases recorded earlier by the
 * service never count against it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DrateFen.BLL;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    /// <summary>
    /// The PSE (pseudoephedrine) check: MethCheckRequest builds the SOAP requests the inquiry form
    /// and the checkout send, and the service allows a purchase only within the gram limits.
    /// </summary>
    public class MethCheckTests
    {
        // Each test is its own purchaser: the service keeps every purchase it has seen.
        internal static string NewLicence()
        {
            // This takes the first 12 of the 32 hex digits of a new Guid and upper-cases them.
            return Guid.NewGuid().ToString("N").Substring(0, 12).ToUpper();
        }

        private static string Inquiry(string licence, string grams, ref string request)
        {
            // Only the licence and the grams vary; every other argument fixes one buyer and one
            // product. The text sent comes back through ref, and the return value is the service's
            // raw XML reply.
            return new MethCheckRequest().SendInquiryRequest(0, licence, "DL", "NY", "01/31/2030", "DOE", "", "JANE", "", "01/31/1980",
                "1 MAIN ST", "", "ALBANY", "NY", "12207", "", "3-0045-0486-2", "NASAL DECONGESTANT", "0045-0486-02", grams, "24", "1", "TABLET", "N", ref request);
        }

        // The status the callers read: the first attribute of <result> inside the named element.
        private static string Status(string response, string resultElement)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(response);
            // If the named element is absent, Item(0) is null and this line throws
            // NullReferenceException. An empty string is returned only when the element exists but
            // has no <result> child.
            foreach (XmlNode node in xml.GetElementsByTagName(resultElement).Item(0).ChildNodes)
            {
                if (node.Name == "result")
                {
                    // The attribute is taken by position, so whichever attribute <result> lists
                    // first is returned.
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

            // The grams are sent exactly as passed.
            Assert.Contains("<grams>2.400</grams>", request);
            // The UPC argument "3-0045-0486-2" appears in the request with its dashes removed, as
            // 3004504862.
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
            // There is one patient row, carrying the same licence the inquiry below uses, so both
            // calls are for the same buyer.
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

            // The purchase must come first: the block depends on the service already holding 2.400
            // g for this licence.
            string purchase = new MethCheckRequest().SendPurchaseRequest("1001", "", "", patient, products, "N", ref purchaseRequest);
            // Another 2.400 g would bring the day to 4.800 g, which is past the 3.6 g limit, so
            // the inquiry comes back BLOCKED.
            string inquiry = Inquiry(licence, "2.400", ref inquiryRequest);

            Assert.Contains("<grams>2.400</grams>", purchaseRequest);
            Assert.Equal("SUCCESS", Status(purchase, "purchaseResult"));
            Assert.Equal("BLOCKED", Status(inquiry, "inquiryResult"));
        }

        // The clerk at checkout: types the buyer's licence into the Meth Check popup and transmits
        // (keeping what the popup says), and pays what is due in cash on the payment screen. Each
        // is worked after the timer tick, so the popups it opens in turn are answered too.
        internal static bool Clerk(Form popup, string licence, List<string> said)
        {
            // Clerk returns false for any form it does not handle. It returns true once it has
            // queued work for the payment screen or the check popup.
            if (!popup.Modal)
            {
                return false;
            }
            if (popup is POS_Payment)
            {
                POS_Payment payment = (POS_Payment)popup;
                popup.BeginInvoke((MethodInvoker)delegate
                {
                    said.Add("Payment");
                    // The cash entered is exactly what remains. A label such as "$ 9.00" becomes
                    // "9.00" once the "$" and the spaces are removed.
                    payment.txtCashAmount.Text = Field<Label>(payment, "lblRemaining").Text.Replace("$", "").Trim();
                    Field<Button>(payment, "button15").PerformClick();
                });
                return true;
            }
            if (!(popup is DrateFen.POS.MethCheckQtyChange))
            {
                return false;
            }
            popup.BeginInvoke((MethodInvoker)delegate
            {
                // Every buyer field is filled before the transmit click. The name, address and
                // licence are the ones the checkout test later finds on the bill.
                Field<TextBox>(popup, "txtID").Text = licence;
                Field<TextBox>(popup, "txtidIssuingAgency").Text = "NY";
                Field<DateTimePicker>(popup, "dtpIdExpirationDate").Value = DateTime.Today.AddYears(3);
                Field<TextBox>(popup, "txtlastName").Text = "DOE";
                Field<TextBox>(popup, "txtfirstname").Text = "JANE";
                Field<DateTimePicker>(popup, "dtpbirthDate").Value = new DateTime(1980, 1, 31);
                Field<TextBox>(popup, "txtaddressLine1").Text = "1 MAIN ST";
                Field<TextBox>(popup, "txtcity").Text = "ALBANY";
                Field<ComboBox>(popup, "cmbState").SelectedValue = "NY";
                Field<TextBox>(popup, "txtpostalcode").Text = "12207";
                Field<Button>(popup, "btnTransmit").PerformClick();
                // lblResult is read after btnTransmit and before btnOk, so said receives the
                // transmit outcome. That is "Inquiry ID : …" when allowed and "Result : BLOCKED"
                // when not.
                said.Add(Field<Label>(popup, "lblResult").Text);
                Field<Button>(popup, "btnOk").PerformClick();
            });
            return true;
        }

        private static void ScanAndPay(RxPOSForm form)
        {
            // "0050" is the test item's BarCode. The search click comes before the payment click,
            // so the item is looked up before the payment screen opens.
            form.txtItemSku.Text = "0050";
            Field<Button>(form, "btn__Search").PerformClick();
            Field<Button>(form, "btn__Payment").PerformClick();
        }

        [Fact]
        public void CheckoutRecordsABoxWithinTheDailyLimitAndDropsTheNextThatWouldPassIt()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
            GlobalVariables.ComputerName = "TILL1";
            // StoreID and SiteID are set here and put back to empty in the finally block, so later
            // tests in the same process do not inherit them.
            GlobalVariables.PaymentGatway = "0";
            GlobalVariables.RegularRecPrintNo = "";
            GlobalVariables.StoreID = "1001";
            GlobalVariables.SiteID = "1";
            // A box of 2.4 g pseudoephedrine flagged for the check.
            DB.Query("insert into POS_OneClickItem(ItemName,BarCode,UPC,NDC,Price,Tax,Is_active,IsDispalyOnPOS,Qty_In_Hand,MethCheck,Grams,Pkg_Size,Size,DosagesType) values('NASAL DECONGESTANT','0050','30045048620','0045-0486-02',9.00,0,1,1,10,1,'2.4',1,24,'TAB')");
            string licence = NewLicence();
            try
            {
                List<string> said = new List<string>();
                using (RxPOSForm form = new RxPOSForm())
                using (ClosingPopups popups = new ClosingPopups(form, f => Clerk(f, licence, said)))
                {
                    form.Show();

                    // 2.4 g of the 3.6 g a day: allowed, paid, and the purchase recorded on the bill.
                    ScanAndPay(form);
                    // One bill row is expected, carrying the check's transaction id and the
                    // buyer's id, name and address as they were entered in the popup.
                    DataTable bill = DB.Query("select RecordID, pseTrxId, PSE_ID, PSE_Patient, PSE_Address from pos_pos");
                    Assert.Equal(1, bill.Rows.Count);
                    string trx = bill.Rows[0]["pseTrxId"].ToString();
                    Assert.NotEqual("", trx);
                    Assert.Equal(licence, bill.Rows[0]["PSE_ID"].ToString());
                    Assert.Equal("DOE,JANE", bill.Rows[0]["PSE_Patient"].ToString());
                    Assert.Equal("1 MAIN ST  ALBANY, NY - 12207", bill.Rows[0]["PSE_Address"].ToString());
                    // The popup result comes before "Payment" in said, so the check has finished
                    // before the payment screen is opened.
                    Assert.StartsWith("Inquiry ID : ", said[0]);
                    Assert.Equal("Payment", said[1]);
                    // The upload message must carry the same transaction id that was saved on the
                    // bill.
                    Assert.Contains("Purchase Request Uploaded to Meth Check Server.\r\nPurchase Transaction ID : " + trx, popups.Messages);

                    // A second box would make 4.8 g today: blocked, the line dropped, nothing billed.
                    said.Clear();
                    ScanAndPay(form);
                    // Only the blocked result is recorded and there is no "Payment" entry, so the
                    // payment screen never opened for the second box.
                    Assert.Equal(new[] { "Result : BLOCKED" }, said.ToArray());
                    // The sale grid is left empty, and pos_pos still holds just the first bill.
                    Assert.Equal(0, Field<DataGridView>(form, "dgvRecords").Rows.Count);
                    Assert.Equal(1, DB.Query("select RecordID from pos_pos").Rows.Count);
                }
            }
            finally
            {
                GlobalVariables.StoreID = "";
                GlobalVariables.SiteID = "";
            }
        }
    }
}
