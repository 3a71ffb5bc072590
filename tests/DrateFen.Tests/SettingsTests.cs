/*
 * Checks that card-processor settings, manager verification, clocking in and out, and the
 * temperature log each store and read back their data. Every test starts from
 * FreshDatabase.Create. Forms are created but never shown; their private event handlers are
 * invoked through reflection, with their popups caught by ClosingPopups. Settings saved through
 * BLL.PCCharge are read back by HeartlandPax, which writes commsetting.ini in the current
 * directory, and by Config, which looks a row up either by settings id or by user record.
 * VerifyCredential is tried with badge scans, access codes, a manager plus password, and the skip
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DrateFen.Administration;
using DrateFen.BLL;
using DrateFen.POS;
using GlobalData;
using Xunit;

namespace DrateFen.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Calls a private handler the way a click or load event would, with the form as sender and
        /// EventArgs.Empty; an error inside the handler surfaces wrapped in a
        /// TargetInvocationException.
        /// </summary>
        private static void Run(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        // A PAX terminal's settings as the settings screen fills them for this workstation.
        private static BLL.PCCharge PaxSettings()
        {
            BLL.PCCharge settings = new BLL.PCCharge();
            settings.ComputerName = "POS-1";
            settings.harddiskid = GlobalVariables.harddiskid;
            settings.UserName = "User1";
            settings.CashierName = "Ann";
            // The cashier password is stored encoded; Config later gives back the plain text.
            settings.CashierPassword = ClsGeneral.EncodePassword("cash-pass");
            settings.CreditCardProcessorID = "GSP";
            settings.CCMerchantAccountNo = "4455";
            // IP "1" is read back by Config as glbComm 1; the update test sets "0" and expects
            // glbComm 0.
            settings.IP = "1";
            settings.IPAddress = "127.0.0.1";
            settings.Port = "31419";
            settings.EnableSSL = "0";
            settings.IsFileTransfer = "0";
            settings.TimeOutAuth = "30";
            settings.TimeOutSettlement = "60";
            settings.LastValidDate = "49";
            settings.ProcessorType = "2";
            settings.PaxCommType = "TCP";
            settings.PaxTimeOut = "60000";
            settings.PaxSerialPort = "COM1";
            settings.PaxBaudRate = "9600";
            settings.PaxDestIP = "127.0.0.1";
            settings.PaxDestPort = "10009";
            return settings;
        }

        [Fact]
        public void SavedPaxSettingsAreReadByHeartlandPaxAndConfig()
        {
            FreshDatabase.Create();
            // A unique harddiskid gives this test its own workstation key in the settings rows.
            GlobalVariables.harddiskid = "HD-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            BLL.PCCharge settings = PaxSettings();
            settings.AddUser(settings);

            // HeartlandPax writes commsetting.ini to the current directory, so a new temporary
            // folder keeps that file apart from other runs.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string current = Environment.CurrentDirectory;
            POSLink.PosLink posLink = new POSLink.PosLink();
            try
            {
                Environment.CurrentDirectory = folder;
                new HeartlandPax().startDevice(posLink);
            }
            finally
            {
                // The current directory is process-wide, so it is put back even if startDevice
                // throws.
                Environment.CurrentDirectory = current;
            }
            Assert.Equal("TCP", posLink.CommSetting.CommType);
            Assert.Equal("127.0.0.1", posLink.CommSetting.DestIP);
            Assert.Equal("10009", posLink.CommSetting.DestPort);
            Assert.Equal("60000", posLink.CommSetting.TimeOut);
            // The destination port saved as PaxDestPort must appear in the ini file as PORT=10009.
            Assert.Contains("PORT=10009", File.ReadAllLines(Path.Combine(folder, "commsetting.ini")));

            // This Config is looked up by the settings id that AddUser assigned; the empty second
            // argument skips the user lookup.
            Config config = new Config(settings.PCID.ToString(), "");
            Assert.True(config.IsValidSeting);
            Assert.Equal("cash-pass", config.glbCashierPassword);
            Assert.Equal(1, config.glbComm);
            Assert.Equal("GSP", config.glbCreditCardProcessor);
            Assert.Equal("49", config.glbLVD);
            Assert.Equal("31419", config.glbPort);
        }

        [Fact]
        public void UpdatedSettingsReplaceTheRowTheUserPointsTo()
        {
            FreshDatabase.Create();
            GlobalVariables.harddiskid = "HD-1";
            BLL.PCCharge first = PaxSettings();
            first.AddUser(first);
            BLL.PCCharge second = PaxSettings();
            second.UserName = "User2";
            second.AddUser(second);
            // RX_User row 1 is pointed at the second settings row, so the Config built with "1"
            // below reads that row.
            DB.Query("update RX_User set PCChargeUserID=@p0 where RecordID=1", second.PCID);

            second.IP = "0";
            second.IsFileTransfer = "1";
            second.PathToPCcharge = "C:\\PCCharge\\";
            second.CashierName = "Bob";
            second.UpdateUser(second, second.PCID);

            // This Config is looked up through user record 1, not through a settings id.
            Config config = new Config("", "1");
            Assert.Equal("Bob", config.glbCashierName);
            Assert.Equal(0, config.glbComm);
            Assert.Equal("C:\\PCCharge\\", config.glbPath);
            // The update must touch only the row whose id was passed in, so the first row keeps
            // its cashier name.
            Assert.Equal("Ann", second.GetUserRecord(second, first.PCID).Rows[0]["CashierName"].ToString());

            // List numbers rows from 1 in SNo, so the second saved row has SNo "2" and carries its
            // own PCID and user name.
            DataTable list = second.List(second);
            Assert.Equal(2, list.Rows.Count);
            Assert.Equal("2", list.Rows[1]["SNo"].ToString());
            Assert.Equal(second.PCID.ToString(), list.Rows[1]["ID"].ToString());
            Assert.Equal("User2", list.Rows[1]["User"].ToString());
        }

        // The manager check as a guarded screen runs it: a form created, not shown, its own
        // handlers run, resp read afterwards.
        private static VerifyCredential Verify(string code, int manager, string password, List<string> messages)
        {
            // The form is never shown; its load handler fills the manager list, and the login
            // handler sets resp.
            VerifyCredential form = new VerifyCredential();
            using (ClosingPopups closer = new ClosingPopups(null))
            {
                Run(form, "VerifyCredential_Load");
                form.txtPassword.Text = code;
                // With a manager id, the matching row in the combo box is selected and the
                // password goes into the private txtPassword1 box; with 0, only the code in
                // txtPassword is tried.
                if (manager > 0)
                {
                    for (int i = 0; i < form.cmbManager.Items.Count; i++)
                        if (((DataRowView)form.cmbManager.Items[i])["RecordId"].ToString() == manager.ToString())
                            form.cmbManager.SelectedIndex = i;
                    ((TextBox)typeof(VerifyCredential).GetField("txtPassword1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = password;
                }
                Run(form, "btnLogin_Click");
                // Popups from this call are appended to the caller's list, so one list can gather
                // several calls in order.
                messages.AddRange(closer.Messages);
            }
            return form;
        }

        private static int AddUser(string userId, string accessCode, int manager, int status, string password)
        {
            // Inserts a user whose first name is the user id, with an encoded password, and
            // returns the new RecordID from scope_identity; manager is 1 for a pharmacy manager
            // and 0 for a clerk.
            return Convert.ToInt32(DB.Query("insert into RX_User (Userid, FirstName, LastName, Pass, accesscode, status, AdminUser, PharmacyManager, usertype) values (@p0, @p0, 'Test', @p1, @p2, @p3, 0, @p4, 3); select scope_identity() as id",
                userId, ClsGeneral.EncodePassword(password), accessCode, status, manager).Rows[0]["id"]);
        }

        [Fact]
        public void SkipManagerPasswordPassesWithNothingEntered()
        {
            FreshDatabase.Create();
            // With the skip flag set, an empty entry must pass and raise no popup.
            GlobalVariables.SkipManagerPassword = "1";
            try
            {
                List<string> messages = new List<string>();
                Assert.True(Verify("", 0, "", messages).resp);
                Assert.Empty(messages);
            }
            finally
            {
                GlobalVariables.SkipManagerPassword = "0";
            }
        }

        [Fact]
        public void ManagerBadgeWithLeadingZerosPassesAndAClerkBadgeIsRefused()
        {
            FreshDatabase.Create();
            int manager = AddUser("MGR", "5150", 1, 1, "m-pass");
            int clerk = AddUser("CLERK", "6160", 0, 1, "c-pass");
            List<string> messages = new List<string>();

            // A badge is the user's record id with leading zeros; if that id were 7, the scan
            // would be "0007".
            Assert.True(Verify("000" + manager, 0, "", messages).resp);
            Assert.Empty(messages);

            VerifyCredential refused = Verify("000" + clerk, 0, "", messages);
            Assert.False(refused.resp);
            Assert.Contains("Badge you scanned Did Not Match", messages[0]);
            // A refused badge also clears the code box.
            Assert.Equal("", refused.txtPassword.Text);
        }

        [Fact]
        public void ManagerAccessCodePassesAndAClerkAccessCodeIsRefused()
        {
            FreshDatabase.Create();
            AddUser("MGR", "5150", 1, 1, "m-pass");
            AddUser("CLERK", "6160", 0, 1, "c-pass");
            List<string> messages = new List<string>();

            Assert.True(Verify("5150", 0, "", messages).resp);
            Assert.Empty(messages);

            // A clerk's access code is a known code, yet it must be refused with its own message.
            Assert.False(Verify("6160", 0, "", messages).resp);
            Assert.Contains("Access Code Did Not Match", messages[0]);
        }

        [Fact]
        public void UnknownCodeIsRefused()
        {
            FreshDatabase.Create();
            List<string> messages = new List<string>();
            // A code matching neither a badge nor an access code gets only this message.
            Assert.False(Verify("987654", 0, "", messages).resp);
            Assert.Equal(new[] { "Invalid Badge Scan barcode / Access Code." }, messages);
        }

        [Fact]
        public void ManagerPasswordPassesAndAWrongOneIsRefused()
        {
            FreshDatabase.Create();
            int manager = AddUser("MGR", "5150", 1, 1, "m-pass");
            List<string> messages = new List<string>();

            Assert.False(Verify("", manager, "wrong", messages).resp);
            Assert.Equal(new[] { "Please Enter The Valid Password." }, messages);

            messages.Clear();
            Assert.True(Verify("", manager, "m-pass", messages).resp);
            Assert.Empty(messages);
        }

        [Fact]
        public void NoManagerPickedIsRefused()
        {
            FreshDatabase.Create();
            AddUser("MGR", "5150", 1, 1, "m-pass");
            AddUser("MGR2", "5151", 1, 1, "m-pass");
            List<string> messages = new List<string>();
            // With managers in the list but none selected, and no code entered, verification must
            // be refused.
            Assert.False(Verify("", 0, "", messages).resp);
            Assert.Equal(new[] { "Please select valid manager/admin/rph user." }, messages);
        }

        [Fact]
        public void ClockInAndOutThenTheInTimeIsEdited()
        {
            FreshDatabase.Create();
            GlobalVariables.ComputerName = "POS-1";
            GlobalVariables.CurrentDate = DateTime.Now;
            int clerk = AddUser("CLERK", "6160", 0, 1, "c-pass");
            List<string> messages = new List<string>();
            using (ClosingPopups closer = new ClosingPopups(null))
            {
                // A fresh form for each step: the first click with the clerk's code clocks in, and
                // the second clocks out on the same log row.
                foreach (string step in new[] { "in", "out" })
                {
                    InOutCredential clock = new InOutCredential();
                    ((TextBox)typeof(InOutCredential).GetField("txtAccessCode", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(clock)).Text = "6160";
                    Run(clock, "btnOk_Click");
                }
                messages.AddRange(closer.Messages);
            }
            Assert.Equal(new[] { "Clocked in.", "Clocked out." }, messages);
            DataTable log = DB.Query("select RecordID, UserID, TimeIn, TimeOut from POS_TimingLog");
            Assert.Equal(1, log.Rows.Count);
            Assert.Equal(clerk.ToString(), log.Rows[0]["UserID"].ToString());
            Assert.NotEqual("", log.Rows[0]["TimeOut"].ToString());

            EditInOutTimings edit = new EditInOutTimings();
            edit.RecordID = log.Rows[0]["RecordID"].ToString();
            messages.Clear();
            // The callback answers any yes/no popup with Yes and returns true only for those
            // popups.
            using (ClosingPopups closer = new ClosingPopups(null, f =>
            {
                BelmeRixYesNoPopup question = f as BelmeRixYesNoPopup;
                if (question != null) question.btnYes.PerformClick();
                return question != null;
            }))
            {
                Run(edit, "InOutCredential_Load");
                DateTimePicker dtpIn = (DateTimePicker)typeof(EditInOutTimings).GetField("dtpIn", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                // The picker value is the new clock-in time that the save handler is expected to
                // write.
                dtpIn.Value = new DateTime(2024, 3, 5, 8, 15, 0);
                Run(edit, "btnLogin_Click");
                messages.AddRange(closer.Messages);
            }
            // The joined messages are shown if the expected text is missing.
            Assert.True(messages.Contains("Clock In timing updated successfully."), string.Join(" | ", messages));
            Assert.Equal(new DateTime(2024, 3, 5, 8, 15, 0), Convert.ToDateTime(DB.Query("select TimeIn from POS_TimingLog").Rows[0]["TimeIn"]));
        }

        [Fact]
        public void TemperatureReadingIsLoggedForToday()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
            DailyOpeningRefrigratorTempLog log = new DailyOpeningRefrigratorTempLog();
            // IsOpening selects the opening columns of the temperature row.
            log.IsOpening = true;
            List<string> messages = new List<string>();
            using (ClosingPopups closer = new ClosingPopups(null))
            {
                Run(log, "RxPOSOpeningBalence_Load");
                ((TextBox)typeof(DailyOpeningRefrigratorTempLog).GetField("txtRefrigeratorTemperature", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(log)).Text = "38";
                ((TextBox)typeof(DailyOpeningRefrigratorTempLog).GetField("txtAmbientRoomTemperature", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(log)).Text = "68";
                // The handler is named as it stands; it saves the two readings for today.
                Run(log, "btn_______search_Click");
                messages.AddRange(closer.Messages);
            }
            Assert.Equal(new[] { "Daily temperature log saved successfully." }, messages);
            DataTable row = DB.Query("select RefrigeratorTemperatureOpening, AmbientRoomTemperatureOpening, CreatedBy from Rx_DailyTemperatureLog");
            Assert.Equal(1, row.Rows.Count);
            // The readings are stored as entered, with no conversion.
            Assert.Equal("38", row.Rows[0]["RefrigeratorTemperatureOpening"].ToString());
            Assert.Equal("68", row.Rows[0]["AmbientRoomTemperatureOpening"].ToString());
        }
    }
}
