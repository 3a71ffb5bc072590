/*
 * Works the payment screen directly. Each test rebuilds the database, resets the globals with
 * Globals, hands POS_Payment a bill made from POSParent and POSChild, and then clicks buttons or
 * calls handlers before reading pos_pos and pos_payment. Bill builds a one-line bill in which
 * every amount equals the line total, and TwoItemBill swaps that line for two whose sum matches.
 * PickTender chooses a tender by invoking the grid's private click handler through reflection.
 * PaxGateway adds a card-processor record keyed to this workstation for the card tests.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    public class PaymentTests
    {
        /// <summary>
        /// Globals sets every global these tests depend on, so values left by other tests in the
        /// same process, such as StoreID or a different ComputerName, do not carry over.
        /// </summary>
        private static void Globals()
        {
            GlobalVariables.ComputerName = "POS-1";
            GlobalVariables.UserRID = "1";
            GlobalVariables.Rph = "JS";
            GlobalVariables.StoreID = "";
            GlobalVariables.SiteID = "";
            GlobalVariables.PaymentGatway = "0";
            GlobalVariables.RegularRecPrintNo = "";
            GlobalVariables.POSPrinter = "";
        }

        /// <summary>
        /// Bill sets SubTotal and AmountToCollect on the parent, and UnitPrice and TotalAmount on
        /// its single child with Qty 1, all to the same amount.
        /// </summary>
        private static POSParent Bill(decimal amount, string description)
        {
            POSParent parent = new POSParent();
            parent.SubTotal = amount;
            parent.AmountToCollect = amount;
            parent.CreatedBy = 1;
            parent.ModifiedBy = 1;
            POSChild child = new POSChild();
            child.RxID = "OTC1";
            child.OTCRecordID = "0";
            child.Description = description;
            child.Qty = 1;
            child.UnitPrice = amount;
            child.TotalAmount = amount;
            child.CreatedBy = 1;
            child.ModifiedBy = 1;
            parent.PosChilds = new POSChild[] { child };
            return parent;
        }

        // Picks a tender in the payment-type grid, as a click on its row does.
        private static void PickTender(POS_Payment form, string type)
        {
            DataGridView grid = Field<DataGridView>(form, "dgvDisplayPrint1");
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Rows are matched on their exact "type" text. A null type cell would throw here.
                if (row.Cells["type"].Value.ToString() == type)
                {
                    // The private handler receives the grid as sender and column 0 of the matching
                    // row, the same arguments a click on that cell would carry.
                    typeof(POS_Payment).GetMethod("dgvRecords_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, row.Index) });
                    return;
                }
            }
            // An unlisted tender fails the test at once rather than leaving the screen unchanged.
            throw new InvalidOperationException(type + " is not offered");
        }

        [Fact]
        public void ChequeForTheWholeBillSavesTheBillAndItsPaymentAndPrintsTheReceipt()
        {
            FreshDatabase.Create();
            Globals();
            POS_Payment form = new POS_Payment();
            form.obj_Parent = Bill(25.50m, "VITAMIN C 500MG");
            using (new ClosingPopups(form))
            {
                form.Show();
                PickTender(form, "Cheque");
                // The cheque covers the whole 25.50, so nothing remains and IspaymentMaid is
                // expected to become 1.
                form.txtCheckAmount.Text = "25.50";
                form.txtCheckNo.Text = "1234";
                Field<TextBox>(form, "txtBank").Text = "FIRST BANK";
                Field<Button>(form, "btnChkOK").PerformClick();
            }

            string bill = form.BillNumber;
            Assert.Equal(1, form.IspaymentMaid);
            // BillNumber is the pos_pos RecordID, and pos_payment rows refer to it through POSID.
            DataTable pos = DB.Query("select AmountToCollect from pos_pos where RecordID = @p0", bill);
            Assert.Equal(25.50m, Convert.ToDecimal(pos.Rows[0]["AmountToCollect"]));
            DataTable pay = DB.Query("select PaymentType,Amount,CheckNo,Bank,ComputerName from pos_payment where POSID = @p0", bill);
            Assert.Equal(1, pay.Rows.Count);
            Assert.Equal("CHEQUE", pay.Rows[0]["PaymentType"].ToString());
            Assert.Equal(25.50m, Convert.ToDecimal(pay.Rows[0]["Amount"]));
            Assert.Equal("1234", pay.Rows[0]["CheckNo"].ToString());
            Assert.Equal("POS-1", pay.Rows[0]["ComputerName"].ToString());

            // A new instance with no bill attached is used, so the receipt is built from the saved
            // bill number alone.
            string receipt = new POS_Payment().GetBill(bill, "SALES", "", false);
            Assert.Contains("Bill No : " + bill, receipt);
            Assert.Contains("VITAMIN C 500MG", receipt);
            Assert.Matches(@"TOTAL\s+\$ 25\.50", receipt);
            Assert.Matches(@"Cheque # 1234\s+25\.50", receipt);
            Assert.Contains("Total Item : 1", receipt);
            // Lines are split on \n after \r\n is folded, and the offending line becomes the
            // assertion message.
            foreach (string line in receipt.Replace("\r\n", "\n").Split('\n')) Assert.True(line.Length <= 40, line);
        }

        [Fact]
        public void ChequeShortOfTheTotalLeavesTheRestToCollect()
        {
            FreshDatabase.Create();
            Globals();
            POS_Payment form = new POS_Payment();
            form.obj_Parent = Bill(40m, "ASPIRIN");
            using (new ClosingPopups(form))
            {
                form.Show();
                PickTender(form, "Cheque");
                // A 30.00 cheque against 40 leaves 10. That amount is shown as "$ 10.00" and held
                // in Balance, while the 30.00 payment row is still saved.
                form.txtCheckAmount.Text = "30.00";
                form.txtCheckNo.Text = "77";
                Field<Button>(form, "btnChkOK").PerformClick();
                Assert.Equal(0, form.IspaymentMaid);
                Assert.Equal("$ 10.00", Field<Label>(form, "lblRemaining").Text);
                Assert.Equal(10m, form.Balance);
                form.Hide();
            }
            DataTable pay = DB.Query("select Amount from pos_payment where POSID = @p0", form.BillNumber);
            Assert.Equal(1, pay.Rows.Count);
            Assert.Equal(30m, Convert.ToDecimal(pay.Rows[0]["Amount"]));
        }

        [Fact]
        public void CardRefundShortOfTheReturnTotalIsRefused()
        {
            FreshDatabase.Create();
            Globals();
            POS_Payment form = new POS_Payment();
            form.obj_Parent = Bill(20m, "COUGH SYRUP");
            // These two settings make the bill a return against bill 1.
            form.IsReturnedTransaction = true;
            form.ReturnedBillNumber = "1";
            using (ClosingPopups closer = new ClosingPopups(form))
            {
                form.Show();
                // A card refund of 15.00 is less than the 20.00 return total.
                form.txtCCAmt.Text = "15.00";
                form.ProcessReturnFSAIngenico();
                Assert.Contains(closer.Messages, m => m.Contains("Partial Payment is not allowed"));
                form.Hide();
            }
            // The refusal happens before anything is written, so no payment row exists at all.
            Assert.Equal(0, DB.Query("select * from pos_payment").Rows.Count);
        }

        [Fact]
        public void ClosedDailyBatchRefusesThePayment()
        {
            FreshDatabase.Create();
            Globals();
            // The latest batch row decides: an earlier batch was left open, this one is closed.
            DB.Query("insert into POS_CashLedger ([Description], IsDailyBatchClosed) values (3, 0)");
            DB.Query("insert into POS_CashLedger ([Description], IsDailyBatchClosed) values (3, 1)");
            POS_Payment form = new POS_Payment();
            form.obj_Parent = Bill(12m, "BANDAGES");
            using (ClosingPopups closer = new ClosingPopups(form))
            {
                form.Show();
                PickTender(form, "Cheque");
                form.txtCheckAmount.Text = "12.00";
                form.txtCheckNo.Text = "5";
                Field<Button>(form, "btnChkOK").PerformClick();
                Assert.Contains(closer.Messages, m => m.Contains("Current Batch has been closed"));
                form.Hide();
            }
            // BillNumber stays "0" when no bill was saved.
            Assert.Equal("0", form.BillNumber);
            Assert.Equal(0, DB.Query("select * from pos_pos").Rows.Count);
        }

        private static POSChild Item(string id, string description, decimal amount)
        {
            POSChild child = new POSChild();
            child.RxID = id;
            child.OTCRecordID = "0";
            child.Description = description;
            child.Qty = 1;
            child.UnitPrice = amount;
            child.TotalAmount = amount;
            child.CreatedBy = 1;
            child.ModifiedBy = 1;
            return child;
        }

        private static POSParent TwoItemBill(decimal first, decimal second)
        {
            // Bill receives the sum, for example 20 + 5.50 = 25.50, and its single line is then
            // replaced by the two items.
            POSParent parent = Bill(first + second, "SHAMPOO");
            parent.PosChilds = new POSChild[] { Item("OTC1", "SHAMPOO", first), Item("OTC2", "TOOTHPASTE", second) };
            return parent;
        }

        [Fact]
        public void CashOverTheTotalIsKeptWithItsChangeForThePosScreenToShow()
        {
            FreshDatabase.Create();
            Globals();
            POS_Payment form = new POS_Payment();
            form.obj_Parent = TwoItemBill(20m, 5.50m);
            string change = null;
            using (new ClosingPopups(form, f =>
            {
                if (f is ChangePopUp) change = ((ChangePopUp)f).label1.Text;
                return false;
            }))
            {
                form.Show();
                // Clear empties the amount, keys 3 and 0 enter 30, and button15 tenders it as
                // cash.
                Field<Button>(form, "btnClear").PerformClick();
                Field<Button>(form, "btn3").PerformClick();
                Field<Button>(form, "btn0").PerformClick();
                Field<Button>(form, "button15").PerformClick();
                // No change popup is shown by the payment screen itself.
                Assert.Null(change);
            }

            // Balance is 25.50 − 30 = −4.50, so the change due is kept as a negative balance.
            Assert.Equal(-4.50m, form.Balance);
            Assert.Equal(1, form.IspaymentMaid);
            DataTable pay = DB.Query("select PaymentType,Amount from pos_payment where POSID = @p0 order by RecordID", form.BillNumber);
            Assert.Equal(2, pay.Rows.Count);
            Assert.Equal("CASH", pay.Rows[0]["PaymentType"].ToString());
            Assert.Equal(30m, Convert.ToDecimal(pay.Rows[0]["Amount"]));
            // The change is saved as its own CHANGE row of −4.50, following the CASH row of 30.
            Assert.Equal("CHANGE", pay.Rows[1]["PaymentType"].ToString());
            Assert.Equal(-4.50m, Convert.ToDecimal(pay.Rows[1]["Amount"]));
            // There is one detail row for each of the two items.
            Assert.Equal(2, DB.Query("select * from pos_posdetail where posid = @p0", form.BillNumber).Rows.Count);
            // The receipt shows the change as a positive 4.50.
            Assert.Matches(@"CHANGE\s+4\.50", new POS_Payment().GetBill(form.BillNumber, "SALES", "", false));
        }

        // The PAX terminal of this workstation (PCChargeUser, processortype 2) is the card gateway.
        private static void PaxGateway()
        {
            // Gateway "2" is paired with the PCChargeUser row below, which is keyed by this
            // hard-disk id and computer name with ProcessorType 2.
            GlobalVariables.PaymentGatway = "2";
            GlobalVariables.harddiskid = "HD-POS-1";
            GlobalVariables.EsignImagePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DrateFenEsign");
            DB.Query("insert into PCChargeUser (harddiskid, ComputerName, ProcessorType, PaxCommType, PaxTimeOut, PaxDestIP, PaxDestPort) values (@p0, @p1, 2, 'TCP', '60000', '127.0.0.1', '10009')",
                GlobalVariables.harddiskid, GlobalVariables.ComputerName);
        }

        [Fact]
        public void PaxCreditSaleApprovedIsRecordedAndClosesTheScreen()
        {
            FreshDatabase.Create();
            Globals();
            PaxGateway();
            POS_Payment form = new POS_Payment();
            form.obj_Parent = TwoItemBill(10m, 2.50m);
            using (new ClosingPopups(form))
            {
                form.Show();
                PickTender(form, "Credit Card");
                // Picking the card tender fills in the whole amount, 10 + 2.50 = 12.50.
                Assert.Equal("12.50", form.txtCCAmt.Text);
                Field<Button>(form, "btnCCOk").PerformClick();
            }

            Assert.Equal(1, form.IspaymentMaid);
            DataTable pay = DB.Query("select PaymentType,Amount,RefNumber,TroutD,TicketNumber from pos_payment where POSID = @p0", form.BillNumber);
            Assert.Equal(1, pay.Rows.Count);
            Assert.Equal("CC", pay.Rows[0]["PaymentType"].ToString());
            Assert.Equal(12.50m, Convert.ToDecimal(pay.Rows[0]["Amount"]));
            // RefNumber and TroutD must both be filled in, whatever values come back.
            Assert.NotEqual("", pay.Rows[0]["RefNumber"].ToString());
            Assert.NotEqual("", pay.Rows[0]["TroutD"].ToString());
        }

        [Fact]
        public void PaxDeclinedCardShowsTheTerminalAnswerAndSavesNothing()
        {
            FreshDatabase.Create();
            Globals();
            PaxGateway();
            POS_Payment form = new POS_Payment();
            // The total here is 10 + 2.13 = 12.13, an amount the test expects to be declined.
            form.obj_Parent = TwoItemBill(10m, 2.13m);
            string answer = null;
            using (new ClosingPopups(form, f =>
            {
                if (f is IngenicoResponse) answer = ((IngenicoResponse)f).print.Text;
                return false;
            }))
            {
                form.Show();
                PickTender(form, "Credit Card");
                Field<Button>(form, "btnCCOk").PerformClick();
                Assert.Contains("Transaction Failed.", answer);
                Assert.Contains("Result Txt : DECLINE", answer);
                Assert.Equal(0, form.IspaymentMaid);
                // The full 12.13 still remains after the decline.
                Assert.Equal("$ 12.13", Field<Label>(form, "lblRemaining").Text);
                form.Hide();
            }
            Assert.Equal("0", form.BillNumber);
            Assert.Equal(0, DB.Query("select * from pos_payment").Rows.Count);
        }

        [Fact]
        public void BillSplitBetweenChargeAccountAndCashDebitsTheAccountWithItsPartOnly()
        {
            FreshDatabase.Create();
            Globals();
            // scope_identity returns each new id. The patient is marked ChargeAccount 1, and the
            // billing row links the account to that patient.
            string patient = DB.Query("insert into RX_Patient(LName,FName,PName,ChargeAccount,status) values('DOE','JANE','DOE, JANE',1,1); select scope_identity() as id").Rows[0]["id"].ToString();
            string billing = DB.Query("insert into RX_Billing(PatientID,BillingType,Name,Status) values(@p0,'Individual','DOE, JANE',1); select scope_identity() as id", patient).Rows[0]["id"].ToString();
            POS_Payment form = new POS_Payment();
            form.obj_Parent = TwoItemBill(20m, 10m);
            // CurrentBillingID names the account that the charge is debited to.
            form.CurrentBillingID = billing;
            using (new ClosingPopups(form))
            {
                form.Show();
                PickTender(form, "ChargeAccount");
                Field<TextBox>(form, "txtChargeAccAmt").Text = "20.00";
                // 20.00 of the 30.00 is charged, leaving 10, so the payment is not yet complete.
                Field<Button>(form, "btnchargeAccOK").PerformClick();
                Assert.Equal(0, form.IspaymentMaid);
                PickTender(form, "Cash");
                // Picking Cash fills in the 10.00 that remains.
                Assert.Equal("10.00", form.txtCashAmount.Text);
                Field<Button>(form, "button15").PerformClick();
            }

            Assert.Equal(1, form.IspaymentMaid);
            DataTable pay = DB.Query("select PaymentType,Amount from pos_payment where POSID = @p0 order by RecordID", form.BillNumber);
            Assert.Equal(2, pay.Rows.Count);
            Assert.Equal("ChargeAcc", pay.Rows[0]["PaymentType"].ToString());
            Assert.Equal(20m, Convert.ToDecimal(pay.Rows[0]["Amount"]));
            Assert.Equal("CASH", pay.Rows[1]["PaymentType"].ToString());
            Assert.Equal(10m, Convert.ToDecimal(pay.Rows[1]["Amount"]));
            // The account owes the 20.00 charged to it, not the whole bill.
            DataTable owed = DB.Query("select OCTID, AmtDebited from RX_ChargeAccTransaction where BillingID = @p0 and BillNo = @p1", billing, form.BillNumber);
            Assert.Equal(1, owed.Rows.Count);
            // OCTID is OTC1, the RxID of the first line, whose 20.00 equals the amount charged.
            Assert.Equal("OTC1", owed.Rows[0]["OCTID"].ToString());
            Assert.Equal(20m, Convert.ToDecimal(owed.Rows[0]["AmtDebited"]));
        }
    }
}
