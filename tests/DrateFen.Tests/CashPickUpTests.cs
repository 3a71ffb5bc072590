using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    // CashPickUp holds a RxPOSForm, so these wait in the test project until RxPOSForm builds.
    public class CashPickUpTests
    {
        // Answers the manager check with the seeded admin's access code, closes every other
        // popup and keeps the messages shown.
        private sealed class Popups : IDisposable
        {
            public readonly List<string> Messages = new List<string>();
            public int Verifications;
            private readonly Timer timer = new Timer();

            public Popups(Form owner)
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f == owner || f is BackGroundPopup || !f.Visible) continue;
                        DrateFen.POS.VerifyCredential verify = f as DrateFen.POS.VerifyCredential;
                        if (verify != null)
                        {
                            Verifications++;
                            verify.txtPassword.Text = "1234";
                            Field<Button>(verify, "btnLogin").PerformClick();
                            continue;
                        }
                        if (f is BelmeRixOkPopup) Messages.Add(((BelmeRixOkPopup)f).txt______Msg.Text);
                        f.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        private static Popups Save(CashPickUp form, string amount, bool removed)
        {
            Popups popups = new Popups(form);
            using (popups)
            {
                form.Show();
                Field<TextBox>(form, "txtAmount").Text = amount;
                Field<TextBox>(form, "txtRemark").Text = "SAFE DROP";
                Field<CheckBox>(form, removed ? "chkDebit" : "chkCredit").Checked = true;
                Field<Button>(form, "btnSave").PerformClick();
                form.Hide();
            }
            return popups;
        }

        private static CashPickUp Open()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
            GlobalVariables.UserId = "admin";
            GlobalVariables.ComputerName = "TILL1";
            GlobalVariables.POSPrinter = "";
            GlobalVariables.SkipManagerPassword = "0";
            return new CashPickUp();
        }

        [Fact]
        public void ACashPickUpConfirmedByTheManagerIsTakenFromTheDrawer()
        {
            CashPickUp form = Open();
            Popups popups = Save(form, "40.00", true);

            Assert.Equal(1, popups.Verifications);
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
            Popups popups = Save(form, amount, true);

            Assert.Equal(new[] { "Invalid Amount..!!" }, popups.Messages);
            Assert.Equal(0, popups.Verifications);
            Assert.Equal(0, DB.Query("select RecordID from POS_CashLedger").Rows.Count);
        }

        [Fact]
        public void CashAddedWithNoOpenBatchOpensTheDaysBatch()
        {
            CashPickUp form = Open();
            Save(form, "100.00", false);
            Save(form, "20.00", false);

            DataTable rows = DB.Query("select [Description], Credit, IsDailyBatchClosed, DailyBatchOpenDate from POS_CashLedger order by RecordID");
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
            DB.Query("insert into POS_CashLedger([Description], Credit, IsDailyBatchClosed) values(3, 100, 1)");
            Popups popups = Save(form, "40.00", true);

            Assert.Contains(popups.Messages, m => m.StartsWith("Current Batch has been closed"));
            Assert.Equal(0, popups.Verifications);
            Assert.Equal(1, DB.Query("select RecordID from POS_CashLedger").Rows.Count);
        }
    }
}
