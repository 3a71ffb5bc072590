/*
 * Checks the report screens against rows seeded straight into a fresh database. The constructor
 * runs before each test, since xUnit makes a new instance per test. Each test opens a form with
 * Show and reads its grid's DataSource or the text boxes it fills. One test switches the shared
 * POSPrinter global, and Dispose restores the value captured at construction. The PAX batch test
 * first closes the terminal's batch, so it starts from a known state.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.POS.PCCharge;
using DrateFen.POS.POSReports;
using GlobalData;
using POSLink;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    // The report screens of the Reports menu, opened as the menu opens them, on a fresh database.
    public class ReportScreenTests : IDisposable
    {
        /// <summary>
        /// Captured before any test changes it, so Dispose can put it back for later test classes.
        /// </summary>
        private readonly string printer = GlobalVariables.POSPrinter;

        public ReportScreenTests()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
        }

        public void Dispose()
        {
            GlobalVariables.POSPrinter = printer;
        }

        [Fact]
        public void CardReceiptReprintListsTheCardPaymentOfABillAndReprintsItsSlip()
        {
            // Bill 7 has a cash and a card payment; only the card payment is expected in the list.
            DB.Query("insert into POS_Payment (POSID, PaymentType, Amount, Card, TroutD, RefNumber, CreatedDate) values (7, 'CASH', 5, '', '', '', getdate())");
            DB.Query("insert into POS_Payment (POSID, PaymentType, Amount, Card, TroutD, RefNumber, CreatedDate) values (7, 'CC', 51.5, '', '261214000001', '000001', getdate())");
            // With this printer setting the reprint is expected to show a PrintPreviewDialog,
            // which the predicate detects.
            GlobalVariables.POSPrinter = "printpreview";

            bool slipShown = false;
            using (CardProcessSummaryReport form = new CardProcessSummaryReport())
            using (ClosingPopups closer = new ClosingPopups(form, f => (slipShown |= f is PrintPreviewDialog) && false))
            {
                form.Show();
                Field<TextBox>(form, "txtBillNo").Text = "7";
                Field<Button>(form, "btnGenerate").PerformClick();
                DataGridView grid = Field<DataGridView>(form, "dgvSearch");
                DataTable listed = (DataTable)grid.DataSource;
                // The Date column varies, so it is compared with itself; the other eight values
                // are checked exactly.
                Assert.Equal(new object[] { 1L, 7, listed.Rows[0]["Date"], "", "CC", 51.5m, "261214000001", "No", "" }, listed.Rows.Cast<DataRow>().Single().ItemArray);

                // A row is made current before Print, which reprints the slip of that row.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Field<Button>(form, "btnPrint").PerformClick();
                Assert.Empty(closer.Messages);
                Assert.True(slipShown);
            }
        }

        // Rx 501 sold and picked up today (e-signed, $12.50 paid), Rx 502 filled and ready, Rx 503
        // filled but waiting to be checked (RxStatus 2), which the POS would not sell.
        private static void Prescriptions()
        {
            DB.Query("insert into RX_Patient (PName) values ('DOE, JANE')");
            DB.Query("insert into RX_Drug (Drug_Name) values ('AMOXICILLIN 500MG')");
            // Rx 501 has a PickupDate and IsEsigned set, and is the only one of the three treated
            // as picked up.
            DB.Query("insert into RX_Process (RxPrintID, PatientID, DrugID, Fill_Date, RxStatus, Dispense_Status, IsEsigned, PickupDate) values (501, 1, 1, getdate(), 1, 1, 1, getdate())");
            DB.Query("insert into RX_Process (RxPrintID, PatientID, DrugID, Fill_Date, RxStatus, Dispense_Status) values (502, 1, 1, getdate(), 3, 2)");
            DB.Query("insert into RX_Process (RxPrintID, PatientID, DrugID, Fill_Date, RxStatus, Dispense_Status) values (503, 1, 1, getdate(), 2, 2)");
            // RxID 1 ties this 12.5 sale line to the first RX_Process row, Rx 501, which the
            // report shows as Amount Paid.
            DB.Query("insert into POS_PosDetail (POSID, RxID, Description, TotalAmount, ReturnStatus) values (9, 1, 'Rx# 501', 12.5, 0)");
        }

        private static string[] Listed(PickedUpReport form)
        {
            // Showing the form makes it fill dgvRx before the rows are read.
            form.Show();
            DataTable listed = (DataTable)((DataGridView)form.Controls.Find("dgvRx", true)[0]).DataSource;
            // The pickup time is today's, so it is turned into a marker and not compared.
            return listed.Rows.Cast<DataRow>().Select(r => string.Join("|", r["Rx#"], r["Patient"], r["Drug"], r["Pickup Date"] != "" ? "picked" : "", r["Amount Paid"], r["E-Signed"])).ToArray();
        }

        [Fact]
        public void PickedUpReportListsThePrescriptionsPickedUp()
        {
            Prescriptions();
            using (PickedUpReport form = new PickedUpReport())
                Assert.Equal(new[] { "501|DOE, JANE|AMOXICILLIN 500MG|picked|12.5|Yes" }, Listed(form));
        }

        [Fact]
        public void NonPickedReportListsTheReadyPrescriptionsNotPickedUp()
        {
            Prescriptions();
            using (NonPickedUpReport form = new NonPickedUpReport())
                Assert.Equal(new[] { "502|DOE, JANE|AMOXICILLIN 500MG||0|No" }, Listed(form));
        }

        [Fact]
        public void PosSalesReportTotalsTheBillsByPayModeAndTheCashExpectedInTheDrawer()
        {
            // This matches the ComputerName on the payment rows below, which the report selects
            // by.
            GlobalVariables.ComputerName = "POS-1";
            // The drawer opens with 100, and 30 is taken out through Process1.
            BLL.POS.RxPOSOpeningBalence drawer = new BLL.POS.RxPOSOpeningBalence { CreatedBy = "1", OpeningBalence = "100", PickUpBalance = "30" };
            drawer.InsertCash(drawer, "1");
            drawer.Process1(drawer, "1");
            // 5 more is taken out through ProcessLottoBalance.
            drawer.PickUpBalance = "5";
            drawer.ProcessLottoBalance(drawer, "1");
            // Bill 1 takes 20 cash and gives 10 change; bill 2 is 51.5 by card.
            foreach (object[] tender in new[] { new object[] { 1, "CASH", 20m }, new object[] { 1, "CHANGE", -10m }, new object[] { 2, "CC", 51.5m } })
                DB.Query("insert into POS_Payment (POSID, PaymentType, Amount, ComputerName, CreatedBy, CreatedDate) values (@p0, @p1, @p2, 'POS-1', 1, getdate())", tender);

            using (CashReconciliationReport form = new CashReconciliationReport())
            {
                form.Show();
                DataTable report = (DataTable)Field<DataGridView>(form, "dgvSales").DataSource;
                // Cash expected is 100 + 20 − 10 − 30 − 5 = 75, and total sales are 10 net cash +
                // 51.5 card = 61.5. Sorting both sides ignores row order.
                Assert.Equal(new[] { "Cash Expected in Drawer|75", "Cash Removed|-30", "CASH|10", "CC|51.5", "Change|-10", "Lotto|-5", "Opening Bal Set|100", "Total Sales|61.5" },
                    report.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).OrderBy(r => r, StringComparer.OrdinalIgnoreCase));
            }
        }

        [Fact]
        public void PaxBatchShowsTheOpenBatchAndClosesIt()
        {
            // The terminal's record is shared by the tests: what earlier ones left open is settled first.
            PosLink terminal = new PosLink();
            // Closing the batch first clears any sale left open by an earlier run.
            terminal.BatchRequest = new BatchRequest { TransType = new BatchRequest().ParseTransType("BATCHCLOSE") };
            terminal.ProcessTrans();
            // The amount goes in cents: 5150 shows as 51.50 in the batch grid.
            PaymentRequest sale = new PaymentRequest { Amount = "5150" };
            sale.TenderType = sale.ParseTenderType("CREDIT");
            sale.TransType = sale.ParseTransType("SALE");
            terminal.PaymentRequest = sale;
            terminal.ProcessTrans();

            using (PaxBatch form = new PaxBatch())
            // The screen's question is answered yes.
            using (new ClosingPopups(form, f => { BelmeRixYesNoPopup question = f as BelmeRixYesNoPopup; question?.btnYes.PerformClick(); return question != null; }))
            {
                form.Show();
                DataGridView grid = Field<DataGridView>(form, "dgvBatch");
                // The open batch holds one credit sale of 51.50.
                Assert.Equal("CREDIT|1|51.50", string.Join("|", ((DataTable)grid.DataSource).Rows[0].ItemArray));

                Field<Button>(form, "btnSettle").PerformClick();
                Assert.Equal("OK|BATCH CLOSED|1|51.50", string.Join("|", new[] { "RS_TB_ResultTxt", "RS_TB_Message", "RS_TB_CreditCount", "RS_TB_CreditAmount" }.Select(n => Field<TextBox>(form, n).Text)));
                // After settling, the credit count and total read zero.
                Assert.Equal("CREDIT|0|0.00", string.Join("|", ((DataTable)grid.DataSource).Rows[0].ItemArray));
            }
        }
    }
}
