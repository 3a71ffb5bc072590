/*
 * Tests the one-click item master screen and two inventory reports against a fresh database, after
 * SignIn. SignIn and Scalar are taken from InventoryTests. Items are either typed in through the
 * form's text boxes or inserted directly. They are then checked at the POS search, which applies
 * the tax of the item's category, by direct queries on POS_OneClickItem, or in the report grids.
 * The popup texts collected by ClosingPopups are compared with the expected messages.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.Inventory;
using DrateFen.POS;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;
using static DrateFen.Tests.InventoryTests;

namespace DrateFen.Tests
{
    // The one-click item master and the inventory reports that open it (they need MDIPOS).
    public class InventoryItemTests
    {
        /// <summary>
        /// Fills only the name, UPC and price boxes; choosing a category and saving are left to the
        /// caller.
        /// </summary>
        private static void Enter(POSOneClickItem form, string name, string upc, string price)
        {
            Field<TextBox>(form, "txtItemName").Text = name;
            Field<TextBox>(form, "txtUPC").Text = upc;
            Field<TextBox>(form, "txtPrice").Text = price;
        }

        [Fact]
        public void AnItemAddedInTheItemMasterIsFoundAtThePosByItsUpcWithItsCategorysTax()
        {
            SignIn();
            GlobalVariables.ComputerName = "TILL1";
            DB.Query("insert into POS_OneClickCategoryMaster(CategoryName,Tax,Active) values('ALLERGY',10,1)");
            using (ClosingPopups popups = new ClosingPopups(null, f => !f.Modal))
            {
                using (POSOneClickItem form = new POSOneClickItem())
                {
                    form.Show();
                    Enter(form, "ALLERGY RELIEF 10MG", "036000291452", "4.00");
                    // Index 1 picks the seeded category. Setting SelectedIndex in code does not
                    // raise DropDownClosed, so that handler is called directly to apply the
                    // choice.
                    Field<ComboBox>(form, "cmbCategory").SelectedIndex = 1;
                    Call(form, "cmbCategory_DropDownClosed", null, EventArgs.Empty);
                    Field<Button>(form, "btnSave").PerformClick();
                }
                Assert.Equal(new[] { "Item Added successfully." }, popups.Messages.ToArray());

                using (RxPOSForm pos = new RxPOSForm())
                {
                    pos.Show();
                    pos.txtItemSku.Text = "036000291452";
                    Field<Button>(pos, "btn__Search").PerformClick();

                    DataGridViewRow line = Field<DataGridView>(pos, "dgvRecords").Rows[0];
                    Assert.Equal("ALLERGY RELIEF 10MG", line.Cells["Description"].Value.ToString());
                    // OTCRecordID is 1 because the new item is the first row of POS_OneClickItem.
                    Assert.Equal("1", line.Cells["OTCRecordID"].Value.ToString());
                    // 10 % of 4.00, from the category.
                    Assert.Equal("$ 0.40", line.Cells["Tax"].Value.ToString());
                }
            }
        }

        [Fact]
        public void AnItemWithAnEmptyNameIsRefused()
        {
            SignIn();
            using (ClosingPopups popups = new ClosingPopups(null, f => !f.Modal))
            using (POSOneClickItem form = new POSOneClickItem())
            {
                form.Show();
                // A name made only of spaces counts as empty.
                Enter(form, "  ", "036000291452", "4.00");
                Field<Button>(form, "btnSave").PerformClick();

                Assert.Equal(new[] { "Invalid Item Name" }, popups.Messages.ToArray());
                // Nothing is written when the name is refused.
                Assert.Equal("0", Scalar("select count(*) from POS_OneClickItem"));
            }
        }

        [Fact]
        public void AnItemOpenedFromThePosIsSavedInPlaceAndTheScreenGoesBack()
        {
            SignIn();
            DB.Query("insert into POS_OneClickItem(ItemName,UPC,Price,Tax,Is_Active,Qty_In_Hand) values('COLD RELIEF 24 TAB','012345678905',5.99,0,1,3)");
            using (ClosingPopups popups = new ClosingPopups(null, f => !f.Modal))
            {
                // The form is not in a using block because saving from the POS closes and disposes
                // the form itself, as asserted below.
                POSOneClickItem form = new POSOneClickItem();
                form.IsFromPOS = "1";
                form.FromPOS = true;
                // POSRecordID names the seeded item, which the form loads on Show.
                form.POSRecordID = "1";
                form.Show();
                Assert.Equal("COLD RELIEF 24 TAB", Field<TextBox>(form, "txtItemName").Text);
                Field<TextBox>(form, "txtPrice").Text = "6.49";
                Field<Button>(form, "btnSave").PerformClick();

                Assert.True(form.IsDisposed);
                DataTable items = DB.Query("select RecordID,Price,convert(int,Qty_In_Hand) QOH from POS_OneClickItem");
                Assert.Single(items.Rows);
                Assert.Equal(6.49m, Convert.ToDecimal(items.Rows[0]["Price"]));
                // The save changes the price and leaves the 3 in hand, so the row is updated in
                // place instead of a new one being added.
                Assert.Equal("3", items.Rows[0]["QOH"].ToString());
            }
        }

        [Fact]
        public void StockInHandListsTheItemsWithTheirQuantityAndStockCost()
        {
            SignIn();
            DB.Query("insert into POS_OneClickItem(ItemName,UPC,BarCode,Price,UnitAcqCost,Pkg_Size,Tax,Is_Active,Qty_In_Hand) values('COLD RELIEF 24 TAB','012345678905','012345678905',5.99,12,6,0,1,9)");
            using (ClosingPopups popups = new ClosingPopups(null, f => !f.Modal))
            using (StockInHandReport form = new StockInHandReport())
            {
                form.Show();
                Field<Button>(form, "btnSearch").PerformClick();

                Assert.Empty(popups.Messages);
                DataGridView grid = Field<DataGridView>(form, "dgvBatchCash");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("COLD RELIEF 24 TAB", grid.Rows[0].Cells["ItemName"].Value.ToString());
                Assert.Equal(9m, Convert.ToDecimal(grid.Rows[0].Cells["QOH"].Value));
                // 12.00 for a pack of 6, 9 in hand.
                Assert.Equal("Total Cost :  18.00", Field<Label>(form, "lblTotalCost").Text);
            }
        }

        [Fact]
        public void PurchaseHistoryShowsTheDaysPurchasesWithTheirVendor()
        {
            SignIn();
            // CurrentDate and PurchseDate are both today, so the search made on opening finds the
            // purchase.
            GlobalVariables.CurrentDate = DateTime.Today;
            DB.Query("insert into RX_Vendor(VendorName) values('MCKESSON')");
            DB.Query("insert into POS_OneClickItem(ItemName,UPC,Price,Tax,Is_Active,Qty_In_Hand) values('COLD RELIEF 24 TAB','012345678905',5.99,0,1,0)");
            InventoryUpdate purchase = new InventoryUpdate();
            purchase.Type = "Purchased";
            purchase.ItemID = "1";
            purchase.VendorID = "1";
            purchase.InvoiceNO = "INV-77";
            purchase.QtyCrebited = "6";
            purchase.QtyDebited = "0";
            purchase.AcqCost = "3.10";
            purchase.PurchseDate = DateTime.Today;
            purchase.CreatedBy = "1";
            // The purchase is written through the business object rather than a screen, and
            // credits 6 units from vendor 1.
            purchase.AddInventoryUpdateDetail(purchase);
            using (ClosingPopups popups = new ClosingPopups(null, f => !f.Modal))
            using (PurchaseHistory form = new PurchaseHistory())
            {
                form.Show();
                Field<Button>(form, "btnSearch").PerformClick();

                Assert.Empty(popups.Messages);
                DataGridView grid = Field<DataGridView>(form, "dgvBatchCash");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("COLD RELIEF 24 TAB", grid.Rows[0].Cells["ItemName"].Value.ToString());
                Assert.Equal("MCKESSON", grid.Rows[0].Cells["VendorName"].Value.ToString());
                Assert.Equal("INV-77", grid.Rows[0].Cells["InvoiceNo"].Value.ToString());
                // Qty shows the 6 units credited by the purchase.
                Assert.Equal(6m, Convert.ToDecimal(grid.Rows[0].Cells["Qty"].Value));
            }
        }
    }
}
