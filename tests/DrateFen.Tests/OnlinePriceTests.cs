/*
 * Checks the online-price lookup on the item screen. The service's HLSWebService.db beside the
 * test binaries is deleted, and one vendor price row is then inserted through
 * GetPharmacyStoredata, with the statement first passed through ClsGeneral.EncodePassword. Looking
 * up the priced UPC should open the cost popup, whose NDC label and first grid row are captured.
 * Looking up an unknown UPC should show only the not-found message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.HLSWebServices;
using DrateFen.POS;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    public class OnlinePriceTests
    {
        [Fact]
        public void TheOnlinePriceShowsTheVendorsCostAndAwpOrSaysTheDrugIsNotFound()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
            // Account A100 matches the price row's VendorAccNo, and IsDrugPriceUpdate is switched
            // on for it.
            DB.Query("insert into Sup_Setting(VendorName,VendorAccountNumber,IsDrugPriceUpdate) values('MCKESSON','A100',1)");
            // The service's price list, with one vendor price for the item's UPC.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HLSWebService.db"));
            new HLSWebService().GetPharmacyStoredata(ClsGeneral.EncodePassword("insert into Sup_VendorDrugPriceDetail(VendorAccNo,DrugName,UPC,Manufacture,AWP,AcqCost,Pack,Size,CreatedDate) values('A100','COLD RELIEF','012345678905','ACME',9.99,'4.25',1,24,getdate())"), "", "");
            List<string> shown = new List<string>();
            using (POSOneClickItem form = new POSOneClickItem())
            using (ClosingPopups popups = new ClosingPopups(form, f =>
            {
                OnlineDBCostPopup cost = f as OnlineDBCostPopup;
                if (cost != null)
                    shown.Add(cost.lbl______NDC.Text + "\n" + string.Join(",", new[] { "Vendor", "AcqCost", "AWP" }.Select(c => cost.dgvList.Rows[0].Cells[c].Value)));
                // The filter returns false for every form, the cost popup included once its text
                // has been copied.
                return false;
            }))
            {
                form.Show();
                Field<TextBox>(form, "txtUPC").Text = "012345678905";
                Field<Button>(form, "button1").PerformClick();
                Field<TextBox>(form, "txtUPC").Text = "099999999999";
                Field<Button>(form, "button1").PerformClick();

                Assert.Equal(new[] { "Drug Not Found in online DB." }, popups.Messages);
            }
            Assert.Single(shown);
            Assert.Contains("MFG : ACME\r\nAWP PRICE : 9.99", shown[0]);
            // The Vendor column is expected to show the account number A100, followed by the cost
            // 4.25 and the AWP 9.99.
            Assert.EndsWith("\nA100,4.25,9.99", shown[0]);
        }
    }
}
