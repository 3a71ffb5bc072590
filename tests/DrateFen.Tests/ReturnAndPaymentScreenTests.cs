/*
 * Runs the Return, Delivery Payment and Charge Acc Payment screens end to end, then checks the
 * rows they write. The constructor resets the shared globals before each test, and the helpers
 * seed patients, Rxs and cash bills. Modal payment popups are answered by ClosingPopups
 * predicates. Each predicate claims one popup type and fills it through BeginInvoke, so the typing
 * runs once that popup's own message loop is pumping. Some screens are disposed with using, others
 * only closed, and their collected messages are read after the popups are disposed.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using DrateFen.Controls;
using DrateFen.POS;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    // The Return, Delivery Payment and Charge Acc Payment screens, opened as the menu opens them.
    public class ReturnAndPaymentScreenTests
    {
        /// <summary>
        /// Every global a screen may read is set here, because they are statics that other test
        /// classes also change.
        /// </summary>
        public ReturnAndPaymentScreenTests()
        {
            FreshDatabase.Create();
            GlobalVariables.ComputerName = "POS-1";
            GlobalVariables.UserRID = "1";
            GlobalVariables.RPH_RecordID = "1";
            GlobalVariables.Rph = "JS";
            GlobalVariables.CurrentDate = DateTime.Today;
            GlobalVariables.StoreID = "";
            GlobalVariables.SiteID = "";
            GlobalVariables.PaymentGatway = "0";
            GlobalVariables.RegularRecPrintNo = "";
            GlobalVariables.ChgAccPaymentRecPrintNo = "";
            GlobalVariables.POSPrinter = "";
        }

        // A key typed into a text box, as the keyboard raises it.
        private static void Type(Control box, char key)
        {
            // OnKeyPress is protected, so it is invoked by reflection to run the box's KeyPress
            // handlers.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs(key) });
        }

        // ADAMS, ANN with a charge account that owes 30.25.
        private static void ChargedPatient()
        {
            // scope_identity returns the new patient's ID, which the billing and transaction rows
            // below need.
            string patient = DB.Query("insert into RX_Patient(LName,FName,PName,ChargeAccount,status) values('ADAMS','ANN','ADAMS, ANN',1,1); select scope_identity() as id").Rows[0]["id"].ToString();
            string billing = DB.Query("insert into RX_Billing(PatientID,BillingType,Name,Status) values(@p0,'Individual','ADAMS, ANN',1); select scope_identity() as id", patient).Rows[0]["id"].ToString();
            // A single debit of 30.25 on the patient's billing account is the balance the screen
            // shows.
            DB.Query("insert into RX_ChargeAccTransaction(isreturned,transtype,BillingID,PatientID,Perticular,TransactionDate,AmtDebited,AmtCredited,Status,CreatedDate) values(0,1,@p0,@p1,'New Rx# 100',getdate(),30.25,0,1,getdate())",
                billing, patient);
        }

        // Picks ADAMS in the charge-account screen and pays the amount in the payment popup.
        private static ClosingPopups PayChargeAccount(ChargeAccPayment form, string amount)
        {
            // The popup is filled after it has shown: BeginInvoke posts the work to its message
            // loop.
            ClosingPopups popups = new ClosingPopups(form, f =>
            {
                if (!(f is PatientPayment)) return false;
                PatientPayment pay = (PatientPayment)f;
                pay.BeginInvoke((MethodInvoker)(() =>
                {
                    pay.txtPaymentAmt.Text = amount;
                    Field<Button>(pay, "btnSave").PerformClick();
                    // If the save was refused, the popup is closed so the modal call returns and
                    // the test goes on.
                    if (!pay.IsSaved) pay.Close();
                }));
                return true;
            });
            // popups is disposed before it is returned; the callers only read its Messages.
            using (popups)
            {
                form.Show();
                SearchCombo box = Field<SearchCombo>(form, "txtPatient");
                box.TextBox1.Text = "ADAMS";
                // Enter in the search box followed by the Leave handler is what picks the patient.
                Type(box.TextBox1, '\r');
                Call(form, "txtPatient_Leave", box, EventArgs.Empty);
                // btnPayment opens the PatientPayment popup answered above.
                Field<Button>(form, "btnPayment").PerformClick();
            }
            return popups;
        }

        [Fact]
        public void AChargeAccountBalanceIsPaidInCash()
        {
            ChargedPatient();
            ChargeAccPayment form = new ChargeAccPayment();
            ClosingPopups popups = PayChargeAccount(form, "10.00");

            Assert.Contains("Payment Saved Successfully..!!", popups.Messages);
            // 30.25 − 10.00 = 20.25 left on the account.
            Assert.Equal("$ 20.25", Field<Label>(form, "lblBalance").Text);
            // The payment's ledger row is found by Description = 5.
            DataTable ledger = DB.Query("select ItemNo, Credit, PaymentModeDesc from POS_CashLedger where [Description] = 5");
            Assert.Equal(1, ledger.Rows.Count);
            Assert.Equal(10.00m, Convert.ToDecimal(ledger.Rows[0]["Credit"]));
            Assert.Equal("CASH", ledger.Rows[0]["PaymentModeDesc"].ToString());
            form.Close();
        }

        [Fact]
        public void AChargeAccountPaymentAboveTheBalanceIsRefused()
        {
            ChargedPatient();
            ChargeAccPayment form = new ChargeAccPayment();
            ClosingPopups popups = PayChargeAccount(form, "40.00");

            // 40.00 exceeds the 30.25 balance, so the popup is closed and nothing is written.
            Assert.Contains("Payment amount can not be more than the balance amount $ 30.25..!!", popups.Messages);
            Assert.Equal(0, DB.Query("select * from POS_CashLedger").Rows.Count);
            form.Close();
        }

        // Rx# 1007 of DOE, JANE, filled and waiting for pickup, cash price 12.50.
        private static void RxWaiting()
        {
            DB.Query("insert into RX_Patient(LName,FName,PName,status) values('DOE','JANE','DOE, JANE',1)");
            DB.Query("insert into RX_Drug(Drug_Name,Tax) values('AMOXICILLIN 500MG',0)");
            DB.Query("insert into RX_Process(RxPrintID,rxSearchid,PatientID,DrugID,InsurancePlanID,Qty,Total,Copay,RxStatus,Dispense_Status) values(1007,'100700',1,1,0,30,12.50,0,3,2)");
        }

        // Answers the payment screen with cash for the amount given.
        private static Func<Form, bool> PayCash(string amount)
        {
            // Like PayChargeAccount's predicate, this claims only POS_Payment and types the cash
            // amount before pressing its pay button.
            return f =>
            {
                if (!(f is POS_Payment)) return false;
                POS_Payment pay = (POS_Payment)f;
                pay.BeginInvoke((MethodInvoker)(() =>
                {
                    pay.txtCashAmount.Text = amount;
                    Field<Button>(pay, "button15").PerformClick();
                }));
                return true;
            };
        }

        [Fact]
        public void ABillSoldOnDeliveryIsPaidInCashAndItsRxPickedUp()
        {
            RxWaiting();
            using (RxPOSForm pos = new RxPOSForm())
            using (new ClosingPopups(pos))
            {
                pos.Show();
                pos.txtItemSku.Text = "1007-00";
                Field<Button>(pos, "btn__Search").PerformClick();
                // Selling on delivery moves the Rx from Dispense_Status 2 to 3 without taking
                // payment.
                Field<Button>(pos, "btnOnDelivery").PerformClick();
            }
            Assert.Equal("3", DB.Query("select Dispense_Status from RX_Process").Rows[0][0].ToString());

            OnDeliveryPayment form = new OnDeliveryPayment();
            string change = null;
            using (new ClosingPopups(form, f =>
            {
                // The change text is recorded before the payment popup is answered.
                if (f is ChangePopUp) change = ((ChangePopUp)f).label1.Text;
                return PayCash("20.00")(f);
            }))
            {
                form.Show();
                DataGridView bills = Field<DataGridView>(form, "dgvBills");
                // The delivery bill appears with its 12.50 and patient name.
                Assert.Equal(1, bills.Rows.Count);
                Assert.Equal(12.50m, Convert.ToDecimal(bills.Rows[0].Cells["Amount"].Value));
                Assert.Equal("DOE, JANE", bills.Rows[0].Cells["Patient"].Value);
                Field<Button>(form, "btnPayment").PerformClick();
                // Once paid, the bill leaves the delivery list.
                Assert.Equal(0, bills.Rows.Count);
            }
            form.Close();
            // 20.00 tendered − 12.50 = 7.50.
            Assert.Equal("Change Due = 7.50", change);
            DataTable paid = DB.Query("select POSID, PaymentType, Amount from pos_payment order by RecordID");
            // Two payment rows are written, the first of them CASH.
            Assert.Equal(2, paid.Rows.Count);
            Assert.Equal("CASH", paid.Rows[0]["PaymentType"].ToString());
            Assert.Equal(1, DB.Query("select * from POS_Pos").Rows.Count);
            // Payment moves the Rx on to Dispense_Status 1.
            Assert.Equal("1", DB.Query("select Dispense_Status from RX_Process").Rows[0][0].ToString());
            Assert.Equal(1, DB.Query("select * from tTransactions where TransID = 35 and [Desc] = 'PickedUp'").Rows.Count);
        }

        // A cash bill of ASPIRIN 2.50 and BANDAGE 4.00 sold at the POS screen in exact cash.
        private static void CashBillOfTwoItems()
        {
            // Both items are untaxed, so the bill is 6.50 and each line is its price.
            DB.Query("insert into POS_OneClickItem(ItemName,BarCode,UPC,Price,Tax,Is_active,IsDispalyOnPOS,Qty_In_Hand) values('ASPIRIN 100','0001','',2.50,0,1,1,10)");
            DB.Query("insert into POS_OneClickItem(ItemName,BarCode,UPC,Price,Tax,Is_active,IsDispalyOnPOS,Qty_In_Hand) values('BANDAGE','0002','',4.00,0,1,1,10)");
            using (RxPOSForm pos = new RxPOSForm())
            using (new ClosingPopups(pos))
            {
                pos.Show();
                foreach (string code in new[] { "0001", "0002" })
                {
                    pos.txtItemSku.Text = code;
                    Field<Button>(pos, "btn__Search").PerformClick();
                }
                // On a fresh database this bill becomes number 1, which the return test searches
                // for.
                Field<Button>(pos, "button2").PerformClick();
            }
        }

        [Fact]
        public void OneLineOfACashBillIsReturnedInCashAndCannotBeReturnedTwice()
        {
            CashBillOfTwoItems();
            POSEdit form = new POSEdit();
            // The refund is answered with 4.00 cash, BANDAGE's price.
            ClosingPopups popups = new ClosingPopups(form, PayCash("4.00"));
            using (popups)
            {
                form.Show();
                Field<TextBox>(form, "txtBillNo").Text = "1";
                Field<Button>(form, "btnSearch").PerformClick();
                DataGridView items = Field<DataGridView>(form, "dgvItems");
                Assert.Equal(2, items.Rows.Count);
                Assert.Equal(1, Field<DataGridView>(form, "dgvPayments").Rows.Count);
                // Row 1 is BANDAGE; ticking Select and pressing Return refunds it.
                items.Rows[1].Cells["Select"].Value = true;
                Field<Button>(form, "btnReturn").PerformClick();
                Assert.Equal("Returned", items.Rows[1].Cells["Status"].Value.ToString());

                // A second return of the same line must be refused with a message.
                items.Rows[1].Cells["Select"].Value = true;
                Field<Button>(form, "btnReturn").PerformClick();
            }
            form.Close();
            Assert.Contains("'BANDAGE' is already returned..!!", popups.Messages);
            // isnull makes lines never returned read 0.
            DataTable lines = DB.Query("select isnull(ReturnStatus,0) as ReturnStatus from POS_PosDetail order by RecordID");
            Assert.Equal("0", lines.Rows[0]["ReturnStatus"].ToString());
            Assert.Equal("1", lines.Rows[1]["ReturnStatus"].ToString());
            DataTable refund = DB.Query("select PaymentType, Amount, BatchDesc from pos_payment where IsReturned = 1");
            Assert.Equal(1, refund.Rows.Count);
            Assert.Equal("CASH", refund.Rows[0]["PaymentType"].ToString());
            Assert.Equal(4.00m, Convert.ToDecimal(refund.Rows[0]["Amount"]));
            // The refund's BatchDesc links it to the ledger row that debits the drawer.
            DataTable ledger = DB.Query("select Debit from POS_CashLedger where BatchDesc = @p0", refund.Rows[0]["BatchDesc"]);
            Assert.Equal(4.00m, Convert.ToDecimal(ledger.Rows[0]["Debit"]));
        }

        // Picks a tender of the payment screen, as a click on its row does.
        private static void PickTender(POS_Payment pay, string type)
        {
            DataGridView grid = Field<DataGridView>(pay, "dgvDisplayPrint1");
            // The handler is called directly for the row whose type matches, as a click on it
            // would do.
            foreach (DataGridViewRow row in grid.Rows)
                if (row.Cells["type"].Value.ToString() == type)
                    Call(pay, "dgvRecords_CellClick", grid, new DataGridViewCellEventArgs(0, row.Index));
        }

        // Answers the payment screen with the card at the terminal.
        private static bool PayByCard(Form f)
        {
            // Claims only POS_Payment and chooses the card tender, then OK, after the popup has
            // shown.
            if (!(f is POS_Payment)) return false;
            POS_Payment pay = (POS_Payment)f;
            pay.BeginInvoke((MethodInvoker)(() =>
            {
                PickTender(pay, "Credit Card");
                Field<Button>(pay, "btnCCOk").PerformClick();
            }));
            return true;
        }

        [Fact]
        public void APaxCardBillIsVoidedAtTheTerminal()
        {
            // PaymentGatway "2" together with this PCChargeUser row, keyed on the same disk ID and
            // computer name, points the card payment at the terminal over TCP.
            GlobalVariables.PaymentGatway = "2";
            GlobalVariables.harddiskid = "HD-POS-1";
            GlobalVariables.EsignImagePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DrateFenEsign");
            DB.Query("insert into PCChargeUser (harddiskid, ComputerName, ProcessorType, PaxCommType, PaxTimeOut, PaxDestIP, PaxDestPort) values (@p0, @p1, 2, 'TCP', '60000', '127.0.0.1', '10009')",
                GlobalVariables.harddiskid, GlobalVariables.ComputerName);
            // A bill paid by card at the terminal.
            POSParent parent = new POSParent { AmountToCollect = 6.50m, SubTotal = 6.50m, CreatedBy = 1, ModifiedBy = 1 };
            // One 6.50 line, so the whole bill is paid and later voided by card.
            parent.PosChilds = new[] { new POSChild { RxID = "OTC9", OTCRecordID = "0", Description = "BANDAGE", Qty = 1, UnitPrice = 6.50m, TotalAmount = 6.50m } };
            POS_Payment sale = new POS_Payment { obj_Parent = parent };
            using (new ClosingPopups(null, PayByCard))
                ClsGeneral.BackGroundPopup(sale);
            // The sale's reference number is kept to match the void sent later.
            string saleRef = DB.Query("select RefNumber from pos_payment where POSID = @p0", sale.BillNumber).Rows[0][0].ToString();

            POSEdit form = new POSEdit();
            using (new ClosingPopups(form, PayByCard))
            {
                form.Show();
                Field<TextBox>(form, "txtBillNo").Text = sale.BillNumber;
                Field<Button>(form, "btnSearch").PerformClick();
                // Void is answered with the card again, through the same predicate.
                Field<Button>(form, "btnVoid").PerformClick();
            }
            form.Close();
            // The last tab-separated line of the terminal log is the void request; fields 2, 6, 10
            // and 12 are checked.
            string[] last = System.IO.File.ReadAllLines(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "POSLinkTerminal.txt")).Last().Split('\t');
            Assert.Equal("VOID", last[2]);
            Assert.Equal("000000", last[6]);
            Assert.Equal("1", last[10]);
            // The void carries the original sale's reference.
            Assert.Equal(saleRef, last[12]);
            Assert.Equal("1", DB.Query("select ReturnStatus from POS_PosDetail where POSID = @p0", sale.BillNumber).Rows[0][0].ToString());
            // A CCReturned payment row records the voided card amount.
            Assert.Equal(1, DB.Query("select * from pos_payment where POSID = @p0 and PaymentType = 'CCReturned'", sale.BillNumber).Rows.Count);
        }
    }
}
