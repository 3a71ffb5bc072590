/*
 * Checks the report screens on a new database for each test. Each test inserts rows straight into
 * the sales, prescription and nursing-home tables, sets a screen's date pickers, and calls its
 * private data and print methods by reflection. It then parses the report text that the screen's
 * Reportview carries. Parameters turns the "Name: value" lines into a dictionary, and
 * ClosingDialogs runs an action while closing each modal window it opens. The constructor also
 * sets the user ID and the pharmacy name, which shows up in the report header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.POS.POSReports;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    // The report screens fill their data from a fresh database and hand it to the report; the
    // report is read back as the viewer shows it (the Crystal stand-in's text: parameters, then
    // each table as comma-separated rows).
    public class ReportTests
    {
        /// <summary>
        /// A fixed moment, so the expected texts and ranges do not depend on when the tests run.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 3, 15, 10, 30, 0);

        public ReportTests()
        {
            // xUnit builds a new instance for each test, so each test gets its own database file
            // and sees no other test's rows.
            FreshDatabase.Create();
            GlobalData.GlobalVariables.UserRID = "1";
            GlobalData.GlobalVariables.PharmacyName = "Sample Pharmacy";
        }

        [Fact]
        public void SalesTaxSummaryGetsTaxableAndNonTaxableSalesApart()
        {
            // Bills 1 and 2 are in range with return status 0 or null and are counted. Bill 3 is
            // returned and bill 4 is two months earlier, so both are left out.
            Sale(1, "VITAMIN C", 1m, 1.00m, 0.70m, 10.70m, 0, Day);
            Sale(1, "COUGH SYRUP", 2m, 0m, 0.35m, 5.35m, null, Day.AddDays(1));
            Sale(2, "BANDAGE", 3m, 0.50m, 0m, 4.50m, 0, Day);
            Sale(3, "RETURNED LOTION", 1m, 0m, 0.70m, 10.70m, 1, Day);
            Sale(4, "OLD SALE", 1m, 0m, 0.70m, 10.70m, 0, Day.AddMonths(-2));

            using (SalesTaxReports form = new SalesTaxReports())
            {
                // The line dated Day plus one has the same time as the To value and is still
                // counted.
                SetRange(form, Day.AddDays(-1), Day.AddDays(1));
                Call(form, "getdata", false);
                Call(form, "DirectPrintSummaryReport");

                // The summary opens a Reportview of its own; the last open one is the one just
                // made.
                Reportview view = Application.OpenForms.OfType<Reportview>().Last();
                // Parsed before the view is closed.
                Dictionary<string, string> values = Parameters(view.Rpt.Text);
                view.Close();

                // Taxable lines are the two with tax: tax 0.70 + 0.35 = 1.05; collected (10.70 +
                // 5.35) - 1.05 = 15.00; gross 15.00 + the 1.00 discount = 16.00. The untaxed line
                // collects 4.50, and its gross adds its 0.50 discount to give 5.00; the total is
                // 15.00 + 4.50 = 19.50.
                Assert.Equal("2", values["TaxCount"]);
                Assert.Equal("15.00", values["TaxAmountCollected"]);
                Assert.Equal("1.05", values["TaxCollected"]);
                Assert.Equal("1.00", values["TaxDiscount"]);
                Assert.Equal("16.00", values["TaxGrossSale"]);
                Assert.Equal("1", values["NonTaxCount"]);
                Assert.Equal("4.50", values["NonTaxAmountCollected"]);
                Assert.Equal("5.00", values["NonTaxGrossSale"]);
                Assert.Equal("3", values["TotalCount"]);
                Assert.Equal("19.50", values["TotalAmountCollected"]);
                // The range is printed month first, taken from the pickers a day on either side of
                // Day.
                Assert.Equal("Report Date : 03/14/2024 To 03/16/2024", values["ReportDateRange"]);
            }
        }

        [Fact]
        public void SalesTaxForADateRangeWithoutSalesSaysNoRecordFound()
        {
            // The only sale is on Day, and the range five to nine days later holds none.
            Sale(1, "VITAMIN C", 1m, 0m, 0.70m, 10.70m, 0, Day);

            using (SalesTaxReports form = new SalesTaxReports())
            {
                SetRange(form, Day.AddDays(5), Day.AddDays(9));
                // The message list shows the screen reported the empty range once and showed no
                // other message box.
                List<string> messages = ClosingDialogs(() => Call(form, "getdata", true));

                Assert.Equal(new[] { "No Record Found" }, messages);
            }
        }

        [Fact]
        public void ReturnSummaryPrintsTheReturnedBills()
        {
            // Only bill 7 has return status 1, so bill 8 must not appear in the report.
            Sale(7, "RETURNED LOTION", 1m, 0m, 0.70m, 10.70m, 1, Day);
            Sale(8, "KEPT SHAMPOO", 1m, 0m, 0.35m, 5.35m, 0, Day);

            using (ReturnedRxReport form = new ReturnedRxReport())
            {
                // To is the return's own day, as the screen opens on today.
                SetRange(form, Day.AddDays(-1), Day);
                Call(form, "getdata", false);
                // ClosingDialogs closes any modal window the print opens, so the call can return.
                ClosingDialogs(() => Call(form, "PrintEODReport"));

                // This screen keeps its viewer in a field, so the report is read from there.
                Reportview view = Field<Reportview>(form, "objReportview");
                string report = view.Rpt.Text;

                // The pharmacy name set in the constructor comes out in upper case in the header.
                Assert.Equal("SAMPLE PHARMACY -  PH : (518) 555-0100", Parameters(report)["PhName"]);
                Assert.Contains("SNo,Description,BillNo,BillDate,Bill Amt,Returned Date", report);
                // Serial 1, bill 7, the bill dated Day, and the amount printed as 10.7, without a
                // trailing zero.
                Assert.Contains("1,RETURNED LOTION,7,03/15/2024,10.7", report);
                Assert.DoesNotContain("KEPT SHAMPOO", report);
            }
        }

        [Fact]
        public void NursingHomeReportPrintsEachHomeWithTheCopaysReachingItsLimit()
        {
            // Homes get IDs 1 (limit 50) and 2 (no limit); the third is given ID 12 outright.
            DB.Query("insert into RX_NursingHome (Nursing_HomeName, Phone, HighCopayTrackLimit) values (@p0, @p1, @p2)", "GREEN ACRES", "5185550199", 50m);
            DB.Query("insert into RX_NursingHome (Nursing_HomeName) values (@p0)", "ELM COURT");
            // Home 12 comes first by name, and its ID holds home 1's.
            DB.Query("insert into RX_NursingHome (RecordID, Nursing_HomeName, HighCopayTrackLimit) values (12, @p0, @p1)", "ASPEN HOUSE", 50m);
            // Patients 1, 2 and 3 belong to homes 1, 2 and 12 in that order.
            DB.Query("insert into RX_Patient (PName, NursingID) values (@p0, @p1)", "DOE, JANE", 1);
            DB.Query("insert into RX_Patient (PName, NursingID) values (@p0, @p1)", "ROE, RICK", 2);
            DB.Query("insert into RX_Patient (PName, NursingID) values (@p0, @p1)", "POE, ANN", 12);
            DB.Query("insert into RX_Drug (Drug_Name) values (@p0)", "AMOXICILLIN 500MG");
            DB.Query("insert into RX_InsurancePlan (PlanName) values (@p0)", "MEDICAID");
            // Rx 101 (copay 60) is at or over the home's 50 limit; 102 (40) is under it; 103 is
            // two months back; 104 (55) belongs to the patient of home 12.
            Rx(101, 60m, Day);
            Rx(102, 40m, Day);
            Rx(103, 75m, Day.AddMonths(-2));
            Rx(104, 55m, Day, 3);

            using (NursingHomeReport form = new NursingHomeReport())
            {
                SetRange(form, Day.AddDays(-1), Day.AddDays(1));
                // Called directly because the form is never shown; it fills the home list.
                Call(form, "NursingHomeReport_Load", null, EventArgs.Empty);
                // Only a home with a copay limit is offered.
                Assert.Equal(2, Field<ComboBox>(form, "cmbNursingList").Items.Count);
                ClosingDialogs(() => Call(form, "btnPrint_Click", null, EventArgs.Empty));

                Reportview view = Field<Reportview>(form, "objReportview");
                // Line endings are made uniform so the text splits into the same rows whichever
                // newline it uses.
                string[] rows = view.Rpt.Text.Replace("\r\n", "\n").Split('\n');

                // Four rows: a heading row for each of the two homes with a limit, plus Rx 101 and
                // 104.
                Assert.Equal("Table PatientCopay (4 rows)", rows.First(r => r.StartsWith("Table")));
                Assert.Contains(rows, r => r.StartsWith(",,,LTC : ASPEN HOUSE,,,\"Copay Limit : 50"));
                Assert.Contains(rows, r => r.StartsWith(",,,LTC : GREEN ACRES,,,\"Copay Limit : 50"));
                Assert.Contains(rows, r => r.StartsWith("1,GREEN ACRES,5185550199,\"DOE, JANE\",101,1,AMOXICILLIN 500MG,") && r.Contains(",MEDICAID,60"));
                Assert.DoesNotContain(rows, r => r.Contains(",102,") || r.Contains(",103,"));

                // Yesterday's report leaves out a home without a copay limit.
                Rx(105, 30m, DateTime.Today.AddDays(-1), 2);
                Rx(106, 70m, DateTime.Today.AddDays(-1));
                ClosingDialogs(() => form.getOneDayReport(null, EventArgs.Empty));
                string report = view.Rpt.Text;
                Assert.Contains(",106,", report);
                // The home with no limit stays out even though Rx 105 is in its day.
                Assert.DoesNotContain("ELM COURT", report);
            }
        }

        /// <summary>
        /// Total and RxTotal are the copay plus 5, and ApprovedByIns is 20; for example, copay 60
        /// gives totals of 65.
        /// </summary>
        private static void Rx(int rxNumber, decimal copay, DateTime fillDate, int patient = 1)
        {
            DB.Query("insert into RX_Process (RxPrintID, PatientID, DrugID, InsurancePlanID, Fill_Date, Total, RxTotal, Copay, ApprovedByIns, RxStatus, status) values (@p0, @p3, 1, 1, @p1, @p2, @p2, @p4, @p5, 1, 1)",
                rxNumber, fillDate, copay + 5m, patient, copay, 20m);
        }

        private static void Sale(int bill, string item, decimal qty, decimal discount, decimal tax, decimal total, int? returnStatus, DateTime date)
        {
            // Only the detail table gets a row; the same date is written as both created and
            // modified.
            DB.Query("insert into POS_PosDetail (POSID, Description, Qty, Discount, Tax, TotalAmount, ReturnStatus, CreatedDate, ModifiedDate) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                bill, item, qty, discount, tax, total, returnStatus, date, date);
        }

        private static void SetRange(Form form, DateTime from, DateTime to)
        {
            Field<DateTimePicker>(form, "dtpFrom").Value = from;
            Field<DateTimePicker>(form, "dtpTo").Value = to;
        }

        // The "Name: value" lines of the report text.
        private static Dictionary<string, string> Parameters(string report)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in report.Replace("\r\n", "\n").Split('\n'))
            {
                // Splits at the first ": ", so a value may hold more colons, as the date range
                // does; colon > 0 skips lines with no name.
                int colon = line.IndexOf(": ");
                // The first line with a given name wins, and later ones are ignored.
                if (colon > 0 && !values.ContainsKey(line.Substring(0, colon)))
                {
                    values[line.Substring(0, colon)] = line.Substring(colon + 2);
                }
            }
            return values;
        }

        // Runs the action, answering each modal window it opens by closing it; returns the texts
        // of the program's message boxes.
        private static List<string> ClosingDialogs(Action action)
        {
            // True for non-modal forms leaves them open (the screen and its viewer), so only modal
            // windows are closed and their messages kept.
            using (ClosingPopups popups = new ClosingPopups(null, f => !f.Modal))
            {
                action();
                // Dispose stops only the timer, so the list returned stays filled.
                return popups.Messages;
            }
        }
    }
}
