/*
 * Drives the point-of-sale cash screens from start to finish against a fresh database. Helpers
 * write bills, payments and ledger rows the way the sales screen does. Each test then opens a
 * form, works its private controls and handlers, and checks labels, grids, receipt text or the
 * rows left behind. Globals must run first in every test, because it rebuilds the database and
 * sets the till, user and Rph that the helpers and forms read. Every form runs inside a
 * ClosingPopups scope, whose timer closes or answers the popups the form opens so a modal dialog
 * does not stall the test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    public class CashTests
    {
        // Clicks a popup's button once the timer tick is over, so the popup it opens gets ticks too.
        private static void Click(Form form, string button)
        {
            Button b = Field<Button>(form, button);
            form.BeginInvoke((Action)(() => b.PerformClick()));
        }

        private static void Globals()
        {
            // The database is rebuilt for each test, so asserts that read Rows[0] of a table or
            // count its rows see only what that test wrote.
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
            GlobalVariables.Rph = "AU";
            // TILL1 is also the name Bill passes to InsertPos and to the pos_payment rows, and the
            // lotto test expects it on the ledger row the form writes.
            GlobalVariables.ComputerName = "TILL1";
            GlobalVariables.POSPrinter = "";
        }

        // The sold lines RxPOSForm writes to the cash ledger once a bill is paid.
        private static void Ledger(string bill, string item, string description, string total, string payMode)
        {
            // Each call adds one credit row with [Description] 1, Debit 0.00 and the server's
            // current time, one row per bill, so the reprint test's search for one bill number has
            // exactly one row to find.
            DB.GetData("insert into POS_CashLedger(Itemdesc,BillNo,ItemNo,[Description],Debit,Credit,CreatedDate,CreatedBy,PaymentModeDesc)  values('" +
                description + "'," + bill + ",'" + item + "',1,'0.00','" + total + "','" + ClsDate.ServerDateTime() + "'," + 1 + ",'" + payMode + "')");
        }

        private static string Today
        {
            // The server date as MM/dd/yyyy text is what the lotto test hands to GetBatchData for
            // both ends of the range.
            get { return ClsDate.ServerDateTime().ToString("MM/dd/yyyy"); }
        }

        // A bill of the day as the POS screen saves it: POS_Pos through InsertPos, then a
        // POS_Payment row per tender as POS_Payment writes them.
        private static string Bill(decimal amount, decimal discount, params object[] tenders)
        {
            POSParent bill = new POSParent();
            // Subtotal and the line's unit price are the amount before discount, so Bill(20.00m,
            // 2.00m, ...) saves SubTotal 22.00, Discount 2.00 and AmountToCollect 20.00 on a
            // single one-unit line.
            bill.SubTotal = amount + discount;
            bill.Discount = discount;
            bill.AmountToCollect = amount;
            bill.CreatedBy = 1;
            bill.ModifiedBy = 1;
            bill.PosChilds = new[] { new POSChild { RxID = "L1", OTCRecordID = "1", Description = "ASPIRIN 100", Qty = 1, UnitPrice = amount + discount, Discount = discount, Tax = 0m, TotalAmount = amount, CreatedBy = 1, ModifiedBy = 1 } };
            // billNumber goes to InsertPos by ref, and the value left in it is what the
            // pos_payment rows point at and what the method returns.
            string billNumber = "0";
            Assert.True(bill.InsertPos(bill, ref billNumber, "CASH", 0, "TILL1", false));
            // Tenders come as type/amount pairs, so an odd count makes tenders[i + 1] run past the
            // array. A negative CHANGE amount records change handed back.
            for (int i = 0; i < tenders.Length; i += 2)
                DB.Query("insert into pos_payment (ComputerName,[POSID],[PaymentType],[Amount],CreatedBy,CreatedDate) values(@p0,@p1,@p2,@p3,1,getdate())",
                    "TILL1", billNumber, tenders[i], tenders[i + 1]);
            return billNumber;
        }

        private static DrateFen.BLL.POS.RxPOSOpeningBalence Cash(string amount)
        {
            // One object carries the same amount as both PickUpBalance and OpeningBalence, so it
            // can go to InsertCash, Process1 or ProcessLottoBalance whichever field each one
            // reads.
            DrateFen.BLL.POS.RxPOSOpeningBalence cash = new DrateFen.BLL.POS.RxPOSOpeningBalence();
            cash.CreatedBy = GlobalVariables.UserRID;
            cash.PickUpBalance = amount;
            cash.OpeningBalence = amount;
            cash.Remark = "";
            return cash;
        }

        [Fact]
        public void TheDailyBatchListsTheDaysTendersAndDrawerEntries()
        {
            Globals();
            DrateFen.BLL.POS.RxPOSOpeningBalence cash = Cash("100.00");
            // The 100.00 float set here is the entry the batch lists as Opening Bal Set.
            Assert.True(cash.InsertCash(cash, "1"));
            // The first bill is 20.00 after a 2.00 discount, paid with 25.00 cash and -5.00
            // change. The second splits 30.00 into 10.00 by cheque and 20.00 by card.
            string first = Bill(20.00m, 2.00m, "CASH", "25.00", "CHANGE", "-5.00");
            string second = Bill(30.00m, 0m, "CHEQUE", "10.00", "CC", "20.00");
            // A returned bill is listed, and left out of the totals.
            string third = Bill(8.00m, 0m, "CHEQUE", "8.00");
            // Flagging the third bill's payments as returned turns its batch row into Returned
            // Bill No and keeps its 8.00 cheque out of lblCheck, which stays at 10.00.
            DB.Query("update pos_payment set isreturned=1 where POSID=@p0", third);
            cash = Cash("40.00");
            // Process1 records 40.00 taken out of the drawer (Cash Removed), and
            // ProcessLottoBalance below records 12.50 as Lotto.
            Assert.True(cash.Process1(cash, "1"));
            cash = Cash("12.50");
            Assert.True(cash.ProcessLottoBalance(cash, "1"));
            // Another till, and yesterday's cash, are not in this PC's batch for today.
            GlobalVariables.ComputerName = "TILL2";
            cash = Cash("7.00");
            Assert.True(cash.Process1(cash, "1"));
            // The TILL2 row is moved back a day, so the descriptions checked below hold a single
            // Cash Removed entry.
            DB.Query("update POS_CashLedger set CreatedDate = dateadd(day,-1,CreatedDate) where ComputerName = 'TILL2'");

            // The daily batch screen as the menu opens it: today, every user, every PC.
            POS_BatchReport form = new POS_BatchReport();
            using (new ClosingPopups(form))
            {
                form.Show();
                DataGridView grid = Field<DataGridView>(form, "dgvBatchCash");
                // The descriptions are sorted so the check does not depend on grid order. Each
                // tender of a paid bill is its own Sales row, which gives two rows for each of the
                // first two bills; the returned bill shows once.
                string[] descriptions = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Description"].Value.ToString()).OrderBy(d => d).ToArray();
                Assert.Equal(new[] { "Cash Removed", "Lotto", "Opening Bal Set", "Returned Bill No " + third, "Sales Bill No " + first, "Sales Bill No " + first, "Sales Bill No " + second, "Sales Bill No " + second }, descriptions);

                // Cash: 25.00 paid, 100.00 opening, 40.00 picked up, 12.50 lotto, 5.00 change.
                Assert.Equal("67.50", Field<Label>(form, "lblCash").Text);
                Assert.Equal("10.00", Field<Label>(form, "lblCheck").Text);
                Assert.Equal("20.00", Field<Label>(form, "lblCC").Text);
                // The -5.00 change tender is shown as 5.00 and is also taken off the cash total
                // above.
                Assert.Equal("5.00", Field<Label>(form, "lblChange").Text);
                // The bill's discount counts once, however many tenders paid it.
                Assert.Equal("2.00", Field<Label>(form, "lblDiscount").Text);
                form.Hide();
            }
        }

        [Fact]
        public void AReceiptIsReprintedByItsBillNumber()
        {
            Globals();
            // There are two bills, each with its own ledger row, so the search for the first one
            // has to filter by number rather than list everything.
            string first = Bill(5.40m, 0m, "CASH", "5.40");
            Ledger(first, "L1", "ASPIRIN 100", "5.40", "CASH");
            string second = Bill(9.00m, 0m, "CASH", "9.00");
            Ledger(second, "L1", "ASPIRIN 100", "9.00", "CASH");

            DrateFen.POS.POSReports.ReprintReceipt form = new DrateFen.POS.POSReports.ReprintReceipt();
            using (new ClosingPopups(form))
            {
                form.Show();
                TextBox billNo = Field<TextBox>(form, "txtBillNo");
                billNo.Text = first;
                // The Enter key press is fed straight to the handler, which searches on the number
                // typed into txtBillNo.
                Call(form, "txtBillNo_KeyPress", billNo, new KeyPressEventArgs((char)Keys.Enter));
                DataGridView grid = Field<DataGridView>(form, "dgvSearch");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("Sales Bill No " + first, grid.Rows[0].Cells["Description"].Value.ToString());

                // Clicking the SNo cell of the only row selects that bill, so Print has a bill to
                // reprint.
                Call(form, "dgvSearch_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["SNo"].Index, 0));
                Field<Button>(form, "btnPrint").PerformClick();
                form.Hide();
            }
            // The printed text is kept in StrPrint on the form's objPayment, and the asserts read
            // it there. In the regex, \s+ allows any padding between TOTAL and the amount.
            string receipt = Field<string>(Field<POS_Payment>(form, "objPayment"), "StrPrint");
            Assert.Contains("DUPLICATE RECEIPT", receipt);
            Assert.Contains("Bill No : " + first, receipt);
            Assert.Matches(@"TOTAL\s+\$ 5\.40", receipt);
        }

        [Fact]
        public void ALottoPayoutIsTakenFromTheDrawersCash()
        {
            Globals();
            DrateFen.POS.POS_Lotto form = new DrateFen.POS.POS_Lotto();
            using (ClosingPopups popups = new ClosingPopups(form))
            {
                form.Show();
                Field<TextBox>(form, "txtAmount").Text = "12.50";
                Field<TextBox>(form, "txtRemark").Text = "TICKET 4471";
                // Save writes the payout. Its success message is closed by the popup timer and
                // kept in Messages.
                Field<Button>(form, "btnSave").PerformClick();
                // DoEvents lets pending timer ticks run, so the success message is captured before
                // the form is hidden.
                Application.DoEvents();
                form.Hide();
                Assert.Contains("Transaction Saved Successfully", popups.Messages);
            }
            DataTable row = DB.Query("select Debit, Credit, PaymentModeDesc, Remark, ComputerName, CreatedBy from POS_CashLedger");
            // A payout leaves the drawer, so 12.50 lands as a debit, marked CASH, with the remark
            // and this PC's name.
            Assert.Equal(12.50m, Convert.ToDecimal(row.Rows[0]["Debit"]));
            Assert.Equal("CASH", row.Rows[0]["PaymentModeDesc"].ToString());
            Assert.Equal("TICKET 4471", row.Rows[0]["Remark"].ToString());
            Assert.Equal("TILL1", row.Rows[0]["ComputerName"].ToString());
            // The same row also appears in today's batch data as a Lotto entry.
            Assert.Equal("Lotto", new DrateFen.BLL.POS.RxPOSOpeningBalence().GetBatchData(Today, Today, "1", "0").Rows[0]["Description"].ToString());
        }

        [Fact]
        public void AHeldBillIsPickedFromTheDaysHolds()
        {
            Globals();
            // The rows RxPOSForm writes when a bill is put on hold.
            DB.GetData("insert into POS_PosOnHoldDetail(RxRecordID,Department,Category,Description,Qty,UnitPrice,Amount,Discount, Tax,Total,DisType,DisAmount,RxStatus,OTCRecordID,FSAType,FoodStamp,Coupons,DiscountableItem,DiscountEligibleAmt, CreatedDate,CreatedBy,HoldBillNo,ComputerName)" +
                " values('L1','OTC','','ASPIRIN 100','1','2.50','2.50','0','0','2.50','$','0','0','1','0','0','0','1','0','" + ClsDate.ServerDateTime() + "','1','4417305','TILL1')");
            // The screen lists the day's holds as it opens, and the single row inserted above is
            // its one grid line.
            DrateFen.POS.POSReports.OnHoldBill form = new DrateFen.POS.POSReports.OnHoldBill();
            using (new ClosingPopups(form))
            {
                form.Show();
                DataGridView grid = Field<DataGridView>(form, "dgvSearch");
                Assert.Equal(1, grid.Rows.Count);
                // Double-clicking the row hands its hold number back through form.HoldBillNo,
                // which is read after the scope closes.
                Call(form, "dgvSearch_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns["HoldBillNo"].Index, 0));
            }
            Assert.Equal("4417305", form.HoldBillNo);
        }
    
        [Fact]
        public void AChargeAccountPaymentReceiptIsReprintedFromTheLedger()
        {
            Globals();
            DB.Query("insert into RX_Patient(LName,FName,PName,status) values('DOE','JANE','DOE, JANE',1)");
            // This 25.50 credit with [Description] 5 for TILL1 is the row the reprint screen
            // lists, shown against the patient DOE, JANE.
            DB.Query("insert into POS_CashLedger(ItemNo,[Description],Debit,Credit,PaymentModeDesc,RoutID,ComputerName,CreatedBy,CreatedDate) values('1',5,0,25.50,'CASH','',@p0,1,getdate())", "TILL1");

            DrateFen.POS.POSReports.ChargeAccReceiptReprint form = new DrateFen.POS.POSReports.ChargeAccReceiptReprint();
            string receipt;
            using (new ClosingPopups(form))
            {
                form.Show();
                Field<Button>(form, "btnGenerate").PerformClick();
                DataGridView grid = Field<DataGridView>(form, "dgvSearch");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("DOE, JANE", grid.Rows[0].Cells["Patient"].Value.ToString());
                // GetBillCC is called directly with the grid row's bill number, amount and
                // patient, and it returns the receipt as text.
                receipt = form.GetBillCC(grid.Rows[0].Cells["BillNo"].Value.ToString(), "", grid.Rows[0].Cells["Amount"].Value.ToString(), grid.Rows[0].Cells["Patient"].Value.ToString());
                form.Hide();
            }
            Assert.Contains("CHG A/C CASH PAYMENT", receipt);
            Assert.Contains("25.50", receipt);
        }
    
        [Fact]
        public void TheEodClosesTheDaysBatch()
        {
            Globals();
            DrateFen.BLL.POS.RxPOSOpeningBalence cash = Cash("100.00");
            // The counted cash is compared with this 100.00 float.
            Assert.True(cash.InsertCash(cash, "1"));

            // The cashier counts 90.00 of the 100.00 opening float, so a manager confirms and
            // gives the reason.
            DrateFen.POS.EODClosed eod = new DrateFen.POS.EODClosed();
            // The answer fills in each of the three popups the close-out opens and clicks its
            // button through Click, so the next popup in the chain is met on a later tick.
            // Returning true keeps ClosingPopups from closing them; any other popup is closed.
            using (new ClosingPopups(eod, f =>
            {
                DrateFen.POS.UserReconcileEOD reconcile = f as DrateFen.POS.UserReconcileEOD;
                DrateFen.POS.VerifyCredential verify = f as DrateFen.POS.VerifyCredential;
                DrateFen.POS.ManualReconcileMismatchReasonPopup reason = f as DrateFen.POS.ManualReconcileMismatchReasonPopup;
                if (reconcile != null)
                {
                    // Counting 90.00 against the 100.00 float leaves 10.00 short, which brings up
                    // the credential and reason popups.
                    reconcile.txtCash.Text = "90.00";
                    reconcile.txtCheque.Text = "0";
                    Click(reconcile, "btnchargeAccOK");
                }
                else if (verify != null)
                {
                    verify.txtPassword.Text = "1234";
                    Click(verify, "btnLogin");
                }
                else if (reason != null)
                {
                    reason.txtReason.Text = "short";
                    Click(reason, "btnLogin");
                }
                return reconcile != null || verify != null || reason != null;
            }))
            {
                // The asserts below rely on the whole exchange of popups finishing while Show
                // runs.
                eod.Show();
                eod.Hide();
            }
            // The close-out is the row with [Description] 3. The reason is stored upper-cased, so
            // "short" reads back as SHORT.
            DataTable batch = DB.Query("select ManualReconcile, Cash, MisMatchReason, IsDailyBatchClosed from POS_CashLedger where [Description] = 3");
            Assert.Equal(90m, Convert.ToDecimal(batch.Rows[0]["Cash"]));
            Assert.Equal("SHORT", batch.Rows[0]["MisMatchReason"].ToString());
            Assert.Equal(1, Convert.ToInt32(batch.Rows[0]["IsDailyBatchClosed"]));
        }
    }
}
