/*
 * Tests the cash pick-up screen by filling its amount, remark and direction boxes and clicking
 * Save. A ClosingPopups handler answers the manager's credential check and keeps every other
 * message. Each test opens the form on a fresh database as admin user 1. It then checks the
 * messages shown, how often the manager was asked and the POS_CashLedger rows written. The cases
 * are a confirmed drawer removal, refused amounts, the day's batch opening, and a save after the
 * batch is closed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    public class CashPickUpTests
    {
        // Saves the amount, answering the manager check with the seeded admin's access code
        // (verifications counts how often it was asked), closing every other popup and keeping
        // the messages shown.
        private static ClosingPopups Save(CashPickUp form, string amount, bool removed, out int verifications)
        {
            // Counted inside the handler, which runs for each popup opened during the save; it is
            // copied to verifications only after the using block ends.
            int asked = 0;
            ClosingPopups popups = new ClosingPopups(form, f =>
            {
                DrateFen.POS.VerifyCredential verify = f as DrateFen.POS.VerifyCredential;
                if (verify == null) return false;
                asked++;
                verify.txtPassword.Text = "1234";
                Field<Button>(verify, "btnLogin").PerformClick();
                return true;
            });
            using (popups)
            {
                form.Show();
                Field<TextBox>(form, "txtAmount").Text = amount;
                Field<TextBox>(form, "txtRemark").Text = "SAFE DROP";
                // chkDebit marks cash taken from the drawer and chkCredit cash added. The first
                // test expects a removal of 40.00 to be stored as Debit 40 with Credit 0.
                Field<CheckBox>(form, removed ? "chkDebit" : "chkCredit").Checked = true;
                Field<Button>(form, "btnSave").PerformClick();
                // Hidden rather than closed, so the same form can be shown and saved again, as the
                // batch test does with two amounts.
                form.Hide();
            }
            verifications = asked;
            // Callers read Messages after the using block has disposed the handler, so the
            // messages must outlive disposal.
            return popups;
        }

        private static CashPickUp Open()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
            GlobalVariables.UserId = "admin";
            GlobalVariables.ComputerName = "TILL1";
            GlobalVariables.POSPrinter = "";
            // A SkipManagerPassword of "0" keeps the manager check in place, which the
            // verification counts rely on.
            GlobalVariables.SkipManagerPassword = "0";
            return new CashPickUp();
        }

        [Fact]
        public void ACashPickUpConfirmedByTheManagerIsTakenFromTheDrawer()
        {
            CashPickUp form = Open();
            ClosingPopups popups = Save(form, "40.00", true, out int verifications);

            // One save asks the manager exactly once.
            Assert.Equal(1, verifications);
            Assert.Contains("Transaction Saved Successfully", popups.Messages);
            DataTable row = DB.Query("select Debit, Credit, PaymentModeDesc, Remark, CreatedBy from POS_CashLedger");
            Assert.Equal(40m, Convert.ToDecimal(row.Rows[0]["Debit"]));
            Assert.Equal(0m, Convert.ToDecimal(row.Rows[0]["Credit"]));
            Assert.Equal("CASH", row.Rows[0]["PaymentModeDesc"].ToString());
            Assert.Equal("SAFE DROP", row.Rows[0]["Remark"].ToString());
        }

        [Theory]
        [InlineData("")]
        [InlineData("FORTY")]
        public void AnEmptyOrNonNumericAmountIsRefusedBeforeTheManagerIsAsked(string amount)
        {
            CashPickUp form = Open();
            ClosingPopups popups = Save(form, amount, true, out int verifications);

            // Exactly one message and no verification means the amount is checked before the
            // manager is asked, and no ledger row may be written.
            Assert.Equal(new[] { "Invalid Amount..!!" }, popups.Messages);
            Assert.Equal(0, verifications);
            Assert.Equal(0, DB.Query("select RecordID from POS_CashLedger").Rows.Count);
        }

        [Fact]
        public void CashAddedWithNoOpenBatchOpensTheDaysBatch()
        {
            CashPickUp form = Open();
            Save(form, "100.00", false, out _);
            Save(form, "20.00", false, out _);

            DataTable rows = DB.Query("select [Description], Credit, IsDailyBatchClosed, DailyBatchOpenDate from POS_CashLedger order by RecordID");
            // The first save, made with no open batch, is expected to write Description 3,
            // IsDailyBatchClosed 0 and today's server date as DailyBatchOpenDate. The second save,
            // made once that row exists, must not write 3 again.
            Assert.Equal(3, Convert.ToInt32(rows.Rows[0]["Description"]));
            Assert.Equal(100m, Convert.ToDecimal(rows.Rows[0]["Credit"]));
            Assert.Equal(0, Convert.ToInt32(rows.Rows[0]["IsDailyBatchClosed"]));
            Assert.Equal(ClsDate.ServerDateTime().Date, Convert.ToDateTime(rows.Rows[0]["DailyBatchOpenDate"]).Date);
            Assert.NotEqual(3, Convert.ToInt32(rows.Rows[1]["Description"]));
            Assert.Equal(20m, Convert.ToDecimal(rows.Rows[1]["Credit"]));
        }

        [Fact]
        public void NoCashMovesOnceTheDaysBatchIsClosed()
        {
            CashPickUp form = Open();
            // Seeds a row with IsDailyBatchClosed 1. The save is then expected to stop with the
            // closed-batch message before the manager is asked, leaving this row the only one.
            DB.Query("insert into POS_CashLedger([Description], Credit, IsDailyBatchClosed) values(3, 100, 1)");
            ClosingPopups popups = Save(form, "40.00", true, out int verifications);

            Assert.Contains(popups.Messages, m => m.StartsWith("Current Batch has been closed"));
            Assert.Equal(0, verifications);
            Assert.Equal(1, DB.Query("select RecordID from POS_CashLedger").Rows.Count);
        }
    }
}
