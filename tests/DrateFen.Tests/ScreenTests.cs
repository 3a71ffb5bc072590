/*
 * Drives the POS's search screens and popups the way a user would and checks what they leave
 * behind: screen values, saved database rows, or the texts of message boxes that were closed.
 * Answering is the shared path. It records which windows are already open, runs the action under
 * ClosingPopups, and passes each new window to the test's answer delegate on that window's own
 * message loop. The constructor gives every test a fresh database and a fixed set of global
 * settings. Item, Rx, Bill and ReportGrid seed the rows and grids the tests read, and the
 * statically imported Field and Call reach private controls and handlers by name.
 */
using System;
using System.Collections.Generic;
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
    // The search screens and popups of the POS, each opened as its caller opens it and answered
    // as a user would: a timer acts on the modal window once it shows.
    public class ScreenTests
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so this runs before every test. The globals
        /// are static and outlive a test, which is why tests that set SelectPatient or
        /// PatientCounsellingWarning reset them in a finally block: this constructor does not touch
        /// those two.
        /// </summary>
        public ScreenTests()
        {
            // Every test starts from an empty schema, so the ids it asserts come only from the
            // rows it inserts itself.
            FreshDatabase.Create();
            GlobalVariables.ComputerName = "POS-1";
            GlobalVariables.UserRID = "1";
            GlobalVariables.Rph = "JS";
            GlobalVariables.StoreID = "";
            GlobalVariables.SiteID = "";
            GlobalVariables.PaymentGatway = "0";
            GlobalVariables.RegularRecPrintNo = "";
            GlobalVariables.POSPrinter = "";
        }

        // Runs the action; each window it opens, other than the given ones, goes to answer (once),
        // and the texts of the program's message boxes, which are closed, are returned.
        private static List<string> Answering(Action action, Action<Form> answer, params Form[] owners)
        {
            // Windows already open (left by other tests too) are not the action's.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            // The predicate returns true for a window it has dealt with, either by leaving it
            // alone or by queuing the answer. It returns false for BelmeRixOkPopup, leaving that
            // window to ClosingPopups, whose closed message texts are what Messages returns.
            using (ClosingPopups popups = new ClosingPopups(null, f =>
            {
                // The test's own forms and windows that were open beforehand are skipped, so an
                // answer never lands on the screen that started the action.
                if (owners.Contains(f) || before.Contains(f)) return true;
                if (f is BelmeRixOkPopup) return false;
                // Answered after the tick, so the timer goes on answering the windows the answer
                // itself opens.
                f.BeginInvoke((MethodInvoker)(() => answer(f)));
                return true;
            }))
            {
                // The action usually blocks in a modal ShowDialog until the answer closes the
                // window, so Messages is read only after every popup it raised has gone.
                action();
                return popups.Messages;
            }
        }

        // A key typed into a text box, as the keyboard raises it.
        private static void Type(Control box, char key)
        {
            // Control.OnKeyPress is protected, so it is called through reflection. It raises the
            // KeyPress handlers only and does not change the box's Text, which is why the tests
            // set Text first and then send the key.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs(key) });
        }

        private static void Item(string name, string upc, decimal price)
        {
            // @p1 fills both UPC and BarCode. Every item gets zero tax, ten in hand, active, and
            // MethCheck 0.
            DB.Query("insert into POS_OneClickItem (ItemName, UPC, BarCode, Manufacturer, Price, Tax, Qty_In_Hand, Is_Active, MethCheck) values (@p0, @p1, @p1, @p2, @p3, 0, 10, 1, 0)", name, upc, "ACME", price);
        }

        [Fact]
        public void OtcSearchFindsAnItemByItsUpc()
        {
            // Two items are inserted so the search has to pick between them. The aspirin row goes
            // in second, and its id is the one expected below.
            Item("VITAMIN C 500MG", "012345678905", 6.99m);
            Item("ASPIRIN 81MG", "036000291452", 4.49m);

            // As RxPOSForm.button1_Click opens it.
            OTCSearch search = new OTCSearch();
            ClsGeneral.FormSetting(search);
            List<string> messages = Answering(() => ClsGeneral.BackGroundPopup(search), f =>
            {
                OTCSearch open = (OTCSearch)f;
                // The UPC is typed with dashes while the stored one has none, so the search has to
                // match it regardless of the separators.
                Field<TextBox>(open, "txtItemSku").Text = "0360-0029-1452";
                Field<Button>(open, "btn_______search").PerformClick();
            });

            Assert.Empty(messages);
            // DrugID is the id of the matched row, and IsAddNew false shows that an existing item
            // was chosen, not a new one asked for.
            Assert.Equal("2", search.DrugID);
            Assert.False(search.IsAddNew);
        }

        private static DataGridView Lines(RxPOSForm pos)
        {
            return Field<DataGridView>(pos, "dgvRecords");
        }

        [Fact]
        public void AnItemTypedByNameInThePosItemBoxIsRungUpAndPickedAgainFromTheRecentSearches()
        {
            Item("VITAMIN C 500MG", "012345678905", 6.99m);
            Item("VITAMIN D3 1000IU", "012345678912", 8.49m);
            Item("ASPIRIN 81MG", "036000291452", 4.49m);

            using (RxPOSForm pos = new RxPOSForm())
            {
                pos.Show();
                // The barcode box is checked before typing, and the Barcode column of the results
                // is asserted hidden with it on.
                Field<CheckBox>(pos, "chkBarcode").Checked = true;
                SearchCombo box = Field<SearchCombo>(pos, "txtItem");
                // Typed a letter at a time: each change from two letters on searches again.
                foreach (char letter in "VITAMIN D") box.TextBox1.Text += letter;

                DataGridView results = box.SetCtr;
                Assert.True(results.Visible);
                Assert.Equal(1, results.Rows.Count);
                Assert.Equal("VITAMIN D3 1000IU", results.Rows[0].Cells["Itemname"].Value.ToString());
                Assert.Equal("PSE", results.Columns["Methcheck"].HeaderText);
                Assert.False(results.Columns["Barcode"].Visible);

                // Enter picks the listed row into the box, and the search button then rings it up
                // as the first line of the sale.
                Type(box.TextBox1, '\r');
                Field<Button>(pos, "btn__Search").PerformClick();
                Assert.Equal("VITAMIN D3 1000IU", Lines(pos).Rows[0].Cells["Description"].Value.ToString());

                string listed = null;
                Answering(() => Field<Button>(pos, "btnPatientRecentSearch__________________").PerformClick(), f =>
                {
                    DataGridView grid = Field<DataGridView>(f, "dgvSearchFamMember");
                    listed = grid.Rows[0].Cells["ItemName"].Value + " by " + grid.Rows[0].Cells["SearchBy"].Value;
                    // Double-clicking row 0 of the recent-search grid puts that item back into the
                    // sale, so it is added as a second line, not merged with the first.
                    Call(f, "dgvSearchFamMember_CellDoubleClick", grid, new DataGridViewCellEventArgs(2, 0));
                }, pos);

                // The text after "by" is read from the grid's SearchBy column, which names who ran
                // the search.
                Assert.Equal("VITAMIN D3 1000IU by Admin", listed);
                Assert.Equal(2, Lines(pos).Rows.Count);
                Assert.Equal("VITAMIN D3 1000IU", Lines(pos).Rows[1].Cells["Description"].Value.ToString());
            }
        }

        [Fact]
        public void APatientFoundByNameIsPickedForACashSale()
        {
            Item("ASPIRIN 81MG", "036000291452", 4.49m);
            // The two DOE patients share a last name, and only the second patient row has a first
            // name starting with JA, so the partial name below must narrow the list to that one.
            DB.Query("insert into RX_Patient (LName, FName, PName, DOB, Phone, status) values ('SMITH', 'ANNA', 'SMITH, ANNA', '1980-02-03', '5185550111', 1)");
            DB.Query("insert into RX_Patient (LName, FName, PName, DOB, Phone, status) values ('DOE', 'JANE', 'DOE, JANE', '1975-06-07', '5185550122', 1)");
            DB.Query("insert into RX_Patient (LName, FName, PName, DOB, Phone, status) values ('DOE', 'JOHN', 'DOE, JOHN', '1972-01-01', '5185550133', 1)");
            // Per the comment below, with this setting on the cash sale asks for a patient before
            // saving, and the finally block turns it off again for later tests.
            GlobalVariables.SelectPatient = "1";
            string[] shown = null;
            try
            {
                using (RxPOSForm pos = new RxPOSForm())
                {
                    pos.Show();
                    pos.txtItemSku.Text = "036000291452";
                    Field<Button>(pos, "btn__Search").PerformClick();
                    // Exact cash: the sale asks for the patient before the bill is saved.
                    Answering(() => Field<Button>(pos, "button2").PerformClick(), f =>
                    {
                        // Every window other than the patient picker is closed unanswered, so a
                        // receipt or prompt cannot hold up the sale.
                        if (!(f is SelectPatient))
                        {
                            f.Close();
                            return;
                        }
                        SearchCombo box = Field<SearchCombo>(f, "txtPatienName");
                        box.TextBox1.Text = "DOE, JA";
                        shown = box.SetCtr.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PName"].Value.ToString()).ToArray();
                        // Enter picks the listed patient. The bill row asserted afterwards still
                        // carries that patient even though Cancel is clicked next.
                        Type(box.TextBox1, '\r');
                        Field<Button>(f, "btn________Cancel").PerformClick();
                    }, pos);
                }
            }
            finally
            {
                GlobalVariables.SelectPatient = "";
            }

            Assert.Equal(new[] { "DOE, JANE" }, shown);
            DataTable bill = DB.Query("select PatientID, AmountToCollect from POS_Pos");
            // The patient picked is the second patient row inserted, hence id 2. The amount is the
            // one item's price, since items are inserted with zero tax.
            Assert.Equal("2", bill.Rows[0]["PatientID"].ToString());
            Assert.Equal(4.49m, Convert.ToDecimal(bill.Rows[0]["AmountToCollect"]));
        }

        private static POSParent Bill(decimal amount, string description)
        {
            // A one-line bill whose subtotal, amount to collect and line total are all the given
            // amount, so a single tender of that amount settles it.
            POSParent parent = new POSParent { SubTotal = amount, AmountToCollect = amount, CreatedBy = 1, ModifiedBy = 1 };
            parent.PosChilds = new[] { new POSChild { RxID = "OTC1", OTCRecordID = "0", Description = description, Qty = 1, UnitPrice = amount, TotalAmount = amount, CreatedBy = 1, ModifiedBy = 1 } };
            return parent;
        }

        [Fact]
        public void ANoteAddedWhenTheBillIsSavedIsPrintedOnItsReceipt()
        {
            POS_Payment payment = new POS_Payment();
            payment.obj_Parent = Bill(9.75m, "HAND CREAM");
            List<string> messages = Answering(() =>
            {
                // The form is shown inside the action so that any window it opens while loading is
                // also routed to the answer.
                payment.Show();
                DataGridView tenders = Field<DataGridView>(payment, "dgvDisplayPrint1");
                DataGridViewRow cheque = tenders.Rows.Cast<DataGridViewRow>().First(r => r.Cells["type"].Value.ToString() == "Cheque");
                // A cell click on the tender grid's cheque row is what exposes the cheque fields
                // that are filled in next.
                Call(payment, "dgvRecords_CellClick", tenders, new DataGridViewCellEventArgs(0, cheque.Index));
                // The cheque covers the whole 9.75 bill, so OK completes the payment and the notes
                // popup follows.
                payment.txtCheckAmount.Text = "9.75";
                payment.txtCheckNo.Text = "321";
                Field<Button>(payment, "btnChkOK").PerformClick();
            }, f =>
            {
                if (f is AddNotesInPosBill)
                {
                    AddNotesInPosBill notes = (AddNotesInPosBill)f;
                    notes.txt______Msg.Text = "Deliver to the back door";
                    notes.btnOk.PerformClick();
                }
                else
                {
                    f.Close();
                }
            }, payment);

            Assert.Contains("Notes Added in pos bill successfully.", messages);
            // A new POS_Payment reads the saved bill back by the number the paying form kept, so
            // the receipt is built from stored data.
            string receipt = new POS_Payment().GetBill(payment.BillNumber, "SALES", "", false);
            Assert.Contains("DELIVER TO THE BACK DOOR", receipt);
            // The note appears upper-cased and after the item's line, so it is printed below the
            // bill lines, not in the header.
            Assert.True(receipt.IndexOf("DELIVER TO THE BACK DOOR") > receipt.IndexOf("HAND CREAM"));
        }

        [Fact]
        public void AnEmptyNoteIsRefusedAndTheBillKeepsNone()
        {
            string billNumber = "0";
            POSParent bill = Bill(3m, "GUM");
            // The bill is saved directly, without the payment screen. The ref argument returns the
            // record number the notes popup is pointed at.
            Assert.True(bill.InsertPos(bill, ref billNumber, "CASH", 0, "POS-1", false));

            AddNotesInPosBill notes = new AddNotesInPosBill();
            notes.PosBillNo = billNumber;
            List<string> messages = Answering(() => ClsGeneral.BackGroundPopup(notes), f =>
            {
                AddNotesInPosBill open = (AddNotesInPosBill)f;
                // A note of spaces only is used to show that blank text is rejected, not just
                // empty text.
                open.txt______Msg.Text = "   ";
                Call(open, "btnOk_Click", open.btnOk, EventArgs.Empty);
                // The refusal leaves the popup open, so it is closed here to let BackGroundPopup
                // return.
                open.Close();
            });

            Assert.Equal(new[] { "Invalid Notes." }, messages);
            // isnull folds a null column and an empty note into the same empty string, so either
            // counts as no note.
            Assert.Equal("", DB.Query("select isnull(NotesInReceipt,'') from POS_Pos where RecordID = @p0", billNumber).Rows[0][0].ToString());
        }

        // Rx# 1007 of DOE, JANE, filled and waiting for pickup, cash price 12.50.
        private static void Rx(string remark)
        {
            // The Rx row below refers to patient 1 and drug 1, which in the fresh database are the
            // rows inserted here.
            DB.Query("insert into RX_Patient (LName, FName, PName, Remark, status) values ('DOE', 'JANE', 'DOE, JANE', @p0, 1)", remark);
            DB.Query("insert into RX_Drug (Drug_Name, Tax) values ('AMOXICILLIN 500MG', 0)");
            DB.Query("insert into RX_Process (RxPrintID, rxSearchid, PatientID, DrugID, InsurancePlanID, Qty, Total, Copay, RxStatus, Dispense_Status) values (1007, '100700', 1, 1, 0, 30, 12.50, 0, 3, 2)");
        }

        [Fact]
        public void ThePatientsRemarkIsShownWhenTheirRxIsRungUp()
        {
            Rx("Allergic to penicillin ");
            string name = null, text = null;
            using (RxPOSForm pos = new RxPOSForm())
            {
                pos.Show();
                // Typed with a dash, while the Rx's stored search id has none.
                pos.txtItemSku.Text = "1007-00";
                Answering(() => Field<Button>(pos, "btn__Search").PerformClick(), f =>
                {
                    name = Field<Label>(f, "lblName").Text;
                    // The remark is read from a TextBox despite its name. The assertion expects
                    // the stored "Allergic to penicillin " upper-cased and with its trailing space
                    // gone.
                    text = Field<TextBox>(f, "lblRemark").Text;
                    f.Close();
                }, pos);
                // Closing the remark popup does not stop the sale: the Rx is still rung up as one
                // line.
                Assert.Equal(1, Lines(pos).Rows.Count);
            }

            Assert.Equal("DOE, JANE", name);
            Assert.Equal("ALLERGIC TO PENICILLIN", text);
        }

        [Fact]
        public void CounsellingAcceptedAtAnRxSaleIsRecordedOnTheRx()
        {
            Rx("");
            // Turning this on makes the cash sale raise the counselling popup, and the finally
            // block turns it off again.
            GlobalVariables.PatientCounsellingWarning = "1";
            try
            {
                using (RxPOSForm pos = new RxPOSForm())
                {
                    pos.Show();
                    pos.txtItemSku.Text = "1007-00";
                    Field<Button>(pos, "btn__Search").PerformClick();
                    Answering(() => Field<Button>(pos, "button2").PerformClick(), f =>
                    {
                        if (f is PatientCounsellingPopup) ((PatientCounsellingPopup)f).btnYes.PerformClick();
                        else f.Close();
                    }, pos);
                }
            }
            finally
            {
                GlobalVariables.PatientCounsellingWarning = "";
            }

            // Yes in the popup sets the PatientCounseling flag on the Rx row itself.
            Assert.True(Convert.ToBoolean(DB.Query("select PatientCounseling from RX_Process").Rows[0][0]));
        }

        // A grid of the returned-bill report's columns, as the report screens hand it over.
        private static DataGridView ReportGrid(Form host)
        {
            DataGridView grid = new DataGridView();
            // The grid is put on a form so that it is part of a shown window like the report's
            // grid.
            host.Controls.Add(grid);
            DataTable table = new DataTable();
            foreach (string column in new[] { "SNo", "Description", "BillNo", "BillDate", "Bill Amt", "Returned Date" }) table.Columns.Add(column);
            // One row is enough, since the popup works from the columns, not the data.
            table.Rows.Add("1", "LOTION", "7", "03/15/2024", "10.70", "03/16/2024");
            grid.DataSource = table;
            return grid;
        }

        [Fact]
        public void PrintColumnsArePickedByTheirSerialNumbers()
        {
            using (Form report = new Form())
            {
                DataGridView grid = ReportGrid(report);
                report.Show();

                // As ReturnedRxReport.btnPrint_Click opens it.
                PrintSelectPopup pick = new PrintSelectPopup();
                pick.originalGRDView = grid;
                ClsGeneral.MDIFormSetting(pick);
                // With a limit of eight and a grid of six columns, any selection of this grid
                // fits.
                pick.maxcolallowed = 8;
                Answering(() => ClsGeneral.BackGroundPopup(pick), f =>
                {
                    PrintSelectPopup open = (PrintSelectPopup)f;
                    // Serial numbers count the grid's columns from 1: 2 is Description, 3 is
                    // BillNo and 5 is Bill Amt, giving the joined string asserted below.
                    open.txtSNo.Text = "2,3,5";
                    Type(open.txtSNo, '\r');
                    Field<Button>(open, "btnOk").PerformClick();
                });

                Assert.Equal("Description,BillNo,Bill Amt", pick.selectedcolumns);
            }
        }

        [Fact]
        public void MoreColumnsThanThePrintAllowsAreRefused()
        {
            using (Form report = new Form())
            {
                DataGridView grid = ReportGrid(report);
                report.Show();

                // As POS_BatchReport.btnPrint_Click opens it: five columns at most.
                PrintSelectPopup pick = new PrintSelectPopup();
                pick.originalGRDView = grid;
                ClsGeneral.MDIFormSetting(pick);
                // Five is one less than the grid's six columns, so selecting every column goes
                // over the limit.
                pick.maxcolallowed = 5;
                bool stayedOpen = false;
                List<string> messages = Answering(() => ClsGeneral.BackGroundPopup(pick), f =>
                {
                    PrintSelectPopup open = (PrintSelectPopup)f;
                    open.txtSNo.Text = "1,2,3,4,5,6";
                    Type(open.txtSNo, '\r');
                    Field<Button>(open, "btnOk").PerformClick();
                    // Read before Cancel is clicked, this shows that the refused OK kept the popup
                    // open.
                    stayedOpen = open.Visible;
                    Field<Button>(open, "btnCancel").PerformClick();
                });

                Assert.Equal(new[] { "Only 5 Columns are allowed to print" }, messages);
                Assert.True(stayedOpen);
                // After the refusal and Cancel, no selection is kept.
                Assert.Equal("", pick.selectedcolumns);
            }
        }

        [Fact]
        public void TheLetterOTypedInTheNoteLeavesThePopupOpen()
        {
            AddNotesInPosBill notes = new AddNotesInPosBill();
            notes.PosBillNo = "1";
            bool stayedOpen = false;
            Answering(() => ClsGeneral.BackGroundPopup(notes), f =>
            {
                AddNotesInPosBill open = (AddNotesInPosBill)f;
                open.txt______Msg.Focus();
                // The key-down of O as the message loop hands it over.
                Message key = Message.Create(open.txt______Msg.Handle, 0x100, (IntPtr)Keys.O, IntPtr.Zero);
                open.txt______Msg.PreProcessMessage(ref key);
                // Visible is read right after the key so that any close the key triggered would
                // already show.
                stayedOpen = open.Visible;
                open.Close();
            });

            Assert.True(stayedOpen);
        }

        [Fact]
        public void TheNursingHomeReportSearchedForOneHomeListsItsPatientsCopays()
        {
            // The first home's copay limit is 50.40, and the Rx inserted below with 50.20 falls
            // under it by 20 cents.
            DB.Query("insert into RX_NursingHome (Nursing_HomeName, Phone, HighCopayTrackLimit) values ('GREEN ACRES', '5185550199', 50.40)");
            DB.Query("insert into RX_NursingHome (Nursing_HomeName, Phone, HighCopayTrackLimit) values ('BLUE HILLS', '5185550198', 20)");
            DB.Query("insert into RX_Patient (PName, NursingID) values ('DOE, JANE', 1)");
            DB.Query("insert into RX_Patient (PName, NursingID) values ('ROE, RICK', 2)");
            DB.Query("insert into RX_Drug (Drug_Name) values ('AMOXICILLIN 500MG')");
            DB.Query("insert into RX_InsurancePlan (PlanName) values ('MEDICAID')");
            DateTime day = new DateTime(2024, 3, 15);
            // Rx 101 has a copay of 60, over the limit of its patient's home. Rx 102 belongs to
            // the other home's patient, so a search for one home leaves it out.
            DB.Query("insert into RX_Process (RxPrintID, PatientID, DrugID, InsurancePlanID, Fill_Date, Total, RxTotal, Copay, ApprovedByIns, RxStatus, status) values (101, 1, 1, 1, @p0, 65, 65, 60, 20, 1, 1)", day);
            DB.Query("insert into RX_Process (RxPrintID, PatientID, DrugID, InsurancePlanID, Fill_Date, Total, RxTotal, Copay, ApprovedByIns, RxStatus, status) values (102, 2, 1, 1, @p0, 35, 35, 30, 20, 1, 1)", day);
            // Under the limit by its cents.
            DB.Query("insert into RX_Process (RxPrintID, PatientID, DrugID, InsurancePlanID, Fill_Date, Total, RxTotal, Copay, ApprovedByIns, RxStatus, status) values (103, 1, 1, 1, @p0, 50.20, 50.20, 50.20, 0, 1, 1)", day);

            using (DrateFen.POS.POSReports.NursingHomeReport form = new DrateFen.POS.POSReports.NursingHomeReport())
            {
                form.Show();
                // The range runs from the day before the fill date to the day after, so all three
                // Rxs fall inside it and only the home and the limit decide what is listed.
                Field<DateTimePicker>(form, "dtpFrom").Value = day.AddDays(-1);
                Field<DateTimePicker>(form, "dtpTo").Value = day.AddDays(1);
                ComboBox homes = Field<ComboBox>(form, "cmbNursingList");
                homes.Text = "GREEN ACRES";
                // The handler is called directly with a null sender, so it must not depend on
                // which control raised it.
                Call(form, "btnSearch_Click", null, EventArgs.Empty);

                DataGridView grid = Field<DataGridView>(form, "grvDrugHistry");
                string[] rows = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PatientName"].Value + " " + r.Cells["PayAmt"].Value).ToArray();
                // The first row is a heading for the home with an empty amount, which leaves a
                // trailing space in the joined text. Then comes the one Rx over the limit, 60. The
                // 50.20 Rx does not appear.
                Assert.Equal(new[] { "LTC : GREEN ACRES ", "DOE, JANE 60" }, rows);
            }
        }

        [Fact]
        public void AWarningIsAnsweredYesWithTheYKey()
        {
            DialogResult answer = DialogResult.None;
            Answering(() => answer = Validation.v.MsgBoxWarningYesNo("Delete this payment?"), f =>
            {
                // The message box is answered with the Y key as a key-down sent to its own handle,
                // not with a button click.
                Message key = Message.Create(f.Handle, 0x100, (IntPtr)Keys.Y, IntPtr.Zero);
                f.PreProcessMessage(ref key);
            });

            // The Y key closes the box with Yes, and MsgBoxWarningYesNo returns that result.
            Assert.Equal(DialogResult.Yes, answer);
        }
    }
}
