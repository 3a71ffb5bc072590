using System;
using System.Collections;
using System.Data;
using DrateFen.BLL;
using DrateFen.CardProcess;
using System.IO;
using System.Windows.Forms;
using DrateFen.POS.PCCharge;
using POSLink;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    // The card screens, driven through their own controls against the terminal stand-in.
    public class CardScreenTests
    {
        public CardScreenTests()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
            GlobalVariables.EsignImagePath = Path.Combine(Path.GetTempPath(), "DrateFen-Sig-" + Guid.NewGuid().ToString("N"));
        }

        // Clicks Process; the form shows the terminal's reply before the click returns.
        private static void Process(ManagePaxRequest form)
        {
            Button process = Field<Button>(form, "RT_BN_STP");
            process.PerformClick();
            // The button must be enabled again once the click returns, showing the form is not
            // left waiting on the terminal.
            Assert.True(process.Enabled);
        }

        [Fact]
        public void ManageRequestSetsAVariableAndReadsItBack()
        {
            using (ManagePaxRequest form = new ManagePaxRequest())
            {
                form.Show();
                ComboBox command = Field<ComboBox>(form, "RT_CB_TransType");

                // SETVAR must show the value boxes and GETVAR must hide them. Two name/value pairs
                // are set here so that the read-back can check each one.
                command.SelectedItem = "SETVAR";
                Assert.True(Field<TextBox>(form, "RT_TB_VarValue").Visible);
                Field<TextBox>(form, "RT_TB_VarName").Text = "tipRequest";
                Field<TextBox>(form, "RT_TB_VarValue").Text = "Y";
                Field<TextBox>(form, "RT_TB_VarName2").Text = "receiptCopies";
                Field<TextBox>(form, "RT_TB_VarValue2").Text = "2";
                Process(form);

                command.SelectedItem = "GETVAR";
                Assert.False(Field<TextBox>(form, "RT_TB_VarValue").Visible);
                Field<TextBox>(form, "RT_TB_VarName").Text = "receiptCopies";
                // The names are asked in the opposite order from how they were set. The two reply
                // boxes therefore show whether each value comes back with its own name:
                // receiptCopies gives 2 and tipRequest gives Y.
                Field<TextBox>(form, "RT_TB_VarName1").Text = "tipRequest";
                Process(form);

                Assert.True(Field<GroupBox>(form, "GB_Manage_Response").Visible);
                Assert.Equal("000000", Field<TextBox>(form, "RS_TB_ResultCode").Text);
                Assert.Equal("2", Field<TextBox>(form, "RS_TB_VarValue").Text);
                Assert.Equal("Y", Field<TextBox>(form, "RS_TB_VarValue1").Text);
            }
        }

        [Fact]
        public void TransactionsReportShowsTheSaleTheTerminalRecorded()
        {
            PosLink terminal = new PosLink();
            PaymentRequest sale = new PaymentRequest();
            sale.TenderType = sale.ParseTenderType("CREDIT");
            sale.TransType = sale.ParseTransType("SALE");
            // The amount is text in cents, so 5150 is 51.50, and the report is expected to echo
            // 5150 unchanged.
            sale.Amount = "5150";
            terminal.PaymentRequest = sale;
            Assert.Equal(ProcessTransResultCode.OK, terminal.ProcessTrans().Code);
            // The RefNum the terminal returned is the key the report screen looks the sale up by.
            string refNum = terminal.PaymentResponse.RefNum;

            using (PaxReporting form = new PaxReporting())
            {
                form.Show();
                Field<ComboBox>(form, "RT_CB_TransType").SelectedItem = "LOCALDETAILREPORT";
                Field<TextBox>(form, "RT_TB_RefNum").Text = refNum;
                Field<Button>(form, "RT_BN_STP").PerformClick();

                Assert.Equal("000000", Field<TextBox>(form, "RS_TB_ResultCode").Text);
                Assert.Equal(refNum, Field<TextBox>(form, "RS_TB_RefNum").Text);
                Assert.Equal("5150", Field<TextBox>(form, "RS_TB_ApprovAmount").Text);
            }
        }

        [Fact]
        public void MonetraTransactionReportListsTheUnsettledSale()
        {
            GlobalVariables.harddiskid = "HD-CARDUI";
            GlobalVariables.PaymentGatway = "1";
            DB.Query("insert into pos_devicesetting (harddiskid, [Type], ComPort) values (@p0, 'CardProcessor', 'COM3')", GlobalVariables.harddiskid);
            // UniTerm counts as started when a process of its name runs: the test runner's own.
            string user = "store" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DB.Query("insert into PCChargeUser (harddiskid, ProcessorType, UnitermPath, UnitermHost, UnitermPort, UnitermUserName, UnitermPassword, UnitermProfileNo) values (@p0, 1, @p1, '127.0.0.1', 8123, @p2, 'pw', '1')", GlobalVariables.harddiskid, System.Diagnostics.Process.GetCurrentProcess().ProcessName, user);
            string error;
            Hashtable sale = new MonetraUniterm().ProcessCreditCard(false, "0", "0", true, "4111111111111111", "123", "1230", "1 Main Street", "12207", "51.50", "1001", "Sample Pharmacy", out error);
            Assert.Equal("Transaction SUCCESSFUL.", error);

            using (DrateFen.PCCharge.Report form = new DrateFen.PCCharge.Report())
            {
                form.Show();
                Field<ComboBox>(form, "cboTrans").SelectedIndex = 0;
                Field<Button>(form, "btnProcess").PerformClick();

                DataTable listed = (DataTable)Field<DataGridView>(form, "dgvResponse").DataSource;
                // Assert.Single requires exactly one listed row with this sale's ttid, so the sale
                // must be neither missing nor repeated.
                DataRow row = Assert.Single(listed.Select("ttid = '" + sale["ttid"] + "'"));
                Assert.Equal("51.50", row["amount"].ToString());
            }
        }
    }
}
