/*
 * Checks start-up through settings loading and access-code sign-in. The constructor snapshots
 * every public static field of GlobalVariables and POSGlobal plus ClsGeneral.CurrentDateTime,
 * recreates the database and blanks the user globals. Dispose writes the snapshot back. SignIn
 * drives the form's private OK handler by reflection and returns the first message captured.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrateFen.BLL;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    // The start: the settings Program reads from the database, and the sign-in through the
    // access-code form's own handler on a form that is created but not shown. The globals are put
    // back afterwards, so other tests see them as they were.
    public class StartTests : IDisposable
    {
        readonly FieldInfo[] globals = typeof(GlobalVariables).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Concat(typeof(POSGlobal).GetFields(BindingFlags.Public | BindingFlags.Static))
            .Concat(new[] { typeof(ClsGeneral).GetField("CurrentDateTime") }).ToArray();
        readonly object[] saved;

        public StartTests()
        {
            // The snapshot comes before the database is recreated and the user globals are
            // blanked, so Dispose puts back the values from before the test.
            saved = globals.Select(f => f.GetValue(null)).ToArray();
            FreshDatabase.Create();
            // Blank values make the wrong-code test meaningful: it expects these to stay "" when
            // sign-in fails.
            GlobalVariables.UserRID = "";
            GlobalVariables.UserId = "";
            GlobalVariables.Rph = "";
        }

        public void Dispose()
        {
            for (int i = 0; i < globals.Length; i++)
                globals[i].SetValue(null, saved[i]);
        }

        // Enters the code and presses OK; returns the text of the message box it shows, if any.
        static string SignIn(string code)
        {
            // The closer is created before the form and disposed after it, so it is in place for
            // the whole sign-in.
            using (ClosingPopups closer = new ClosingPopups(null, f => !(f is BelmeRixOkPopup)))
            using (AccesCodeNew frm = new AccesCodeNew())
            {
                // Field and Call come from FormMembers and reach private members by name, so the
                // form is never shown.
                Field<TextBox>(frm, "txtAccessCode").Text = code;
                Call(frm, "btnok_Click", null, EventArgs.Empty);
                // Null means no message was captured, which is what a successful sign-in is
                // expected to give.
                return closer.Messages.FirstOrDefault();
            }
        }

        [Fact]
        public void SeededAccessCodeSignsInItsUser()
        {
            Assert.Null(SignIn("1234"));

            Assert.Equal("1", GlobalVariables.UserRID);
            Assert.Equal("1", GlobalVariables.RPH_RecordID);
            Assert.Equal("admin", GlobalVariables.UserId);
            Assert.Equal("AU", GlobalVariables.Rph);
        }

        [Fact]
        public void WrongAccessCodeIsRefusedAndSetsNoUser()
        {
            Assert.Equal("Invalid Access Code.", SignIn("9999"));

            Assert.Equal("", GlobalVariables.UserRID);
            Assert.Equal("", GlobalVariables.UserId);
        }

        [Fact]
        public void SettingsComeFromThePharmacyTheSettingsRowAndThisWorkstationsPrinters()
        {
            // The first load sets harddiskid, so the next inserts can key a printer row to this
            // workstation.
            Program.LoadSettings();
            // A row for another workstation shows that only this workstation's printers are
            // picked.
            DB.Query("insert into RX_Printing (printingid, DefaultPrinter, POSPrinter) values (@p0, @p1, @p2)", "another-workstation", "Back Office", "Counter 2");
            DB.Query("insert into RX_Printing (printingid, DefaultPrinter, POSPrinter) values (@p0, @p1, @p2)", GlobalVariables.harddiskid, "Office", "Receipt");
            DB.Query("update RX_Miscellaneous set PaymentGatway = @p0, ScanPendingRx = @p1, IsManagePOSInventory = 1", "2", "30");

            // A second load is needed to read the rows just written.
            Program.LoadSettings();

            Assert.Equal(Environment.MachineName, GlobalVariables.ComputerName);
            Assert.NotEqual("", GlobalVariables.harddiskid);
            Assert.Equal("Sample Pharmacy", GlobalVariables.PharmacyName);
            Assert.Equal("NY", GlobalVariables.PhState);
            Assert.Equal("0000000", GlobalVariables.PharmacyNCPDP);
            Assert.Equal("2", GlobalVariables.PaymentGatway);
            Assert.Equal("30", GlobalVariables.ScanPendingRx);
            Assert.True(GlobalVariables.IsManagePOSInventory);
            Assert.Equal("Office", GlobalVariables.DefaultPrinter);
            Assert.Equal("Receipt", GlobalVariables.POSPrinter);
        }
    }
}
