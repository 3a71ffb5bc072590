/*
 * Tests the charge account group payment screen and the code behind it, with a fresh database for
 * each test. GroupWithTwoCharges and Account build a group, its patients, their billing rows and
 * one charge each. OpenStatement and Pay then drive ChargeAccGroupPayment, and the ClosingPopups
 * from Answering handles its PatientPayment popups and messages. The tests read back the group
 * transaction with its cash ledger and log rows, the history left by a delete, the reprint screen
 * and the AccReceivable statement. FreshDatabase.Create and Globals must run before any helper,
 * because the forms read the till, user and date from GlobalVariables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.POS.POSReports;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    public class ChargeAccountTests
    {
        // The payment popups the group payment screen opened, in order.
        private readonly List<PatientPayment> payments = new List<PatientPayment>();

        // Answers the popups the group payment screen opens: the payment popup gets Save clicked
        // (and is closed when it refuses), every message is kept and closed.
        private ClosingPopups Answering()
        {
            // With no owner, every visible form is offered to the answer. It returns true for all
            // but BelmeRixOkPopup, so the statement screen and the payment popups are marked
            // answered and left open, while message popups have their text kept and are closed.
            return new ClosingPopups(null, f =>
            {
                PatientPayment pay = f as PatientPayment;
                if (pay != null)
                {
                    payments.Add(pay);
                    // Clicked outside the tick, so the messages the click shows get answered by
                    // later ticks.
                    pay.BeginInvoke(new MethodInvoker(delegate
                    {
                        ((Button)pay.Controls["btnSave"]).PerformClick();
                        // An unsaved popup is closed here, because the answer has already taken it
                        // and the timer will not close it.
                        if (!pay.IsSaved) pay.Close();
                    }));
                }
                return !(f is BelmeRixOkPopup);
            });
        }

        private static void Globals()
        {
            GlobalVariables.ComputerName = "POS-1";
            GlobalVariables.UserRID = "1";
            GlobalVariables.RPH_RecordID = "1";
            // The checkout test passes CurrentDate on as its PayDate.
            GlobalVariables.CurrentDate = DateTime.Today;
        }

        // A group with two patients' charge accounts: ADAMS owes 30.00, BAKER 20.50. Returns the
        // group's RecordID.
        private static string GroupWithTwoCharges()
        {
            // scope_identity() returns the new group's RecordID in the same batch as the insert.
            string group = DB.Query("insert into RX_ChargeAccountGroup(Groupname,status) values('SUNRISE HOME',1); select scope_identity() as id").Rows[0]["id"].ToString();
            Account(group, "ADAMS, ANN", 30.00m);
            Account(group, "BAKER, BOB", 20.50m);
            return group;
        }

        private static string Account(string group, string name, decimal charged)
        {
            string patient = DB.Query("insert into RX_Patient(PName,ChargeAccount,status) values(@p0,1,1); select scope_identity() as id", name).Rows[0]["id"].ToString();
            // The billing row ties the patient to the group with BillingType Group, and the charge
            // points at it.
            string billing = DB.Query("insert into RX_Billing(PatientID,GroupID,BillingType,Name,Address,City,State,Zip,Status) values(@p0,@p1,'Group',@p2,'5 Elm St','Albany','NY','12207',1); select scope_identity() as id",
                patient, group, name).Rows[0]["id"].ToString();
            // The charge is dated three days back, with the amount debited and nothing credited;
            // StatementDueStopsAtTheTillDate relies on that date.
            DB.Query("insert into RX_ChargeAccTransaction(isreturned,transtype,BillingID,PatientID,Perticular,TransactionDate,AmtDebited,AmtCredited,Remark,Status,CreatedDate) values(0,1,@p0,@p1,'New Rx# 100',@p2,@p3,0,'From POS',1,getdate())",
                billing, patient, DateTime.Today.AddDays(-3), charged);
            return billing;
        }

        private static ChargeAccGroupPayment OpenStatement()
        {
            ChargeAccGroupPayment form = new ChargeAccGroupPayment();
            form.Show();
            // Index 1 is the group this test created, the only one in the fresh database. Generate
            // Statement then fills dgvDisplayPrint.
            Field<ComboBox>(form, "cmbGroup").SelectedIndex = 1;
            Field<Button>(form, "btnGenStatement").PerformClick();
            return form;
        }

        // Ticks the statement rows of the named patients and presses Payment.
        private static void Pay(ChargeAccGroupPayment form, params string[] patients)
        {
            DataGridView grid = Field<DataGridView>(form, "dgvDisplayPrint");
            // Every row is set: ticked if its Patient Name exactly matches one of the given names,
            // unticked otherwise, so an earlier Pay leaves no stale ticks.
            foreach (DataGridViewRow row in grid.Rows)
                row.Cells["Select"].Value = Array.IndexOf(patients, row.Cells["Patient Name"].Value.ToString()) >= 0;
            // Payment opens a PatientPayment popup, which Answering saves.
            Field<Button>(form, "btnPayment").PerformClick();
        }

        [Fact]
        public void GroupPaymentFromTheScreenBooksTheGroupRowItsCashAndItsLog()
        {
            FreshDatabase.Create();
            Globals();
            string group = GroupWithTwoCharges();
            ChargeAccGroupPayment form;
            using (ClosingPopups answers = Answering())
            {
                form = OpenStatement();
                // 50.50 is ADAMS's 30.00 plus BAKER's 20.50.
                Assert.Equal("Total Balance : 50.50", Field<Label>(form, "lblTotalBalance").Text);
                Pay(form, "ADAMS, ANN");
                Assert.Contains("Payment Saved Successfully..!!", answers.Messages);
                // After ADAMS pays, 30.00 is received and 50.50 - 30.00 = 20.50 is still due.
                Assert.Equal("Total Payment Received : 30.00", Field<Label>(form, "lblTotalPayment").Text);
                Assert.Equal("Total Amount Due : 20.50", Field<Label>(form, "lblTotalDue").Text);
                form.Close();
            }

            DataTable pay = DB.Query("select RecordID,BillingID,AmtCredited,Perticular,Status,CreatedBy from RX_ChargeAccGroupTransaction");
            Assert.Equal(1, pay.Rows.Count);
            // The payment is booked with the group's RecordID in BillingID, not a patient's
            // billing row.
            Assert.Equal(group, pay.Rows[0]["BillingID"].ToString());
            Assert.Equal(30.00m, Convert.ToDecimal(pay.Rows[0]["AmtCredited"]));
            Assert.Equal("PAYMENT BY CASH", pay.Rows[0]["Perticular"].ToString());
            Assert.Equal("1", pay.Rows[0]["CreatedBy"].ToString());

            // The ledger row points to the group transaction through RefID, and the
            // POS_tTransation row checked next points to this ledger row the same way.
            DataTable ledger = DB.Query("select RecordID,[Description],Credit,Debit,PaymentModeDesc,ComputerName from POS_CashLedger where RefID = @p0", pay.Rows[0]["RecordID"]);
            Assert.Equal(1, ledger.Rows.Count);
            Assert.Equal("5", ledger.Rows[0]["Description"].ToString());
            Assert.Equal(30.00m, Convert.ToDecimal(ledger.Rows[0]["Credit"]));
            Assert.Equal(0m, Convert.ToDecimal(ledger.Rows[0]["Debit"]));
            Assert.Equal("CASH", ledger.Rows[0]["PaymentModeDesc"].ToString());
            Assert.Equal("POS-1", ledger.Rows[0]["ComputerName"].ToString());

            Assert.Equal(1, DB.Query("select * from POS_tTransation where RefID = @p0", ledger.Rows[0]["RecordID"]).Rows.Count);

            // The payment list reads it back.
            DataTable list = DB.GetData("RXP_GetGroupPayments", "@BillingID", group);
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal(30.00m, Convert.ToDecimal(list.Rows[0]["Amount Paid"]));
        }

        [Fact]
        public void PayingTheRestClearsTheDueAndAPaymentAboveTheBalanceIsRefused()
        {
            FreshDatabase.Create();
            Globals();
            GroupWithTwoCharges();
            using (ClosingPopups answers = Answering())
            {
                ChargeAccGroupPayment form = OpenStatement();
                Pay(form, "ADAMS, ANN");
                // Paying BAKER next brings the amount received to 50.50 and the amount due to
                // 0.00.
                Pay(form, "BAKER, BOB");
                Assert.Equal("Total Payment Received : 50.50", Field<Label>(form, "lblTotalPayment").Text);
                Assert.Equal("Total Amount Due : 0.00", Field<Label>(form, "lblTotalDue").Text);

                // A third payment for ADAMS is refused against the 0.00 balance. payments[2] is
                // its popup, left unsaved and closed by Answering.
                Pay(form, "ADAMS, ANN");
                Assert.Contains("Payment amount can not be more than the balance amount $ 0.00..!!", answers.Messages);
                Assert.False(payments[2].IsSaved);
                form.Close();
            }
            // The refused payment writes nothing: the credited sum stays 50.50, and only the two
            // accepted payments have ledger rows.
            Assert.Equal(50.50m, Convert.ToDecimal(DB.Query("select sum(AmtCredited) as paid from RX_ChargeAccGroupTransaction").Rows[0]["paid"]));
            Assert.Equal(2, DB.Query("select * from POS_CashLedger where [Description] = 5").Rows.Count);
        }

        [Fact]
        public void PaymentOfZeroIsRefused()
        {
            FreshDatabase.Create();
            Globals();
            string group = DB.Query("insert into RX_ChargeAccountGroup(Groupname,status) values('HILLSIDE',1); select scope_identity() as id").Rows[0]["id"].ToString();
            Account(group, "CARTER, CY", 12.00m);
            // DAVIS is charged 0.00, and paying that row shows Invalid Amount.
            Account(group, "DAVIS, DI", 0m);
            using (ClosingPopups answers = Answering())
            {
                ChargeAccGroupPayment form = OpenStatement();
                Pay(form, "DAVIS, DI");
                Assert.Contains("Invalid Amount..!!", answers.Messages);
                Assert.False(payments[0].IsSaved);
                form.Close();
            }
            Assert.Equal(0, DB.Query("select * from RX_ChargeAccGroupTransaction").Rows.Count);
            Assert.Equal(0, DB.Query("select * from POS_CashLedger").Rows.Count);
        }

        [Fact]
        public void DeletedPaymentGoesToHistoryAndLeavesTheLedgerAndLogsIt()
        {
            FreshDatabase.Create();
            Globals();
            GroupWithTwoCharges();
            using (ClosingPopups answers = Answering())
            {
                ChargeAccGroupPayment form = OpenStatement();
                // Both patients are paid in one step, which makes a single group payment of 50.50;
                // that is why the edit list below has one row.
                Pay(form, "ADAMS, ANN", "BAKER, BOB");
                Field<Button>(form, "btnEditPayment").PerformClick();
                DataGridView grid = Field<DataGridView>(form, "dgvDisplayPrint");
                Assert.Equal(1, grid.Rows.Count);
                grid.Rows[0].Cells["Select"].Value = true;
                // Deleting the ticked payment removes its group transaction and ledger row, writes
                // a DeleteGroupChargeAcc history row for the full 50.50, and logs one
                // POS_tTransation row with TransationId 15.
                Field<Button>(form, "btnDeletepayment").PerformClick();
                Assert.Contains("Payment Deleted Successfully..!!", answers.Messages);
                form.Close();
            }
            Assert.Equal(0, DB.Query("select * from RX_ChargeAccGroupTransaction").Rows.Count);
            Assert.Equal(0, DB.Query("select * from POS_CashLedger").Rows.Count);
            DataTable history = DB.Query("select ChargeAccEditType,AmtCredited from Rx_ChargeAccPaymentHistory");
            Assert.Equal("DeleteGroupChargeAcc", history.Rows[0]["ChargeAccEditType"].ToString());
            Assert.Equal(50.50m, Convert.ToDecimal(history.Rows[0]["AmtCredited"]));
            Assert.Equal(1, DB.Query("select * from POS_tTransation where TransationId = 15").Rows.Count);
        }

        [Fact]
        public void GroupPaymentIsReprintedFromChargeAccReceiptReprint()
        {
            FreshDatabase.Create();
            Globals();
            GroupWithTwoCharges();
            ChargeAccReceiptReprint reprint;
            using (ClosingPopups answers = Answering())
            {
                ChargeAccGroupPayment form = OpenStatement();
                Pay(form, "BAKER, BOB");
                form.Close();

                reprint = new ChargeAccReceiptReprint();
                reprint.Show();
                Call(reprint, "getdata");
                // The reprint screen adds no message of its own, so only the save message from
                // paying BAKER is recorded.
                Assert.Equal(new string[] { "Payment Saved Successfully..!!" }, answers.Messages.ToArray());
            }
            string ledger = DB.Query("select RecordID from POS_CashLedger where [Description] = 5").Rows[0]["RecordID"].ToString();
            DataGridView grid = Field<DataGridView>(reprint, "dgvSearch");
            Assert.Equal(1, grid.Rows.Count);
            // The reprint lists the payment with the cash ledger RecordID as its bill number, and
            // shows BAKER's 20.50 paid in cash.
            Assert.Equal(ledger, grid.Rows[0].Cells["BillNo"].Value.ToString());
            Assert.Equal(20.50m, Convert.ToDecimal(grid.Rows[0].Cells["Amount"].Value));
            Assert.Equal("CASH", grid.Rows[0].Cells["PaymentType"].Value.ToString());

            // The receipt is built under the group name and must carry the ledger number and the
            // amount; \s+ absorbs the padding after Total.
            string receipt = reprint.GetBillCC(ledger, "", grid.Rows[0].Cells["Amount"].Value.ToString(), "SUNRISE HOME");
            Assert.Contains("Bill No : " + ledger, receipt);
            Assert.Contains("CHG A/C CASH PAYMENT", receipt);
            Assert.Matches(@"Total\s+\$ 20\.50", receipt);
            reprint.Close();
        }

        [Fact]
        public void CheckoutCreditOfAChargedRxLowersTheAccountsDue()
        {
            FreshDatabase.Create();
            Globals();
            string group = GroupWithTwoCharges();
            DataTable before = new AccReceivable().ChargeAccountGroupStatementForPayment(DateTime.Today.ToString("MM/dd/yyyy"), group);
            // Row 0 is ADAMS, whose 30.00 due the credit is set against.
            string billing = before.Rows[0]["BillingID"].ToString();

            // As RxPOSForm.AfterPaymentSettings posts an Rx on the account that was paid in cash.
            AccReceivable aso = new AccReceivable();
            aso.RxID_Adjusted = "11111111111111";
            aso.RxIDsTotalAdustedAmt = "";
            aso.AmountUnAdjusted = "0";
            aso.AmountCredited = "30.00";
            aso.Perticular = "POS BillNo : 7, RxNo : 100, CASH";
            aso.PatientId = before.Rows[0]["PatientID"].ToString();
            aso.PayRemark = "7|1";
            aso.PayDate = GlobalVariables.CurrentDate.ToString();
            aso.Paymode = "CASH";
            aso.BillingID = billing;
            aso.CreatedBy = GlobalVariables.UserRID;
            aso.CreditCardTransInfo = "";
            aso.CCRouteID = "";
            // Patientpayment books 30.00 as a credit on ADAMS's billing row with the remark 7|1.
            aso.Patientpayment(aso, "", GlobalVariables.RPH_RecordID);

            DataTable after = new AccReceivable().ChargeAccountGroupStatementForPayment(DateTime.Today.ToString("MM/dd/yyyy"), group);
            Assert.Equal(30.00m, Convert.ToDecimal(before.Rows[0]["TotalDue"]));
            // The credit clears ADAMS's 30.00 and leaves BAKER's 20.50 as it was.
            Assert.Equal(0m, Convert.ToDecimal(after.Rows[0]["TotalDue"]));
            Assert.Equal(20.50m, Convert.ToDecimal(after.Rows[1]["TotalDue"]));
            DataTable credit = DB.Query("select AmtCredited,Remark,Status from RX_ChargeAccTransaction where AmtCredited > 0");
            Assert.Equal(1, credit.Rows.Count);
            Assert.Equal("7|1", credit.Rows[0]["Remark"].ToString());
            // Cash taken at the counter is already in the sale's own rows, not a second time.
            Assert.Equal(0, DB.Query("select * from POS_CashLedger").Rows.Count);
        }

        [Fact]
        public void StatementDueStopsAtTheTillDate()
        {
            FreshDatabase.Create();
            Globals();
            string group = GroupWithTwoCharges();
            // A statement date four days back falls before the charges, which are dated three days
            // back. Both rows still appear, with nothing yet due, while Balance shows ADAMS's
            // 30.00.
            DataTable early = new AccReceivable().ChargeAccountGroupStatementForPayment(DateTime.Today.AddDays(-4).ToString("MM/dd/yyyy"), group);
            Assert.Equal(2, early.Rows.Count);
            Assert.Equal(0m, Convert.ToDecimal(early.Rows[0]["TotalDue"]));
            Assert.Equal(30.00m, Convert.ToDecimal(early.Rows[0]["Balance"]));
        }
    }
}
