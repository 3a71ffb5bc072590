/*
 * Drives the Settings menu screens through the main window as a user would, and checks that their
 * saves are visible elsewhere. Each test first gets a fresh database, loaded settings and the
 * seeded admin signed in, from the constructor. Menu items and buttons are reached through their
 * private fields via FormMembers, and each popup the screens raise is captured by ClosingPopups.
 * Tests then read the saved values back through the POS screen, Program.LoadSettings or a card
 * sale. Dispose unhooks the main window and restores every writable GlobalVariables field to its
 * value from before the constructor ran.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.CardProcess;
using GlobalData;
using Xunit;

namespace DrateFen.Tests
{
    // The Settings menu's screens, opened from the main window's menu as a user does, for the
    // seeded admin on a fresh database. The globals the screens and the sign-in set are put
    // back afterwards.
    public class SettingsScreenTests : IDisposable
    {
        /// <summary>
        /// The main window, shown before every test; its menu items open the screens and its panel
        /// hosts them.
        /// </summary>
        readonly MDIPOS mdi;
        /// <summary>
        /// Only writable static fields are kept, because Dispose writes each one back and a const
        /// or readonly field cannot be set.
        /// </summary>
        readonly FieldInfo[] globals = typeof(GlobalVariables).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => !f.IsInitOnly && !f.IsLiteral).ToArray();
        readonly object[] saved;

        public SettingsScreenTests()
        {
            // The snapshot is taken before FreshDatabase, LoadSettings and the sign-in change the
            // globals, so Dispose puts back the values from before the test.
            saved = globals.Select(f => f.GetValue(null)).ToArray();
            FreshDatabase.Create();
            Program.LoadSettings();
            GlobalVariables.UserRID = "1";
            GlobalVariables.RPH_RecordID = "1";
            GlobalVariables.UserId = "admin";
            // The sign-in globals are set before the window is built, so the window starts as the
            // seeded admin.
            mdi = new MDIPOS();
            mdi.Show();
        }

        public void Dispose()
        {
            // The window's actHook field is removed from the application's message filters before
            // disposal, so messages from later tests do not reach a disposed window.
            Application.RemoveMessageFilter(FormMembers.Field<UserActivityHook>(mdi, "actHook"));
            mdi.Hide();
            mdi.Dispose();
            // Each field is restored from the snapshot at the same index, so globals and saved
            // must stay in the same order.
            for (int i = 0; i < globals.Length; i++)
                globals[i].SetValue(null, saved[i]);
        }

        // Clicks the menu item and returns the screen it put in the main window.
        T Open<T>(string menuItem) where T : Form
        {
            FormMembers.Field<ToolStripMenuItem>(mdi, menuItem).PerformClick();
            // Single throws if the click left no screen of that type in panel1, or more than one.
            return FormMembers.Field<Panel>(mdi, "panel1").Controls.OfType<T>().Single();
        }

        static void Click(Form screen, string button)
        {
            FormMembers.Field<Button>(screen, button).PerformClick();
        }

        [Fact]
        public void DepartmentsSavedThereBecomeThePosScreensDepartmentKeys()
        {
            using (ClosingPopups popups = new ClosingPopups(mdi))
            {
                POSDepartment screen = Open<POSDepartment>("departmentToolStripMenuItem1");
                Click(screen, "btnSave");
                // Saving with the name box still empty must be refused with this popup.
                Assert.Equal("Invalid Department Name", popups.Messages.Last());
                foreach (string name in new[] { "GROCERY", "SNACKS" })
                {
                    FormMembers.Field<TextBox>(screen, "txtDeptName").Text = name;
                    FormMembers.Field<TextBox>(screen, "txtTax").Text = "5";
                    Click(screen, "btnSave");
                }
                // Both saves landed, so the grid holds exactly two department rows.
                Assert.Equal(2, FormMembers.Field<DataGridView>(screen, "dgvDept").Rows.Count);

                // Home takes the screen away and gives the POS screen back.
                FormMembers.Field<ToolStripMenuItem>(mdi, "toolStripMenuItem1").PerformClick();
                RxPOSForm pos = FormMembers.Field<RxPOSForm>(mdi, "ObjPOSForm");
                // The POS screen turns each saved department into a key in __panel3, in save
                // order.
                Assert.Equal(new[] { "GROCERY", "SNACKS" }, FormMembers.Field<Panel>(pos, "__panel3").Controls.Cast<Control>().Select(c => c.Text));
            }
        }

        [Fact]
        public void PrinterSettingsSavedThereAreThePosScreensPrinterAndCopies()
        {
            using (ClosingPopups popups = new ClosingPopups(mdi))
            {
                Printing screen = Open<Printing>("PrinterToolStripMenuItem1");
                FormMembers.Field<ComboBox>(screen, "cmbPOSPrinter").Text = "POS-Receipt";
                // A non-numeric copy count must be refused before anything is saved.
                FormMembers.Field<TextBox>(screen, "txtRegRecPrintNo").Text = "two";
                Click(screen, "btnSave");
                Assert.Equal("Invalid number of copies", popups.Messages.Last());
                FormMembers.Field<TextBox>(screen, "txtRegRecPrintNo").Text = "1";
                Click(screen, "btnSave");
                // The later save of 2 and 3 is expected to overwrite the earlier save of 1.
                FormMembers.Field<TextBox>(screen, "txtRegRecPrintNo").Text = "2";
                FormMembers.Field<TextBox>(screen, "txtCCRecPrintNo").Text = "3";
                Click(screen, "btnSave");
            }
            // The printer globals are cleared so the asserts below can only pass if building a POS
            // screen reads the saved values back.
            GlobalVariables.POSPrinter = GlobalVariables.RegularRecPrintNo = GlobalVariables.CCRecPrintNo = "";
            new RxPOSForm().Dispose();
            Assert.Equal("POS-Receipt", GlobalVariables.POSPrinter);
            Assert.Equal("2", GlobalVariables.RegularRecPrintNo);
            Assert.Equal("3", GlobalVariables.CCRecPrintNo);
        }

        [Fact]
        public void PosSettingsSavedThereAreReadAtTheNextStartAndByTheDiscountCap()
        {
            using (ClosingPopups popups = new ClosingPopups(mdi))
            {
                Settings screen = Open<Settings>("SettingToolStripMenuItem1");
                // A non-numeric cash limit makes the first save fail with the number popup.
                FormMembers.Field<TextBox>(screen, "txtMaxCashAmountAllowed").Text = "lots";
                Click(screen, "btnSave");
                Assert.Equal("Please enter a number.", popups.Messages.Last());
                FormMembers.Field<TextBox>(screen, "txtMaxCashAmountAllowed").Text = "100";
                // Index 2 in the gateway list is read back by LoadSettings as the string "2".
                FormMembers.Field<ComboBox>(screen, "cmbPaymentGatway").SelectedIndex = 2;
                FormMembers.Field<CheckBox>(screen, "chkSelectPatient").Checked = true;
                FormMembers.Field<CheckBox>(screen, "chkIsManagePOSInventory").Checked = true;
                FormMembers.Field<CheckBox>(screen, "chkIsConsiderDisc").Checked = true;
                // The discount cap of 20 only applies because chkIsConsiderDisc is checked above.
                FormMembers.Field<TextBox>(screen, "txtDiscountAllowed").Text = "20";
                Click(screen, "btnSave");
                Assert.Equal("Settings saved successfully.", popups.Messages.Last());

                // Reloading settings stands in for the next start of the program.
                Program.LoadSettings();
                Assert.Equal("100", GlobalVariables.MaxCashAmountAllowed);
                Assert.Equal("2", GlobalVariables.PaymentGatway);
                // A checked box comes back from LoadSettings as "1" here, but as a bool for
                // IsManagePOSInventory.
                Assert.Equal("1", GlobalVariables.SelectPatient);
                Assert.True(GlobalVariables.IsManagePOSInventory);

                RxPOSForm pos = FormMembers.Field<RxPOSForm>(mdi, "ObjPOSForm");
                FormMembers.Field<TextBox>(pos, "txtDiscount").Text = "25";
                // With 25 entered against the cap of 20, CheckDiscountValidAmount is expected to
                // return true and to show the cap popup checked below.
                Assert.True((bool)FormMembers.Call(pos, "CheckDiscountValidAmount"));
                Assert.Equal("Discount not allowed more than $ 20", popups.Messages.Last());
            }
        }

        [Fact]
        public void AMonetraCardProcessorSavedThereLetsAMonetraCardSaleRun()
        {
            // The Monetra UniTerm settings of Card Processor Settings; UniTerm counts as started
            // when a process of its name runs: the test runner's own.
            DB.Query("insert into PCChargeUser (harddiskid, ProcessorType, UnitermPath, UnitermHost, UnitermPort, UnitermUserName, UnitermPassword, UnitermProfileNo) values (@p0, 1, @p1, '127.0.0.1', 8123, @p2, 'pw', '1')",
                GlobalVariables.harddiskid, System.Diagnostics.Process.GetCurrentProcess().ProcessName, "store" + Guid.NewGuid().ToString("N").Substring(0, 8));
            // The insert must come before the screen opens so that the card-processor row already
            // exists for this workstation's harddiskid.
            using (ClosingPopups popups = new ClosingPopups(mdi))
            {
                PCCharge.DeviceSettings screen = Open<PCCharge.DeviceSettings>("DeviceSettingToolStripMenuItem");
                Click(screen, "btnSave");
                // Saving with no device type chosen must be refused.
                Assert.Equal("Please select the device type.", popups.Messages.Last());
                FormMembers.Field<ComboBox>(screen, "cmbType").Text = "CardProcessor";
                FormMembers.Field<ComboBox>(screen, "cmbComPort").Text = "COM3";
                Click(screen, "btnSave");
                Assert.Equal("Device Settings saved successfully.", popups.Messages.Last());
            }
            string error;
            // The outcome text of the sale comes back in the out parameter, success included.
            new MonetraUniterm().ProcessCreditCard(false, "0", "0", true, "4111111111111111", "123", "1230", "1 Main Street", "12207", "51.50", "1001", "Sample Pharmacy", out error);
            Assert.Equal("Transaction SUCCESSFUL.", error);
        }
    }
}
