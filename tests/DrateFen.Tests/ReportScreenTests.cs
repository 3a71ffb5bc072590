using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.POS.POSReports;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    // The report screens of the Reports menu, opened as the menu opens them, on a fresh database.
    public class ReportScreenTests : IDisposable
    {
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
            DB.Query("insert into POS_Payment (POSID, PaymentType, Amount, Card, TroutD, RefNumber, CreatedDate) values (7, 'CASH', 5, '', '', '', getdate())");
            DB.Query("insert into POS_Payment (POSID, PaymentType, Amount, Card, TroutD, RefNumber, CreatedDate) values (7, 'CC', 51.5, '', '261214000001', '000001', getdate())");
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
                Assert.Equal(new object[] { 1L, 7, listed.Rows[0]["Date"], "", "CC", 51.5m, "261214000001", "No", "" }, listed.Rows.Cast<DataRow>().Single().ItemArray);

                grid.CurrentCell = grid.Rows[0].Cells[1];
                Field<Button>(form, "btnPrint").PerformClick();
                Assert.Empty(closer.Messages);
                Assert.True(slipShown);
            }
        }
    }
}
