/*
 * Drives the inventory screens through their controls after SignIn, each test on a fresh database
 * with its vendors and items inserted directly. Each test saves through one screen and checks the
 * result in another screen or by query. A vendor renamed in VendorFile must be offered by
 * ManualInvoiceImport, and stock received in InventoryUpdate must show in PurchaseHistory. An
 * adjustment and a return must change Qty_In_Hand, and the reorder report must filter items by
 * their minimum and active state. Each Messages list holds the popup texts in the order they
 * appeared, so a refused save is checked by its message before the accepted one.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.Inventory;
using GlobalData;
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
            // Reads the combo's bound table rather than its displayed items, so the leading Select
            // row is included.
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
                // Clicking the first grid row loads that vendor, so the next save updates it
                // instead of adding a second vendor.
                Call(form, "dgvVendor_CellClick", grid, new DataGridViewCellEventArgs(1, 0));
                Field<TextBox>(form, "txtVendorName").Text = "MCKESSON CORP";
                Field<Button>(form, "btnSave").PerformClick();
                // A blank name is refused after the rename, and the grid is left unchanged.
                Field<TextBox>(form, "txtVendorName").Text = " ";
                Field<Button>(form, "btnSave").PerformClick();

                Assert.Equal(new[] { "Vendor Added successfully.", "Vendor Updated successfully.", "Invalid Vendor Name" }, popups.Messages.ToArray());
                Assert.Equal("MCKESSON CORP", grid.Rows[0].Cells["VendorName"].Value.ToString());
            }
            using (ManualInvoiceImport import = new ManualInvoiceImport())
            using (ClosingPopups popups = new ClosingPopups(import))
            {
                import.Show();
                // Only Select and the renamed vendor are offered, which shows that the rename did
                // not add a row.
                Assert.Equal(new[] { "Select", "MCKESSON CORP" }, Vendors(Field<ComboBox>(import, "cmbVendorSearch")));
            }
        }

        private static void Item(string name, string upc, decimal qoh)
        {
            // Every item gets a minimum of 2 in hand, the level the reorder test measures against.
            DB.Query("insert into POS_OneClickItem(ItemName,UPC,Price,Tax,Is_Active,Qty_In_Hand,Min_Qty_On_Hand) values(@p0,@p1,5.99,0,1,@p2,2)", name, upc, qoh);
        }

        [Fact]
        public void UnitsReceivedInInventoryUpdateRaiseTheQuantityInHandAndShowInPurchaseHistory()
        {
            SignIn();
            GlobalVariables.CurrentDate = DateTime.Today;
            DB.Query("insert into RX_Vendor(VendorName) values('MCKESSON')");
            Item("COLD RELIEF 24 TAB", "012345678905", 0);
            using (Administration.InventoryUpdate form = new Administration.InventoryUpdate())
            using (ClosingPopups popups = new ClosingPopups(form))
            {
                form.Show();
                Field<TextBox>(form, "txtSearchItem").Text = "012345678905";
                Field<Button>(form, "btnSearch").PerformClick();
                // Index 1 picks the one seeded vendor.
                Field<ComboBox>(form, "cmbVendor").SelectedIndex = 1;
                Field<TextBox>(form, "txtQty").Text = "12";
                Field<TextBox>(form, "txtCost").Text = "3.10";
                Field<TextBox>(form, "txtInvoiceNo").Text = "INV-12";
                Field<Button>(form, "btnSave").PerformClick();

                Assert.Equal(new[] { "Inventory Updated successfully." }, popups.Messages.ToArray());
                // The 0 in hand plus the 12 received gives 12.
                Assert.Equal("Qty In Hand : 12", Field<Label>(form, "lblQOH").Text);
            }
            Assert.Equal("12", Scalar("select convert(int,Qty_In_Hand) from POS_OneClickItem"));
            using (PurchaseHistory form = new PurchaseHistory())
            using (ClosingPopups popups = new ClosingPopups(form))
            {
                form.Show();
                Field<Button>(form, "btnSearch").PerformClick();
                DataGridViewRow row = Field<DataGridView>(form, "dgvBatchCash").Rows[0];
                Assert.Equal("MCKESSON", row.Cells["VendorName"].Value.ToString());
                Assert.Equal("INV-12", row.Cells["InvoiceNo"].Value.ToString());
                Assert.Equal(12m, Convert.ToDecimal(row.Cells["Qty"].Value));
            }
        }

        [Fact]
        public void AnAdjustmentFromTheItemMasterNeedsAReasonAndTakesStockOff()
        {
            SignIn();
            Item("COLD RELIEF 24 TAB", "012345678905", 10);
            // A purchase of 10 is seeded for the item, matching its 10 in hand.
            DB.Query("insert into POS_InventoryUpdate([Type],ItemID,QtyCredited,QtyDebited) values('Purchased',1,10,0)");
            // DrugRID_2 names item 1, which the form works on without a search.
            GlobalVariables.DrugRID_2 = "1";
            using (Administration.InventoryUpdate form = new Administration.InventoryUpdate())
            using (ClosingPopups popups = new ClosingPopups(form))
            {
                form.Show();
                // Index 1 of the type list is saved as type Audited, as the query at the end
                // shows.
                Field<ComboBox>(form, "cmbType").SelectedIndex = 1;
                Field<TextBox>(form, "txtQty").Text = "-3";
                Field<TextBox>(form, "txtCost").Text = "0";
                // The first save has no reason and is refused; the second, with DAMAGED as the
                // reason, goes through.
                Field<Button>(form, "btnSave").PerformClick();
                Field<TextBox>(form, "txtReason").Text = "DAMAGED";
                Field<Button>(form, "btnSave").PerformClick();

                Assert.Equal(new[] { "Invalid Reason", "Inventory Updated successfully." }, popups.Messages.ToArray());
            }
            // The 10 in hand less the 3 adjusted gives 7.
            Assert.Equal("7", Scalar("select convert(int,Qty_In_Hand) from POS_OneClickItem"));
            Assert.Equal("DAMAGED", Scalar("select Reason from POS_InventoryUpdate where [Type]='Audited'"));
        }

        [Fact]
        public void UnitsReturnedFromAPurchaseLowerTheQuantityInHandButNoMoreThanWasBought()
        {
            SignIn();
            DB.Query("insert into RX_Vendor(VendorName) values('MCKESSON')");
            Item("COLD RELIEF 24 TAB", "012345678905", 12);
            DB.Query("insert into POS_InventoryUpdate([Type],ItemID,VendorID,InvoiceNo,QtyCredited,QtyDebited,AcqCost) values('Purchased',1,1,'INV-12',12,0,3.10)");
            using (GARLADOR.Inventory.ReturnInventory form = new GARLADOR.Inventory.ReturnInventory())
            using (ClosingPopups popups = new ClosingPopups(form))
            {
                form.Show();
                Field<ComboBox>(form, "cmbSearch").SelectedIndex = 1;
                // The lowercase fragment of the name must find the item, or the return steps below
                // cannot go on.
                Field<TextBox>(form, "txtSearchItem").Text = "cold";
                Field<Button>(form, "btnSearch").PerformClick();
                Field<ComboBox>(form, "cmbVendor").SelectedIndex = 1;
                // 13 is one more than the 12 bought on INV-12, so it is refused. The next return
                // of 2 is accepted and leaves 10 in hand.
                Field<TextBox>(form, "txtQty").Text = "13";
                Field<Button>(form, "btnReturn").PerformClick();
                Field<TextBox>(form, "txtQty").Text = "2";
                Field<Button>(form, "btnReturn").PerformClick();

                Assert.Equal(new[] { "Return Qty can not be more than Purchased Qty..!!", "Inventory Returned successfully." }, popups.Messages.ToArray());
                Assert.Equal("Qty In Hand : 10", Field<Label>(form, "lblQOH").Text);
                DataGridViewRow row = Field<DataGridView>(form, "dgvPurchases").Rows[0];
                Assert.Equal("INV-12", row.Cells["InvoiceNo"].Value.ToString());
                // The purchase row records the 2 units returned.
                Assert.Equal(2m, Convert.ToDecimal(row.Cells["Returned"].Value));
            }
            Assert.Equal("10", Scalar("select convert(int,Qty_In_Hand) from POS_OneClickItem"));
        }

        [Fact]
        public void ReorderListsTheActiveItemsAtOrBelowTheirMinimumWithTheirVendor()
        {
            SignIn();
            DB.Query("insert into RX_Vendor(VendorName) values('MCKESSON')");
            // Against the minimum of 2, the first item has 2 and is listed, and the second has 3
            // and is not. The third has 0 but is made inactive below, so it is left out.
            Item("COLD RELIEF 24 TAB", "012345678905", 2);
            Item("VITAMIN C 500MG", "030000000017", 3);
            Item("OLD LOTION", "030000000024", 0);
            // Only the first item gets a vendor, and the report shows that vendor's name.
            DB.Query("update POS_OneClickItem set VendorID=1 where RecordID=1");
            DB.Query("update POS_OneClickItem set Is_Active=0 where RecordID=3");
            using (RecorderInventoryReport form = new RecorderInventoryReport())
            using (ClosingPopups popups = new ClosingPopups(form))
            {
                form.Show();
                DataGridView grid = Field<DataGridView>(form, "dgvRecords");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("COLD RELIEF 24 TAB", grid.Rows[0].Cells["ItemName"].Value.ToString());
                Assert.Equal("MCKESSON", grid.Rows[0].Cells["VendorName"].Value.ToString());
                Assert.Equal(2m, Convert.ToDecimal(grid.Rows[0].Cells["QOH"].Value));
            }
        }
    }
}
