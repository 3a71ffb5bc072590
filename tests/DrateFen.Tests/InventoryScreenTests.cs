using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.Inventory;
using Xunit;
using static DrateFen.Tests.FormMembers;
using static DrateFen.Tests.InventoryTests;

namespace DrateFen.Tests
{
    // The Inv Mgmt screens that add vendors, receive, return and reorder stock.
    public class InventoryScreenTests
    {
        private static string[] Vendors(ComboBox cmb)
        {
            return ((DataTable)cmb.DataSource).Rows.Cast<DataRow>().Select(r => r["VendorName"].ToString()).ToArray();
        }

        [Fact]
        public void AVendorAddedAndRenamedInVendorMasterIsOfferedByInvoiceImport()
        {
            SignIn();
            using (VendorFile form = new VendorFile())
            using (ClosingPopups popups = new ClosingPopups(form))
            {
                form.Show();
                Field<TextBox>(form, "txtVendorName").Text = "mckesson";
                Field<Button>(form, "btnSave").PerformClick();
                DataGridView grid = Field<DataGridView>(form, "dgvVendor");
                Call(form, "dgvVendor_CellClick", grid, new DataGridViewCellEventArgs(1, 0));
                Field<TextBox>(form, "txtVendorName").Text = "MCKESSON CORP";
                Field<Button>(form, "btnSave").PerformClick();
                Field<TextBox>(form, "txtVendorName").Text = " ";
                Field<Button>(form, "btnSave").PerformClick();

                Assert.Equal(new[] { "Vendor Added successfully.", "Vendor Updated successfully.", "Invalid Vendor Name" }, popups.Messages.ToArray());
                Assert.Equal("MCKESSON CORP", grid.Rows[0].Cells["VendorName"].Value.ToString());
            }
            using (ManualInvoiceImport import = new ManualInvoiceImport())
            using (ClosingPopups popups = new ClosingPopups(import))
            {
                import.Show();
                Assert.Equal(new[] { "Select", "MCKESSON CORP" }, Vendors(Field<ComboBox>(import, "cmbVendorSearch")));
            }
        }
    }
}
