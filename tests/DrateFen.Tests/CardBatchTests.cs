using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.CardProcess;
using DrateFen.PCCharge;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    // Reports ▸ Card Processor Batches with the Monetra UniTerm gateway, against its stand-in.
    public class CardBatchTests : IDisposable
    {
        /// <summary>
        /// The globals this test overwrites are captured when the class is built, so Dispose can
        /// restore them for later tests in the same process.
        /// </summary>
        private readonly string gateway = GlobalVariables.PaymentGatway;
        private readonly string harddiskid = GlobalVariables.harddiskid;
        private readonly string pharmacyName = GlobalVariables.PharmacyName;

        public void Dispose()
        {
            GlobalVariables.PaymentGatway = gateway;
            GlobalVariables.harddiskid = harddiskid;
            GlobalVariables.PharmacyName = pharmacyName;
        }

        [Fact]
        public void TheBatchScreenListsTheOpenBatchOfASaleAndSettlesIt()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
            GlobalVariables.harddiskid = "HD-BATCH";
            GlobalVariables.PaymentGatway = "1";
            GlobalVariables.PharmacyName = "Sample Pharmacy";
            DB.Query("insert into pos_devicesetting (harddiskid, [Type], ComPort) values (@p0, 'CardProcessor', 'COM3')", GlobalVariables.harddiskid);
            // UniTerm counts as started when a process of its name runs: the test runner's own.
            string user = "store" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DB.Query("insert into PCChargeUser (harddiskid, ProcessorType, UnitermPath, UnitermHost, UnitermPort, UnitermUserName, UnitermPassword, UnitermProfileNo) values (@p0, 1, @p1, '127.0.0.1', 8123, @p2, 'pw', '1')", GlobalVariables.harddiskid, System.Diagnostics.Process.GetCurrentProcess().ProcessName, user);
            string error;
            Hashtable sale = new MonetraUniterm().ProcessCreditCard(false, "0", "0", true, "4111111111111111", "123", "1230", "1 Main Street", "12207", "51.50", "1001", "Sample Pharmacy", out error);
            Assert.Equal("Transaction SUCCESSFUL.", error);

            using (Batch form = new Batch())
            // The screen's question is answered yes; its messages are closed and kept.
            using (ClosingPopups closer = new ClosingPopups(form, f =>
            {
                if (!(f is BelmeRixYesNoPopup)) return false;
                ((BelmeRixYesNoPopup)f).btnYes.PerformClick();
                return true;
            }))
            {
                form.Show();
                DataGridView grid = Field<DataGridView>(form, "dgvBatch");
                DataTable listed = (DataTable)grid.DataSource;
                Assert.Equal(1, listed.Rows.Count);
                Assert.Equal(sale["batch"], listed.Rows[0]["BatchNum"]);
                Assert.Equal("51.50", listed.Rows[0]["totaltransAmount"]);

                Field<Button>(form, "btnSettle").PerformClick();
                Assert.Contains("Transaction SUCCESSFUL.\r\nAPPROVED", closer.Messages);
                // Settling stamps a settle date on every transaction of the open batch, so none of
                // them is listed as unsettled any more.
                Assert.Equal(0, ((DataTable)grid.DataSource).Rows.Count);
            }
        }
    }
}
