using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DrateFen.Inventory;
using DrateFen.POS.PCCharge;
using GlobalData;
using Xunit;

namespace DrateFen.Tests
{
    // What kept a job from working under Mono: a screen Home left drawn, a report that left the
    // program disabled, an export to a folder on drive C:.
    public class MonoFaultTests
    {
        public MonoFaultTests()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
        }

        [Fact]
        public void HomeHidesTheScreenItTakesAway()
        {
            MDIPOS mdi = new MDIPOS();
            try
            {
                mdi.Show();
                FormMembers.Field<ToolStripMenuItem>(mdi, "departmentToolStripMenuItem1").PerformClick();
                POSDepartment screen = FormMembers.Field<Panel>(mdi, "panel1").Controls.OfType<POSDepartment>().Single();
                Assert.True(screen.Visible);

                FormMembers.Field<ToolStripMenuItem>(mdi, "toolStripMenuItem1").PerformClick();
                Assert.False(screen.Visible);
                Assert.True(FormMembers.Field<RxPOSForm>(mdi, "ObjPOSForm").Visible);
            }
            finally
            {
                Application.RemoveMessageFilter(FormMembers.Field<UserActivityHook>(mdi, "actHook"));
                mdi.Hide();
                mdi.Dispose();
            }
        }

        [Fact]
        public void TransactionsReportLeavesTheScreenEnabled()
        {
            using (PaxReporting form = new PaxReporting())
            {
                form.Show();
                FormMembers.Field<Button>(form, "RT_BN_STP").PerformClick();
                Assert.Equal("000000", FormMembers.Field<TextBox>(form, "RS_TB_ResultCode").Text);
                Assert.True(form.Enabled);
            }
        }

        [Fact]
        public void BlankInvoiceSheetIsWrittenToTheHomeFolder()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "HLSExcel");
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (ManualInvoiceImport form = new ManualInvoiceImport())
            using (ClosingPopups popups = new ClosingPopups(form))
            {
                form.Show();
                FormMembers.Call(form, "label1_Click", null, EventArgs.Empty);
                Assert.Empty(popups.Messages);
            }
            File.Delete(Directory.GetFiles(folder, "InvoiceImport_*.xlsx").Single(f => File.GetLastWriteTime(f) >= start));
        }
    }
}
