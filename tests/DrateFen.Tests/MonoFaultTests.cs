/*
 * Runs two screens on a database rebuilt by the constructor for each test and checks that each
 * finishes its job. The transactions report must return result code 000000 with the form still
 * enabled afterwards. The item-master export must write its one item as quoted CSV into HLSExport
 * under the user's home folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DrateFen.POS;
using DrateFen.POS.PCCharge;
using GlobalData;
using Xunit;

namespace DrateFen.Tests
{
    // What kept a job from working under Mono: a report that left the program disabled, an export
    // to a folder on drive C:.
    public class MonoFaultTests
    {
        public MonoFaultTests()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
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
        public void ItemMasterExportWritesItsItemsAsCsvInTheHomeFolder()
        {
            DrateFen.BLL.DB.Query("insert into POS_OneClickItem(ItemName,BarCode,Price,Pkg_Size,Tax,Is_Active) values('COLD RELIEF','012345678905',5.99,24,5,1)");
            // The start time is taken one second early to allow for coarse file times. Single then
            // fails if no matching CSV, or more than one, was written since.
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (POSOneClickItem form = new POSOneClickItem())
            using (new ClosingPopups(form))
            {
                form.Show();
                FormMembers.Field<Button>(form, "btnExport").PerformClick();
            }
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "HLSExport");
            string file = Directory.GetFiles(folder, "NB_POS_Item_*.csv").Single(f => File.GetLastWriteTime(f) >= start);
            string csv = File.ReadAllText(file);
            // The file is deleted before the assertion, so a failing run does not leave a second
            // match for the next run's Single.
            File.Delete(file);
            // Each line ends with a bare \r and every field is quoted. The name fills both
            // Item_Name and Item_Description, and a tax of 5 is written as "5 %".
            Assert.Equal("\"Item_Name\",\"Item_Description\",\"Barcode_PLU\",\"Item_Price\",\"Unit\",\"Tax_Percentage\"\r\"COLD RELIEF\",\"COLD RELIEF\",\"012345678905\",\"5.99\",\"24\",\"5 %\"\r", csv);
        }
    }
}
