/*
 * Runs cashier flows on the real screens, with a new database for each test. The flows use a till
 * with a seeded item and a schedule II Rx, the payment screen with a 20.00 bill, and the signature
 * popup. Each test fills globals, inserts rows and clicks the screens' private buttons through
 * FormMembers. ClosingPopups closes or answers the message boxes and prompts along the way. The
 * test then checks the rows written to the POS, payment and prescription tables or the files
 * produced. Some tests set changed globals back in a finally block; others leave them as set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using Esign;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    // Selling, paying and signing as the cashier does, on a fresh database.
    public class SaleFaultTests
    {
        // A till of the seeded user with an item (2.50) and Rx 100001 of DOE, JANE: 30 of a
        // schedule II drug on a plan, copay 25.50.
        private static RxPOSForm Till()
        {
            // On a new database the rows inserted below get ID 1, which is how the Rx row refers
            // to the patient and the drug.
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
            GlobalVariables.ComputerName = "TILL1";
            GlobalVariables.PaymentGatway = "0";
            GlobalVariables.RegularRecPrintNo = "";
            GlobalVariables.PatientCounsellingWarning = "0";
            // Barcode 0001 is what the sales scan: price 2.50, no tax, ten in hand.
            DB.Query("insert into POS_OneClickItem(ItemName,BarCode,UPC,Price,Tax,Is_active,IsDispalyOnPOS,Qty_In_Hand) values('ASPIRIN 100','0001','',2.50,0,1,1,10)");
            DB.Query("insert into RX_Patient(LName,FName,PName,status) values('DOE','JANE','DOE, JANE',1)");
            DB.Query("insert into RX_Drug(Drug_Name,Tax,Control_Class) values('OXYCODONE 5MG',0,'2')");
            // rxSearchid 100001 is the code scanned for the Rx: quantity 30, total 40.00, copay
            // 25.50.
            DB.Query("insert into RX_Process(RxPrintID,rxSearchid,PatientID,DrugID,InsurancePlanID,Qty,Total,Copay,RxStatus,Dispense_Status) values(1000,'100001',1,1,1,30,40.00,25.50,3,2)");
            RxPOSForm form = new RxPOSForm();
            // Shown because Button.PerformClick does nothing on a control that cannot be selected,
            // and hidden controls cannot be.
            form.Show();
            return form;
        }

        private static void Scan(RxPOSForm form, string code)
        {
            // The search button reads txtItemSku, so the code is set before the click.
            form.txtItemSku.Text = code;
            Field<Button>(form, "btn__Search").PerformClick();
        }

        // The item sold for Exact Cash; its receipt goes to the POS printer (none is set here).
        private static void QuickCashSale()
        {
            using (RxPOSForm pos = Till())
            using (new ClosingPopups(pos))
            {
                Scan(pos, "0001");
                // ClosingPopups(pos) closes every popup but the till itself, including any printer
                // message.
                Field<Button>(pos, "button2").PerformClick();
            }
        }

        [Fact]
        public void AQuickCashSaleIsInTheDailyBatch()
        {
            QuickCashSale();
            // The batch screen reads the sale back from the database; 2.50 is the one item's price
            // paid in cash.
            POS_BatchReport batch = new POS_BatchReport();
            using (new ClosingPopups(batch))
            {
                // Shown inside the closer so any popups raised on load are closed.
                batch.Show();
                Assert.Equal("2.50", Field<Label>(batch, "lblCash").Text);
                batch.Hide();
            }
        }

        [Fact]
        public void FlushMemoryOnExitReturnsAfterAQuickCashSale()
        {
            QuickCashSale();
            // Application.Exit holds (Mono's) list of forms while MDIPOS's FormClosing runs
            // FlushMemory; a form left to its finalizer takes that list too.
            System.Threading.Thread flush = new System.Threading.Thread(() => typeof(MDIPOS).Assembly.GetType("DrateFen.MemoryManagement").GetMethod("FlushMemory").Invoke(null, null));
            bool returned;
            // The test thread holds the lock on Application's private forms list while FlushMemory
            // runs on another thread, so FlushMemory passes only if it finishes in five seconds
            // without taking that list.
            lock (typeof(Application).GetField("forms", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null))
            {
                flush.Start();
                returned = flush.Join(5000);
            }
            // Once the lock is released the thread can finish, and this waits for it so it does
            // not outlive the test.
            flush.Join();
            Assert.True(returned);
        }

        [Fact]
        public void TenPercentOffTheBillTakesItFromTheRxCopay()
        {
            using (RxPOSForm pos = Till())
            using (new ClosingPopups(pos))
            {
                Scan(pos, "100001");
                // A discount of 10 takes 2.55 off the 25.50 copay, leaving 22.95.
                Field<HLSCustomControl.NumCtrl>(pos, "txtDisUpdate").textBox1.Text = "10";
                Field<Button>(pos, "btnDisAdd").PerformClick();
                Assert.Equal("$ 22.95", Field<Label>(pos, "lblPayAmount").Text);
            }
        }

        [Fact]
        public void ThePickupIdIsOnTheBillWithCounsellingOff()
        {
            // Takes only the pickup-ID prompt that the schedule II Rx raises; every other popup is
            // closed.
            Func<Form, bool> pickup = f =>
            {
                ControlledDrugWarning id = f as ControlledDrugWarning;
                if (id == null) return false;
                Field<TextBox>(id, "txtLname").Text = "ROE";
                Field<TextBox>(id, "txtPatientID").Text = "D1234567";
                // The form's AcceptButton runs its OK handler, which reads the two boxes just
                // filled.
                id.AcceptButton.PerformClick();
                return true;
            };
            using (RxPOSForm pos = Till())
            using (new ClosingPopups(pos, pickup))
            {
                Scan(pos, "100001");
                Field<Button>(pos, "button2").PerformClick();
            }
            // The sale wrote one bill row, and it holds the name and ID typed at the prompt.
            DataTable bill = DB.Query("select Pickingup_Lname, Pickingup_PatientID from POS_Pos");
            Assert.Equal("ROE", bill.Rows[0]["Pickingup_Lname"].ToString());
            Assert.Equal("D1234567", bill.Rows[0]["Pickingup_PatientID"].ToString());
        }

        [Fact]
        public void AQuickCashPseSaleIsReported()
        {
            using (RxPOSForm pos = Till())
            {
                // Set only for this test and cleared in the finally block below.
                GlobalVariables.StoreID = "1001";
                GlobalVariables.SiteID = "1";
                // Scanned as 0050, with MethCheck set to 1 and the grams, package and dosage
                // fields filled.
                DB.Query("insert into POS_OneClickItem(ItemName,BarCode,UPC,NDC,Price,Tax,Is_active,IsDispalyOnPOS,Qty_In_Hand,MethCheck,Grams,Pkg_Size,Size,DosagesType) values('NASAL DECONGESTANT','0050','30045048620','0045-0486-02',9.00,0,1,1,10,1,'2.4',1,24,'TAB')");
                List<string> said = new List<string>();
                string licence = MethCheckTests.NewLicence();
                try
                {
                    // Clerk answers the check's prompts with the new licence and records them in
                    // said; popups it does not take are closed and their messages kept.
                    using (ClosingPopups popups = new ClosingPopups(pos, f => MethCheckTests.Clerk(f, licence, said)))
                    {
                        Scan(pos, "0050");
                        Field<Button>(pos, "button2").PerformClick();
                        string trx = DB.Query("select pseTrxId from POS_Pos").Rows[0][0].ToString();
                        Assert.NotEqual("", trx);
                        // The two lines are joined by CRLF and end with the transaction ID stored
                        // on the bill.
                        Assert.Contains("Purchase Request Uploaded to Meth Check Server.\r\nPurchase Transaction ID : " + trx, popups.Messages);
                    }
                }
                finally
                {
                    GlobalVariables.StoreID = "";
                    GlobalVariables.SiteID = "";
                }
            }
        }

        // A bill of 20.00 on the payment screen, of the patient billing given.
        private static POS_Payment Payment(string billing = "0")
        {
            // One untaxed line of 20.00, so the amount to collect equals the subtotal.
            POSParent bill = new POSParent { SubTotal = 20m, AmountToCollect = 20m, CreatedBy = 1, ModifiedBy = 1 };
            bill.PosChilds = new[] { new POSChild { RxID = "OTC1", OTCRecordID = "0", Description = "SHAMPOO", Qty = 1, UnitPrice = 20m, TotalAmount = 20m, CreatedBy = 1, ModifiedBy = 1 } };
            POS_Payment form = new POS_Payment();
            form.obj_Parent = bill;
            // "0" by default; the void test passes "1", the billing row it inserts for its
            // patient.
            form.CurrentBillingID = billing;
            form.Show();
            // The card tender is chosen here, so a test can press the card OK button straight
            // away.
            Tender(form, "Credit Card");
            return form;
        }

        private static void Tender(POS_Payment form, string type)
        {
            DataGridView tenders = Field<DataGridView>(form, "dgvDisplayPrint1");
            // Single throws if the tender is missing or listed twice.
            int row = tenders.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["type"].Value.ToString() == type).Index;
            // The cell-click handler is called directly for column 0 of that row.
            Call(form, "dgvRecords_CellClick", tenders, new DataGridViewCellEventArgs(0, row));
        }

        [Fact]
        public void APaxSaleOnAFreshDatabaseIsApproved()
        {
            FreshDatabase.Create();
            string current = Environment.CurrentDirectory;
            // The process works in a new empty folder for this test; the original folder is put
            // back in the finally block.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                // Gateway 2 is written to the settings table before LoadSettings runs.
                DB.Query("update RX_Miscellaneous set PaymentGatway='2'");
                // As the program starts: no folder yet but what the settings give.
                GlobalVariables.EsignImagePath = null;
                Program.LoadSettings();
                GlobalVariables.UserRID = "1";
                // The processor row is keyed by GlobalVariables.harddiskid as it stands after
                // LoadSettings.
                DB.Query("insert into PCChargeUser (harddiskid, ProcessorType, PaxCommType, PaxTimeOut, PaxDestIP, PaxDestPort) values (@p0, 2, 'TCP', '60000', '127.0.0.1', '10009')", GlobalVariables.harddiskid);
                using (POS_Payment form = Payment())
                using (new ClosingPopups(form))
                {
                    Field<Button>(form, "btnCCOk").PerformClick();
                    // IspaymentMaid 1 means the payment went through, and the payment row is typed
                    // CC.
                    Assert.Equal(1, form.IspaymentMaid);
                }
                Assert.Equal("CC", DB.Query("select PaymentType from pos_payment").Rows[0][0].ToString());
            }
            finally
            {
                Environment.CurrentDirectory = current;
                GlobalVariables.EsignImagePath = null;
                GlobalVariables.PaymentGatway = "0";
            }
        }

        [Fact]
        public void CancellingABillPaidInPartByPCChargeVoidsTheCardSale()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
            GlobalVariables.ComputerName = "TILL1";
            GlobalVariables.PaymentGatway = "0";
            DB.Query("insert into PCChargeUser (CreditCardProcessorID, CCMerchantAccountNo, PcChargeVersion, UserName, IP, IsFileTransfer, EnableSSL, PathToPCcharge, TimeOutAuth) values (1, @p0, '5.9', 'U1', 'false', 1, 0, @p1, '30')", Guid.NewGuid().ToString("N").Substring(0, 10), Path.GetTempPath());
            // Every user is linked to the processor row just added, which gets ID 1.
            DB.Query("update RX_User set PCChargeUserID = 1");
            DB.Query("insert into RX_Patient(LName,FName,PName,ChargeAccount,status) values('DOE','JANE','DOE, JANE',1,1)");
            // Patient 1 has a charge account and billing row 1, which Payment("1") selects.
            DB.Query("insert into RX_Billing(PatientID,BillingType,Name,Status) values(1,'Individual','DOE, JANE',1)");
            // Cancel this transaction? Yes.
            Func<Form, bool> yes = f =>
            {
                if (!(f is BelmeRixYesNoPopup)) return false;
                ((BelmeRixYesNoPopup)f).btnYes.PerformClick();
                return true;
            };
            // 5.00 of the bill by card.
            void CardSale(POS_Payment payment)
            {
                payment.txtCard.Text = "4111111111111111";
                payment.txtExpDate.Text = "1230";
                payment.txtCCAmt.Text = "5.00";
                Field<Button>(payment, "btnCCOk").PerformClick();
            }
            POS_Payment form = Payment("1");
            using (new ClosingPopups(form, yes))
            {
                Tender(form, "ChargeAccount");
                Field<TextBox>(form, "txtChargeAccAmt").Text = "5.00";
                Field<Button>(form, "btnchargeAccOK").PerformClick();
                // Paying 5.00 on account writes one charge-account row.
                Assert.Equal(1, DB.Query("select * from RX_ChargeAccTransaction").Rows.Count);
                Tender(form, "Credit Card");
                CardSale(form);
                // Closing with tenders taken asks to cancel, and the yes answer takes it, so the
                // card sale is voided and the account charge removed.
                form.Close();
            }
            DataTable pay = DB.Query("select PaymentType, Isvoid, TroutD from pos_payment order by RecordID");
            // The card sale keeps its own row, now marked void, and is followed by a CC-Void row.
            Assert.Equal(new[] { "CC", "CC-Void" }, pay.Rows.Cast<DataRow>().Select(r => r["PaymentType"].ToString()).ToArray());
            Assert.True(Convert.ToBoolean(pay.Rows[0]["Isvoid"]));
            // The ledger file sits next to the program assembly; the voided sale's line starts
            // with its TroutD and a tab.
            string ledger = Path.Combine(Path.GetDirectoryName(typeof(POS_Payment).Assembly.Location), "PCCharge-transactions.txt");
            Assert.Contains(File.ReadAllLines(ledger), l => l.StartsWith(pay.Rows[0]["TroutD"] + "\t") && l.Contains("\tVOIDED\t"));
            // The account is no longer charged for the cancelled bill.
            Assert.Equal(0, DB.Query("select * from RX_ChargeAccTransaction").Rows.Count);

            // A card sale the server will not void keeps the bill and its screen.
            form = Payment();
            using (new ClosingPopups(form, yes))
            {
                CardSale(form);
                // The new card payment gets the TroutD of the sale already voided, which makes its
                // void fail.
                DB.Query("update pos_payment set TroutD = @p0 where POSID = @p1", pay.Rows[0]["TroutD"], form.BillNumber);
                form.Close();
                // Still visible after Close means the screen stayed open; Hide ends it for the
                // test.
                Assert.True(form.Visible);
                form.Hide();
            }
            // The bill row is still in pos_pos.
            Assert.Equal(1, DB.Query("select * from pos_pos where RecordID = @p0", form.BillNumber).Rows.Count);
        }

        [Fact]
        public void TheWholeCheckoutSignatureIsSaved()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
            // A new folder for each run, so the image found below is the one this test saved.
            GlobalVariables.EsignImagePath = Path.Combine(Path.GetTempPath(), "DrateFen-esign-" + Guid.NewGuid().ToString("N"));
            DB.Query("insert into RX_Process(RxPrintID,PatientID,Qty,Total,RxStatus,Dispense_Status) values(1007,1,30,12.50,3,2)");
            // RxId 1 is the Rx row just inserted.
            EsignForm popup = new EsignForm { RxId = "1", RxCount = "1", PaidAmount = "12.50" };
            Timer signer = new Timer { Interval = 50 };
            signer.Tick += delegate
            {
                // Waits until the dialog is up, then stops so the stroke is drawn only once.
                if (!popup.Visible) return;
                signer.Stop();
                // A stroke across the right of the pad (240 x 128 pad units).
                EsignTests.Pen(Field<Topaz.SigPlusNET>(popup, "sigPlusNET1"), 190, 40, 235, 100);
                // Saving writes the image file and stores its name in EsignImage.
                Field<Button>(popup, "btnSave").PerformClick();
            };
            signer.Start();
            using (new ClosingPopups(popup))
                popup.ShowDialog();
            // The dialog has closed by now, so the timer is done.
            signer.Dispose();

            // EsignImage holds the file name without its extension; the file is a .jpg in
            // EsignImagePath.
            string image = DB.Query("select EsignImage from RX_Process").Rows[0][0].ToString();
            // The saved bitmap has the pad control's size, so the image covers the whole pad and
            // not only the stroke.
            using (Bitmap signature = new Bitmap(Path.Combine(GlobalVariables.EsignImagePath, image + ".jpg")))
                Assert.Equal(Field<Topaz.SigPlusNET>(popup, "sigPlusNET1").Size, signature.Size);
        }
    }
}
