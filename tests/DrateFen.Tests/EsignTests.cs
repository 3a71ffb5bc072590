/*
 * Checks e-signing of filled prescriptions in three places: the Rx Esign screen, reached by a
 * search or by a list of Rx ids, the checkout signature popup, and a POS bill sold on delivery.
 * Pen strokes reach the pad control by invoking its mouse handlers through FormMembers, so no
 * device is needed. Each test builds its database with PharmacyWithPadAndOneRx. It then checks the
 * RX_Process row, the rx_rphinfo and tTransactions rows, the saved image file or the report text.
 * The pad is made ready on another thread, so tests poll with WaitFor before pressing Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;
using Esign;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    public class EsignTests
    {
        /// <summary>
        /// Polls the condition for up to 10 seconds, running queued window messages with DoEvents
        /// between 20 ms sleeps so that work posted to the form can finish. The final Assert checks
        /// the condition again, so a timeout fails the test instead of passing silently.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            DateTime until = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(condition());
        }

        // A pharmacy with the signature pad on (Topaz, device 100), the seeded user signed in, and
        // Rx# 1007 of DOE, JANE filled today and waiting for pickup (status 3, dispense status 2).
        private static string PharmacyWithPadAndOneRx()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
            GlobalVariables.RPH_RecordID = "1";
            GlobalVariables.PaymentGatway = "0";
            GlobalVariables.PharmacyName = "Sample Pharmacy";
            GlobalVariables.CurrentDate = DateTime.Today;
            GlobalVariables.CurrentDateTime = DateTime.Now;
            // A new folder name on each call keeps one test's saved images out of another test's
            // file checks, such as the empty-folder check after a refused save.
            GlobalVariables.EsignImagePath = Path.Combine(Path.GetTempPath(), "DrateFen-esign-" + Guid.NewGuid().ToString("N"));
            DB.Query("update RX_Miscellaneous set IsSigPadDisplay=1");
            DB.Query("insert into pos_devicesetting([Type],DeviceID,SwipeTimeout) values('Esign',100,'')");
            DB.Query("insert into RX_Patient(LName,FName,PName,status) values('DOE','JANE','DOE, JANE',1)");
            DB.Query("insert into RX_Drug(Drug_Name,Tax) values('AMOXICILLIN 500MG',0)");
            // The search text 1007-00 used by the tests finds this row, and IsEsigned 0 starts it
            // unsigned.
            DB.Query("insert into RX_Process(RxPrintID,rxSearchid,PatientID,DrugID,InsurancePlanID,Fill_Date,Qty,Total,RxStatus,Dispense_Status,IsEsigned) values(1007,'100700',1,1,0,@p0,30,12.50,3,2,0)", DateTime.Today);
            return DB.Query("select RecordID from RX_Process").Rows[0][0].ToString();
        }

        // The Rx Esign screen searched by the Rx number, with the pad ready and the Rx ticked.
        private static Rx_Esign SearchRx(string rxNumber)
        {
            Rx_Esign form = new Rx_Esign();
            // The form's Tag must be true after construction, or the test stops before Show.
            Assert.True((bool)form.Tag);
            form.Show();
            form.txtSearch2.TextBox1.Text = rxNumber;
            Field<Button>(form, "btnGetList").PerformClick();
            // The pad is set up on a thread of its own; Save is enabled when it is ready.
            WaitFor(() => Field<Button>(form, "btn__Save").Enabled);
            // Ticking every listed Rx makes Save apply to all of them.
            Field<Button>(form, "btnSelectAll").PerformClick();
            return form;
        }

        // The pen put down on the pad, moved through the points (pad units, x then y) and lifted.
        internal static void Pen(Topaz.SigPlusNET pad, params int[] xy)
        {
            // The loop runs one step past the last pair. Step 0 presses the pen, the extra step at
            // xy.Length lifts it, and the steps in between move it. k clamps the lifting step to
            // the last pair, so Pen(pad, 18, 67) presses and lifts at one point, which is a tap.
            // At least one x,y pair is needed.
            for (int i = 0; i <= xy.Length; i += 2)
            {
                int k = Math.Min(i, xy.Length - 2);
                // Pad units map to client pixels with x out of 240 and y out of 128, rounded up.
                // On a control 300 pixels wide, x 85 gives (85*300 + 239) / 240 = 107.
                Call(pad, i == 0 ? "OnMouseDown" : i == xy.Length ? "OnMouseUp" : "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 1, (xy[k] * pad.ClientSize.Width + 239) / 240, (xy[k + 1] * pad.ClientSize.Height + 127) / 128, 0));
            }
        }

        // Two strokes: a line across and a line down.
        private static void Sign(Topaz.SigPlusNET pad)
        {
            // The first stroke runs across from (40,40) to (200,60) and the second runs down from
            // (120,20) to (122,100), both in pad units.
            Pen(pad, 40, 40, 80, 45, 120, 50, 160, 55, 200, 60);
            Pen(pad, 120, 20, 121, 60, 122, 100);
        }

        private static int DarkPixels(Bitmap image, Rectangle area)
        {
            // Counts the pixels whose brightness is under 0.5, reading them one by one with
            // GetPixel.
            int count = 0;
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (image.GetPixel(x, y).GetBrightness() < 0.5f)
                        count++;
            return count;
        }

        [Fact]
        public void ASignatureOnThePadIsSavedAsAnImageRecordedForTheRxAndHipaaAndListedInTheReport()
        {
            string recordId = PharmacyWithPadAndOneRx();
            string report = null;
            using (ClosingPopups popups = new ClosingPopups(null, f =>
            {
                // The report's text is kept for the reprint checks at the end of the test.
                if (f is Reportview) report = ((Reportview)f).Rpt.Text;
                return !f.Modal;
            }))
            using (Rx_Esign form = SearchRx("1007-00"))
            {
                // A search made with the pad ready must raise no message.
                Assert.Empty(popups.Messages);
                Topaz.SigPlusNET pad = Field<Topaz.SigPlusNET>(form, "sigPlusNET1");
                // The patient has no HIPAA record yet, so the pad offers its check box; then Next, and signs.
                Pen(pad, 18, 67);
                // The first tap must have ticked the HIPAA notice on the form before Next is
                // tapped.
                Assert.True(form.IsHippaCheck);
                Pen(pad, 85, 110);
                Sign(pad);

                Field<Button>(form, "btn__Save").PerformClick();

                Assert.Contains("Signature saved successfully.", popups.Messages);
                DataTable rx = DB.Query("select IsEsigned, EsignImage, Dispense_Status, PickupDate from RX_Process where RecordID=@p0", recordId);
                string image = rx.Rows[0]["EsignImage"].ToString();
                Assert.True(Convert.ToBoolean(rx.Rows[0]["IsEsigned"]));
                // The saved image name is 8 characters long. It is also the file name under
                // EsignImagePath and the value copied into the HIPAA row.
                Assert.Equal(8, image.Length);
                // Waiting for pickup (2) becomes picked up (1).
                Assert.Equal("1", rx.Rows[0]["Dispense_Status"].ToString());
                Assert.NotEqual(DBNull.Value, rx.Rows[0]["PickupDate"]);
                DataTable hipaa = DB.Query("select EsignImage, Rph, Status from rx_rphinfo where PatientID=1");
                Assert.Equal(image, hipaa.Rows[0]["EsignImage"].ToString());
                Assert.Equal("1", hipaa.Rows[0]["Rph"].ToString());
                // Exactly one tTransactions row with TransID 33 refers to this Rx through RefID.
                Assert.Equal(1, DB.Query("select RecordID from tTransactions where TransID=33 and RefID=@p0", recordId).Rows.Count);

                // The image holds the strokes: ink along the line across and the line down, none
                // in the corner the pen never touched.
                string file = Path.Combine(GlobalVariables.EsignImagePath, image + ".jpg");
                Assert.True(File.Exists(file));
                using (Bitmap signature = new Bitmap(file))
                {
                    // The image is 300 by 95 pixels, and the boxes checked below are in those
                    // pixels, not in pad units.
                    Assert.Equal(new Size(300, 95), signature.Size);
                    Assert.True(DarkPixels(signature, new Rectangle(60, 28, 180, 20)) > 50);
                    Assert.True(DarkPixels(signature, new Rectangle(148, 10, 10, 70)) > 30);
                    Assert.Equal(0, DarkPixels(signature, new Rectangle(0, 70, 60, 25)));
                }

                // Reprint: the Rx shows again when signed ones are listed too, and the report of the
                // list carries it with its signature.
                form.txtSearch2.TextBox1.Text = "1007-00";
                Field<ComboBox>(form, "cmbRxType").SelectedIndex = 5;
                Field<Button>(form, "btnGetList").PerformClick();
                // The print handler is called directly. The Reportview it opens is caught by the
                // popup callback, which stores the report text.
                Call(form, "btnPrint_Click", form, EventArgs.Empty);
                // The report must carry one row of Rxv_Esign, with the Rx number, the image name
                // and the pharmacy name set in PharmacyWithPadAndOneRx.
                Assert.Contains("Table Rxv_Esign (1 rows)", report);
                Assert.Contains("1007", report);
                Assert.Contains(image, report);
                Assert.Contains("PharmacyName: Sample Pharmacy", report);
            }
        }

        [Fact]
        public void SavingWithNothingSignedIsRefusedAndWritesNothing()
        {
            string recordId = PharmacyWithPadAndOneRx();
            using (ClosingPopups popups = new ClosingPopups(null, f => !f.Modal))
            using (Rx_Esign form = SearchRx("1007-00"))
            {
                // Save is pressed with no strokes on the pad.
                Field<Button>(form, "btn__Save").PerformClick();

                Assert.Contains("Invalid Signature..!!", popups.Messages);
                DataTable rx = DB.Query("select isnull(IsEsigned,0) as IsEsigned, isnull(EsignImage,'') as EsignImage, Dispense_Status from RX_Process where RecordID=@p0", recordId);
                Assert.False(Convert.ToBoolean(rx.Rows[0]["IsEsigned"]));
                Assert.Equal("", rx.Rows[0]["EsignImage"].ToString());
                // The dispense status stays 2, so the Rx is still waiting for pickup.
                Assert.Equal("2", rx.Rows[0]["Dispense_Status"].ToString());
                Assert.Equal(0, DB.Query("select RecordID from rx_rphinfo").Rows.Count);
                // No image file may exist; the folder, which is new for each test, may not have
                // been made at all.
                Assert.False(Directory.Exists(GlobalVariables.EsignImagePath) && Directory.GetFiles(GlobalVariables.EsignImagePath).Length > 0);
            }
        }
        [Fact]
        public void TheRxOfAPosBillAreListedAndSignedWithoutAPatientChosen()
        {
            PharmacyWithPadAndOneRx();
            // The second Rx gets RecordID 2 in the fresh database, so the id list "2" names it
            // alone and "1,2" names both Rx.
            DB.Query("insert into RX_Process(RxPrintID,rxSearchid,PatientID,DrugID,InsurancePlanID,Fill_Date,Qty,Total,RxStatus,Dispense_Status,IsEsigned) values(1008,'100800',1,1,0,@p0,10,4.00,3,2,0)", DateTime.Today);
            // As the POS screen's Rx E-Sign button opens it: a bill whose only Rx has a one-digit id, then a bill of both Rx.
            foreach (string ids in new[] { "2", "1,2" })
                using (ClosingPopups popups = new ClosingPopups(null, f => !f.Modal))
                using (Rx_Esign form = new Rx_Esign { arrRxID = ids })
                {
                    // Setting arrRxID before Show makes the form load those Rx itself, with no
                    // search.
                    form.Show();
                    WaitFor(() => Field<Button>(form, "btn__Save").Enabled);
                    // The grid holds one row per id, and in the second pass that includes Rx 2
                    // even though the first pass signed it.
                    Assert.Equal(ids.Split(',').Length, Field<DataGridView>(form, "dgvSearch").Rows.Count);
                    Field<Button>(form, "btnSelectAll").PerformClick();
                    Topaz.SigPlusNET pad = Field<Topaz.SigPlusNET>(form, "sigPlusNET1");
                    // No HIPAA tap is made here; 85,110 is the same Next tap as in the first test.
                    Pen(pad, 85, 110);
                    Sign(pad);
                    Field<Button>(form, "btn__Save").PerformClick();

                    Assert.Contains("Signature saved successfully.", popups.Messages);
                    // The database carries over between passes. After the first pass one Rx is
                    // signed and after the second both are, which matches the id count each time.
                    Assert.Equal(ids.Split(',').Length, DB.Query("select RecordID from RX_Process where IsEsigned=1").Rows.Count);
                }
        }

        [Fact]
        public void ABillSoldOnDeliveryAndSignedOnThePadStaysOnDelivery()
        {
            PharmacyWithPadAndOneRx();
            // The EsignForm popup appears during the on-delivery sale, and the callback below
            // signs it and saves it.
            GlobalVariables.EsignBeforePayment = "0";
            using (RxPOSForm pos = new RxPOSForm())
            using (new ClosingPopups(pos, f =>
            {
                if (!(f is EsignForm)) return false;
                Sign(Field<Topaz.SigPlusNET>(f, "sigPlusNET1"));
                Field<Button>(f, "btnSave").PerformClick();
                return true;
            }))
            {
                pos.Show();
                pos.txtItemSku.Text = "1007-00";
                Field<Button>(pos, "btn__Search").PerformClick();
                Field<Button>(pos, "btnOnDelivery").PerformClick();
            }
            DataTable rx = DB.Query("select IsEsigned, Dispense_Status from RX_Process");
            Assert.True(Convert.ToBoolean(rx.Rows[0]["IsEsigned"]));
            // Dispense status 3, rather than the 1 that a pickup signature sets, shows that the Rx
            // stayed on delivery.
            Assert.Equal("3", rx.Rows[0]["Dispense_Status"].ToString());
        }

        [Fact]
        public void TheCheckoutSignatureMarksEveryRxOfTheBillAndRecordsTheHipaaNotice()
        {
            PharmacyWithPadAndOneRx();
            DB.Query("insert into RX_Process(RxPrintID,rxSearchid,PatientID,DrugID,InsurancePlanID,Fill_Date,Qty,Total,RxStatus,Dispense_Status,IsEsigned) values(1008,'100800',1,1,0,@p0,10,4.00,3,2,0)", DateTime.Today);
            // The popup is driven by a timer because the form is shown by the ClsGeneral calls
            // below, and the test expects the signing and saving to be done when they return. A
            // Windows Forms timer ticks on the UI thread whenever a message loop runs.
            EsignForm popup = new EsignForm();
            // As RxPOSForm.ShowEsignPopup opens it for a bill with both Rx.
            popup.RxId = "1,2";
            popup.RxCount = "2";
            popup.PaidAmount = "16.50";
            List<string> seen = new List<string>();
            Timer signer = new Timer { Interval = 50 };
            signer.Tick += delegate
            {
                // Ticks that come before the popup is visible do nothing. The timer stops on the
                // first visible tick, so the popup is signed only once.
                if (!popup.Visible)
                    return;
                signer.Stop();
                // The label and the state of the HIPAA box are copied out while the popup is still
                // open.
                seen.Add(Field<Label>(popup, "lblPatient").Text);
                CheckBox hipaa = Field<CheckBox>(popup, "chkHipaa");
                seen.Add(hipaa.Visible.ToString());
                hipaa.Checked = true;
                Sign(Field<Topaz.SigPlusNET>(popup, "sigPlusNET1"));
                Field<Button>(popup, "btnSave").PerformClick();
            };
            signer.Start();
            ClsGeneral.FormSetting(popup);
            ClsGeneral.BackGroundPopup(popup);
            signer.Dispose();

            // The label joins the patient name with the RxCount and PaidAmount given above.
            Assert.Equal("DOE, JANE\r\nTotal Rx : 2    Amount : $ 16.50", seen[0]);
            Assert.Equal("True", seen[1]);
            DataTable rx = DB.Query("select IsEsigned, EsignImage, Dispense_Status from RX_Process order by RecordID");
            string image = rx.Rows[0]["EsignImage"].ToString();
            // Both Rx share the one image from the single signature, and both become picked up
            // (dispense status 1).
            Assert.Equal(8, image.Length);
            foreach (DataRow row in rx.Rows)
            {
                Assert.True(Convert.ToBoolean(row["IsEsigned"]));
                Assert.Equal(image, row["EsignImage"].ToString());
                Assert.Equal("1", row["Dispense_Status"].ToString());
            }
            // One transaction is written for each Rx of the bill.
            Assert.Equal(2, DB.Query("select RecordID from tTransactions where TransID=33").Rows.Count);
            // The patient's HIPAA row keeps the same image.
            Assert.Equal(image, DB.Query("select EsignImage from rx_rphinfo where PatientID=1").Rows[0][0].ToString());
            Assert.True(File.Exists(Path.Combine(GlobalVariables.EsignImagePath, image + ".jpg")));
        }
    }
}
