/*
 * Drives the POS screen through its own controls, the way a cashier would. OpenPos seeds a fresh
 * database and shows RxPOSForm. Each test then scans codes or presses keys and checks the grid,
 * the pay label and the rows written. Popups are handled by a ClosingPopups whose predicate
 * decides which forms it answers, and Answer builds such a predicate for a line popup. Controls
 * are reached by their field names through Field. Grid clicks call DataGridView's protected
 * handlers by reflection, so the form's own CellClick code runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrateFen.BLL;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    public class PosScreenTests
    {
        // The POS screen as the shell opens it, for the seeded user, with two items on file.
        private static RxPOSForm OpenPos()
        {
            // The database is recreated first because the tests expect the first rows inserted to
            // get record ID 1: OTCRecordID "1" is ASPIRIN and Rxid "1" is Rx 1007.
            FreshDatabase.Create();
            // These are shared statics that other tests also set, so they are set here before the
            // form is created.
            GlobalVariables.UserRID = "1";
            GlobalVariables.ComputerName = "TILL1";
            // ASPIRIN is found only by its BarCode and BANDAGE only by its UPC, so scanning "0001"
            // and "0002" covers both columns. ASPIRIN is taxed 8 % and BANDAGE is not taxed.
            DB.Query("insert into POS_OneClickItem(ItemName,BarCode,UPC,Price,Tax,Is_active,IsDispalyOnPOS,Qty_In_Hand) values('ASPIRIN 100','0001','',2.50,8,1,1,10)");
            DB.Query("insert into POS_OneClickItem(ItemName,BarCode,UPC,Price,Tax,Is_active,IsDispalyOnPOS,Qty_In_Hand) values('BANDAGE','','0002',4.00,0,1,1,10)");
            // A department key taxed 5 %, and a category its lines can take.
            DB.Query("insert into POS_Department(Dept_Name,Tax,Active) values('GROCERY',5,1)");
            // SNACKS is the only category on file, so every department line in these tests is
            // described "GROCERY - SNACKS".
            DB.Query("insert into POS_OneClickCategoryMaster(CategoryName,Active) values('SNACKS',1)");
            // Rx# 1007, filled and waiting for pickup (status 3), cash price 12.50, drug taxed 0 %.
            DB.Query("insert into RX_Patient(LName,FName,PName,status) values('DOE','JANE','DOE, JANE',1)");
            // The patient and drug rows get ID 1, which is the PatientID and DrugID the RX_Process
            // row below points to.
            DB.Query("insert into RX_Drug(Drug_Name,Tax) values('AMOXICILLIN 500MG',0)");
            // InsurancePlanID 0 with Copay 0 makes this a cash Rx charged its Total of 12.50. The
            // tests reach this row by scanning "1007-00".
            DB.Query("insert into RX_Process(RxPrintID,rxSearchid,PatientID,DrugID,InsurancePlanID,Qty,Total,Copay,RxStatus,Dispense_Status) values(1007,'100700',1,1,0,30,12.50,0,3,2)");
            // The form is shown modeless, so the test keeps control and drives it; the caller
            // disposes it through using.
            RxPOSForm form = new RxPOSForm();
            form.Show();
            return form;
        }

        // Answers a line popup as the user does: types into its boxes, then presses its OK. The
        // backdrop behind it closes by itself once the popup does.
        private static Func<Form, bool> Answer<T>(Action<T> type) where T : Form
        {
            // The returned predicate is passed to ClosingPopups and is called for each form that
            // opens.
            return popup =>
            {
                T answered = popup as T;
                // A form of another type gets the same answer as the plain f => !f.Modal
                // predicate. So a modal form that is not a T returns false and is left for a
                // chained predicate, as line(f) || tax(f) does below.
                if (answered == null) return !popup.Modal;
                // The boxes are filled before the accept button is clicked, so OK reads the typed
                // values.
                type(answered);
                ((Button)answered.AcceptButton).PerformClick();
                // Returning true marks the popup as answered.
                return true;
            };
        }

        /// <summary>
        /// OnCellClick is protected, so it is invoked by reflection with the column found by name;
        /// the form's CellClick handler then runs as for a mouse click on that cell.
        /// </summary>
        private static void ClickCell(RxPOSForm form, int row, string column)
        {
            DataGridView grid = Field<DataGridView>(form, "dgvRecords");
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
        }

        private static string Cell(RxPOSForm form, int row, string column)
        {
            // Returns the cell's value as text, e.g. "$ 8.00" for an amount. A null value throws
            // here.
            return Field<DataGridView>(form, "dgvRecords").Rows[row].Cells[column].Value.ToString();
        }

        private static void Scan(RxPOSForm form, string code)
        {
            // Typing into the box and then clicking search is the same path a scanner entry takes.
            form.txtItemSku.Text = code;
            Field<Button>(form, "btn__Search").PerformClick();
        }

        [Fact]
        public void AnRxAndAnItemScannedAndPaidInExactCashAreSavedAsOneBill()
        {
            // Non-modal forms are claimed; with no payment popup answered, the sale must finish on
            // button2 alone.
            using (ClosingPopups popups = new ClosingPopups(null, f => !f.Modal))
            using (RxPOSForm form = OpenPos())
            {
                // The Rx number as printed on the label, and the item's barcode.
                Scan(form, "1007-00");
                Scan(form, "0001");
                // One line for Rx 1007 and one for ASPIRIN.
                Assert.Equal(2, Field<DataGridView>(form, "dgvRecords").Rows.Count);
                // 12.50, and 2.50 with 8 % tax.
                Assert.Equal("$ 15.20", Field<Label>(form, "lblPayAmount").Text);

                // button2 settles the bill in exact cash; no message may appear.
                Field<Button>(form, "button2").PerformClick();

                Assert.Empty(popups.Messages);
                DataTable bill = DB.Query("select RecordID, AmountToCollect, SalesTax, PaymentDesc from POS_Pos");
                Assert.Equal(1, bill.Rows.Count);
                Assert.Equal(15.20m, Convert.ToDecimal(bill.Rows[0]["AmountToCollect"]));
                // Only ASPIRIN is taxed, 8 % of 2.50 = 0.20, because the drug's Tax is 0; 12.50 +
                // 2.50 + 0.20 = 15.20.
                Assert.Equal(0.20m, Convert.ToDecimal(bill.Rows[0]["SalesTax"]));
                Assert.Equal("CASH", bill.Rows[0]["PaymentDesc"].ToString());
                string billNo = bill.Rows[0]["RecordID"].ToString();
                // Ordering by RecordID keeps scan order, so the Rx line comes first.
                DataTable lines = DB.Query("select Rxid, OTCRecordID, Qty, TotalAmount from POS_PosDetail where POSID=@p0 order by RecordID", billNo);
                Assert.Equal(2, lines.Rows.Count);
                Assert.Equal("1", lines.Rows[0]["Rxid"].ToString());
                Assert.Equal(12.50m, Convert.ToDecimal(lines.Rows[0]["TotalAmount"]));
                Assert.Equal("1", lines.Rows[1]["OTCRecordID"].ToString());
                // The item line's total includes its tax: 2.50 + 0.20 = 2.70.
                Assert.Equal(2.70m, Convert.ToDecimal(lines.Rows[1]["TotalAmount"]));
                DataTable paid = DB.Query("select Amount from pos_payment where POSID=@p0 and PaymentType='CASH'", billNo);
                // The whole 15.20 is one CASH payment under this bill.
                Assert.Equal(15.20m, Convert.ToDecimal(paid.Rows[0]["Amount"]));
                // The Rx is marked paid under this bill, and the screen is cleared for the next sale.
                Assert.Equal("BillNo:" + billNo, DB.Query("select PaymentDesc from RX_Process").Rows[0][0].ToString());
                Assert.Equal(0, Field<DataGridView>(form, "dgvRecords").Rows.Count);
            }
        }

        [Fact]
        public void AnInsuredRxIsChargedItsCopayAndThePatientsRxStillInWorkflowAreShown()
        {
            using (ClosingPopups popups = new ClosingPopups(null, f => !f.Modal))
            using (RxPOSForm form = OpenPos())
            {
                // The workflow warning is switched on only around the scan and cleared straight
                // after, because the global is shared.
                GlobalVariables.RxStuckWorkFlowWarning = "1";
                // Status 2 is named 'Data Entry', the name that appears in the message.
                DB.Query("insert into mRxStatus(ID,Status) values(2,'Data Entry')");
                // Rx 1008 has InsurancePlanID 3, Total 40 and Copay 5, so the screen charges the
                // 5.00 copay, not the total.
                DB.Query("insert into RX_Process(RxPrintID,rxSearchid,PatientID,DrugID,InsurancePlanID,Qty,Total,Copay,RxStatus,Dispense_Status) values(1008,'100800',1,1,3,30,40,5,3,2)");
                // Rx 1002 of the same patient at RxStatus 2 is the one listed as pending.
                DB.Query("insert into RX_Process(RxPrintID,rxSearchid,PatientID,RxStatus) values(1002,'100200',1,2)");
                Scan(form, "1008-00");
                GlobalVariables.RxStuckWorkFlowWarning = "";

                Assert.Equal("$ 5.00", Field<Label>(form, "lblPayAmount").Text);
                // The message joins the patient's PName with each pending Rx's status name and
                // RxPrintID.
                Assert.Equal(new[] { "DOE, JANE has below RXs Pending in Workflow\r\nData Entry   :   1002" }, popups.Messages.ToArray());
            }
        }

        [Fact]
        public void AnUnknownCodeAddsNoLine()
        {
            using (ClosingPopups popups = new ClosingPopups(null, f => !f.Modal))
            using (RxPOSForm form = OpenPos())
            {
                // "12345" matches no BarCode, UPC or Rx, so no line is added and one message
                // appears.
                Scan(form, "12345");

                Assert.Equal(0, Field<DataGridView>(form, "dgvRecords").Rows.Count);
                Assert.Equal(new[] { "No Data found" }, popups.Messages.ToArray());
            }
        }

        [Fact]
        public void ADiscountOverTheCapStopsTheSale()
        {
            using (ClosingPopups popups = new ClosingPopups(null, f => !f.Modal))
            using (RxPOSForm form = OpenPos())
            {
                // This turns on the discount cap at 1, matching the "$ 1" in the message.
                DB.Query("update pos_othersetting set IsConsiderDisc=1, DiscountAllowed=1");
                // BANDAGE is 4.00 and untaxed, so 50 % off leaves 2.00.
                Scan(form, "0002");
                // Half off the bill: a 2.00 discount.
                Field<HLSCustomControl.NumCtrl>(form, "txtDisUpdate").textBox1.Text = "50";
                Field<Button>(form, "btnDisAdd").PerformClick();
                Assert.Equal("$ 2.00", Field<Label>(form, "lblPayAmount").Text);

                // The cap is checked when paying, not when the discount is added: a 2.00 discount
                // exceeds 1, so no POS_Pos row is written.
                Field<Button>(form, "button2").PerformClick();

                Assert.Equal(0, DB.Query("select RecordID from POS_Pos").Rows.Count);
                Assert.Equal(new[] { "Discount not allowed more than $ 1" }, popups.Messages.ToArray());
            }
        }
    
        [Fact]
        public void ADepartmentKeyAddsALineTaxedAtTheDepartmentsRate()
        {
            // The department popup gets amount 4.00 and quantity 2 typed in.
            using (ClosingPopups popups = new ClosingPopups(null, Answer<POS_Category>(popup =>
            {
                popup.txtAmount.textBox1.Text = "4.00";
                popup.txtQty.textBox1.Text = "2";
            })))
            using (RxPOSForm form = OpenPos())
            {
                // __panel3 holds one button per department; Single holds because only GROCERY is
                // seeded.
                Button key = Field<Panel>(form, "__panel3").Controls.Cast<Button>().Single();
                Assert.Equal("GROCERY", key.Text);

                key.PerformClick();

                Assert.Empty(popups.Messages);
                Assert.Equal(1, Field<DataGridView>(form, "dgvRecords").Rows.Count);
                Assert.Equal("GROCERY - SNACKS", Cell(form, 0, "Description"));
                // 2 × 4.00 = 8.00; the department's 5 % gives 0.40, so the bill is 8.40.
                Assert.Equal("$ 8.00", Cell(form, 0, "Amount"));
                Assert.Equal("$ 0.40", Cell(form, 0, "Tax"));
                Assert.Equal("$ 8.40", Field<Label>(form, "lblPayAmount").Text);
            }
        }

        [Fact]
        public void QuantityDiscountAndTaxEditedOnLinesChangeTheTotals()
        {
            // One predicate serves the department popup both when a line is added and when it is
            // edited, told apart by FormMode.
            Func<Form, bool> line = Answer<POS_Category>(popup =>
            {
                if (popup.FormMode != "Edit")
                {
                    // On add only the amount is typed; quantity and discount are set later, on the
                    // edit.
                    popup.txtAmount.textBox1.Text = "4.00";
                    return;
                }
                popup.txtQty.textBox1.Text = "3";
                // The "%" type makes 10 a percentage, not a dollar amount.
                popup.txtDiscount.textBox1.Text = "10";
                ((ComboBox)popup.Controls["cmbDisType"]).SelectedItem = "%";
            });
            // Clicking a Tax cell opens POSTax, answered here with a 4 % rate.
            Func<Form, bool> tax = Answer<POSTax>(popup => ((HLSCustomControl.NumCtrl)popup.Controls["txtTax"]).textBox1.Text = "4");
            // line is asked first; tax sees only the modal forms that line leaves alone.
            using (ClosingPopups popups = new ClosingPopups(null, f => line(f) || tax(f)))
            using (RxPOSForm form = OpenPos())
            {
                // ASPIRIN becomes row 0, and the department key below adds row 1.
                Scan(form, "0001");
                Field<Panel>(form, "__panel3").Controls.Cast<Button>().Single().PerformClick();

                // The department line: three at 4.00 is 12.00, less 10 % is 10.80, and the
                // department's 5 % adds 0.54. It keeps its category.
                ClickCell(form, 1, "Qty");
                Assert.Equal("GROCERY - SNACKS", Cell(form, 1, "Description"));
                Assert.Equal("$ 1.20", Cell(form, 1, "Discount"));
                Assert.Equal("$ 0.54", Cell(form, 1, "Tax"));
                Assert.Equal("$ 11.34", Cell(form, 1, "Total"));

                // The item, three at 2.50 less 10 %, taxed 4 % instead of 8 %: 4 % of 6.75 adds
                // 0.27 and the discount stays 0.75. The item keeps the new rate.
                ClickCell(form, 0, "Qty");
                // The Tax click runs after the Qty edit, so the 4 % applies to the discounted
                // 6.75.
                ClickCell(form, 0, "Tax");
                Assert.Equal("$ 0.75", Cell(form, 0, "Discount"));
                Assert.Equal("$ 0.27", Cell(form, 0, "Tax"));
                // The new rate is written back to the item itself, not just to this line.
                Assert.Equal(4m, Convert.ToDecimal(DB.Query("select Tax from POS_OneClickItem where BarCode='0001'").Rows[0][0]));
                Assert.Equal("$ 18.36", Field<Label>(form, "lblPayAmount").Text);
                Assert.Empty(popups.Messages);
            }
        }

        [Fact]
        public void ASelectedLineIsDeleted()
        {
            using (ClosingPopups popups = new ClosingPopups(null, f => !f.Modal))
            using (RxPOSForm form = OpenPos())
            {
                Scan(form, "0001");
                Scan(form, "0002");

                // Clicking the Select cell of row 0 marks ASPIRIN for deletion.
                ClickCell(form, 0, "Select");
                Field<Button>(form, "btn__Delete").PerformClick();

                Assert.Equal(1, Field<DataGridView>(form, "dgvRecords").Rows.Count);
                Assert.Equal("BANDAGE", Cell(form, 0, "Description"));
                // Only BANDAGE's untaxed 4.00 is left.
                Assert.Equal("$ 4.00", Field<Label>(form, "lblPayAmount").Text);
                // The item is not marked FSA eligible, so no part of the bill may go on a health account.
                Assert.Equal("0", Field<TextBox>(form, "lblFSAEligible").Text);
                Assert.Empty(popups.Messages);
            }
        }

        [Fact]
        public void AHeldBillIsRecalledWithItsLines()
        {
            // On the OnHoldBill list the test double-clicks the first held bill to recall it; any
            // other form gets the f => !f.Modal answer.
            Func<Form, bool> pick = popup =>
            {
                DrateFen.POS.POSReports.OnHoldBill list = popup as DrateFen.POS.POSReports.OnHoldBill;
                if (list == null) return !popup.Modal;
                // Find searches nested containers too; Single requires exactly one grid of that
                // name.
                DataGridView held = (DataGridView)list.Controls.Find("dgvSearch", true).Single();
                // OnCellDoubleClick is protected, so it is invoked by reflection on the HoldBillNo
                // cell of row 0.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(held, new object[] { new DataGridViewCellEventArgs(held.Columns["HoldBillNo"].Index, 0) });
                return true;
            };
            using (ClosingPopups popups = new ClosingPopups(null, pick))
            using (RxPOSForm form = OpenPos())
            {
                Scan(form, "0001");
                Scan(form, "0002");

                // Holding the bill empties the grid and stores its two lines in
                // POS_PosOnHoldDetail.
                Field<Button>(form, "button1").PerformClick();
                Assert.Equal(0, Field<DataGridView>(form, "dgvRecords").Rows.Count);
                Assert.Equal(2, DB.Query("select RecordID from POS_PosOnHoldDetail").Rows.Count);

                // button5 opens the list of held bills, which pick answers.
                Field<Button>(form, "button5").PerformClick();

                // This is the only message raised across holding and recalling.
                Assert.Equal(new[] { "This Bill is on hold." }, popups.Messages.ToArray());
                Assert.Equal(2, Field<DataGridView>(form, "dgvRecords").Rows.Count);
                // 2.50 + 0.20 tax + 4.00 = 6.70, the same as before the hold.
                Assert.Equal("$ 6.70", Field<Label>(form, "lblPayAmount").Text);
                // Recalling removes the held lines from the table.
                Assert.Equal(0, DB.Query("select RecordID from POS_PosOnHoldDetail").Rows.Count);
            }
        }
    }
}
