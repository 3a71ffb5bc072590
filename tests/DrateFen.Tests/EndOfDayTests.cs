/*
 * Drives the till through a day: an opening balance, sales paid on the Payment screen and a card
 * sale voided by cancelling its bill. The first test then runs the EOD reconciliation popup; the
 * second runs the sign-in that opens the next batch. Popups are answered inside ClosingPopups
 * callbacks, which copy what they read into locals for the assertions afterwards. Screen members
 * are reached by name through FormMembers, so a renamed control or handler fails a test only when
 * it runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using DrateFen.POS;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    // The day's end: the EOD menu's reconciliation of the open daily batch, and the sign-in that
    // opens the next batch.
    public class EndOfDayTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts on its own database file
        /// with the same till settings.
        /// </summary>
        public EndOfDayTests()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
            GlobalVariables.RPH_RecordID = "1";
            GlobalVariables.ComputerName = "TILL1";
            GlobalVariables.POSPrinter = "";
            GlobalVariables.RegularRecPrintNo = "";
            GlobalVariables.PaymentGatway = "2";
            GlobalVariables.harddiskid = "HD-TILL1";
            GlobalVariables.EsignImagePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DrateFenEsign");
            // The card settings row is keyed by the hard disk id and computer name assigned just
            // above, so those must be set first for the Payment screen to find this row.
            DB.Query("insert into PCChargeUser (harddiskid, ComputerName, ProcessorType, PaxCommType, PaxTimeOut, PaxDestIP, PaxDestPort) values (@p0, @p1, 2, 'TCP', '60000', '127.0.0.1', '10009')",
                GlobalVariables.harddiskid, GlobalVariables.ComputerName);
        }

        // A bill of one item paid on the Payment screen: $20 cash on the keypad, or the PAX card
        // (for the amount given, or the whole bill).
        private static POS_Payment Sell(decimal amount, bool cash, string card = null)
        {
            POSParent bill = new POSParent { SubTotal = amount, AmountToCollect = amount, CreatedBy = 1, ModifiedBy = 1 };
            bill.PosChilds = new[] { new POSChild { RxID = "OTC1", OTCRecordID = "0", Description = "BANDAGES", Qty = 1, UnitPrice = amount, TotalAmount = amount, CreatedBy = 1, ModifiedBy = 1 } };
            POS_Payment payment = new POS_Payment();
            payment.obj_Parent = bill;
            using (new ClosingPopups(payment))
            {
                payment.Show();
                if (cash)
                {
                    // The keypad is cleared before 2 and 0 are keyed, so the tender reads 20. On a
                    // 13.72 bill the EOD test still expects only 13.72 in cash takings, so the
                    // change is not counted.
                    Field<Button>(payment, "btnClear").PerformClick();
                    Field<Button>(payment, "btn2").PerformClick();
                    Field<Button>(payment, "btn0").PerformClick();
                    Field<Button>(payment, "button15").PerformClick();
                }
                else
                {
                    DataGridView tenders = Field<DataGridView>(payment, "dgvDisplayPrint1");
                    // The credit card tender is picked by its type cell, and its click handler is
                    // called directly with that row's index, as a click on the row would do.
                    foreach (DataGridViewRow row in tenders.Rows)
                        if (row.Cells["type"].Value.ToString() == "Credit Card")
                            Call(payment, "dgvRecords_CellClick", tenders, new DataGridViewCellEventArgs(0, row.Index));
                    // Without a card amount the field keeps what the screen put there, which is
                    // the whole bill.
                    if (card != null) payment.txtCCAmt.Text = card;
                    Field<Button>(payment, "btnCCOk").PerformClick();
                }
                payment.Hide();
            }
            // The payment form is returned still open, so a caller can read IspaymentMaid or close
            // it to cancel the bill.
            return payment;
        }

        [Fact]
        public void TheEodExpectsTheDaysTakingsAndACountEqualToThemIsSavedWithoutAManager()
        {
            DrateFen.BLL.POS.RxPOSOpeningBalence opening = new DrateFen.BLL.POS.RxPOSOpeningBalence { CreatedBy = "1", OpeningBalence = "100.00" };
            Assert.True(opening.InsertCash(opening, "1"));
            Sell(13.72m, true);
            Sell(10.50m, false);
            // A bill paid 4.00 by card and then cancelled: the card sale is voided.
            POS_Payment cancelled = Sell(20m, false, "4.00");
            // Closing the partly paid bill asks for confirmation; answering Yes voids its 4.00
            // card sale.
            using (new ClosingPopups(cancelled, f =>
            {
                if (!(f is BelmeRixYesNoPopup)) return false;
                ((BelmeRixYesNoPopup)f).btnYes.PerformClick();
                return true;
            }))
                cancelled.Close();

            // These are filled from inside the popup callback, because the reconcile popup is gone
            // by the time the assertions run.
            string expected = null, chequeMatch = null;
            EODClosed eod = new EODClosed();
            using (new ClosingPopups(eod, f =>
            {
                UserReconcileEOD reconcile = f as UserReconcileEOD;
                if (reconcile == null) return false;
                expected = Field<Label>(reconcile, "label16").Text + "/ " + reconcile.txtCreditCard.Text;
                // 113.72 is the 100.00 opening plus the 13.72 cash sale, equal to the expected
                // cash, so no mismatch reason is asked for.
                reconcile.txtCash.Text = "113.72";
                // A count typed with cents matches the same expected amount without them.
                reconcile.txtCheque.Text = "0.00";
                Call(reconcile, "txtCheque_Leave", reconcile.txtCheque, EventArgs.Empty);
                chequeMatch = reconcile.lnkCheque__________.Text;
                // The cheque box is set back to a plain 0 before OK; both 0.00 and 0 must match
                // the same expected amount.
                reconcile.txtCheque.Text = "0";
                Field<Button>(reconcile, "btnchargeAccOK").PerformClick();
                return true;
            }))
            {
                eod.Show();
                eod.Hide();
            }

            // The card total is 10.50 because the 4.00 card payment of the cancelled bill is left
            // out of the expected takings.
            Assert.Equal("Cash (13.72 + 100.00 = 113.72 ) / 10.50", expected);
            Assert.Equal("Matched", chequeMatch);
            // The batch is read from the rows with Description 3; the second test seeds its closed
            // batch the same way.
            DataTable batch = DB.Query("select ManualReconcile, Cash, CreditCard, MisMatchReason, IsDailyBatchClosed from POS_CashLedger where [Description] = 3");
            Assert.Equal(1, Convert.ToInt32(batch.Rows[0]["ManualReconcile"]));
            Assert.Equal(113.72m, Convert.ToDecimal(batch.Rows[0]["Cash"]));
            Assert.Equal(10.50m, Convert.ToDecimal(batch.Rows[0]["CreditCard"]));
            Assert.Equal("", batch.Rows[0]["MisMatchReason"].ToString());
            Assert.Equal(1, Convert.ToInt32(batch.Rows[0]["IsDailyBatchClosed"]));
        }

        [Fact]
        public void SigningInAfterTheEodOpensTheNextBatchWithTheOpeningCashAndTheTillSellsAgain()
        {
            // This seeds the batch that the sign-in follows: closed, with a credit of 100.
            DB.Query("insert into POS_CashLedger([Description], Credit, IsDailyBatchClosed) values(3, 100, 1)");
            using (new ClosingPopups(null, f =>
            {
                DrateFen.RxPOSOpeningBalence opening = f as DrateFen.RxPOSOpeningBalence;
                if (opening == null) return false;
                opening.txtAmount.textBox1.Text = "150.00";
                opening.AcceptButton.PerformClick();
                return true;
            }))
            {
                // OpenDailyBatch brings up the opening balance screen, which the callback above
                // answers with 150.00.
                Program.OpenDailyBatch();
            }

            // Rows come newest first, so row 0 is the batch just opened rather than the seeded
            // one.
            DataTable batch = DB.Query("select Credit, IsDailyBatchClosed from POS_CashLedger where [Description] = 3 order by RecordID desc");
            Assert.Equal(150m, Convert.ToDecimal(batch.Rows[0]["Credit"]));
            Assert.Equal(0, Convert.ToInt32(batch.Rows[0]["IsDailyBatchClosed"]));
            // A sale must be marked paid once the new batch is open.
            Assert.Equal(1, Sell(13.72m, true).IspaymentMaid);
        }
    }
}
