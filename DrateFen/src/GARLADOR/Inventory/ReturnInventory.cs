/*
 * Records the return to a vendor of part of one purchase of an item, and lowers the item's
 * quantity in hand by the amount sent back. A search fills the item list. GetPurchases then lists
 * that item's purchases from the chosen vendor, each with the total already returned against it.
 * btnReturn_Click checks the typed quantity against what is left on the picked row. It writes a
 * return entry through the business layer and then reloads the item so the quantity label shows
 * the new figure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrateFen;
using DrateFen.BLL;
using GlobalData;
using ItemScreen = DrateFen.Administration.InventoryUpdate;

namespace GARLADOR.Inventory
{
    /// <summary>
    /// Inv Mgmt ▸ Return Inventory: an item's purchases from a vendor, each with what has been
    /// returned of it, and a quantity of the one picked returned to the vendor (BLL
    /// InventoryUpdate.ReturnInventory), which takes it off the item's quantity in hand.
    /// </summary>
    public partial class ReturnInventory : Form
    {
        public ReturnInventory()
        {
            // Tag = true marks the form as one that MDIPOS.LoadForm shows, as with the other
            // inventory forms.
            Tag = true;
            InitializeComponent();
        }

        private void ReturnInventory_Load(object sender, EventArgs e)
        {
            try
            {
                // Picks the first search mode, so FindItems has a mode to read before the user
                // chooses one.
                cmbSearch.SelectedIndex = 0;
                ItemScreen.FillVendor(cmbVendor);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ReturnInventory", "ReturnInventory_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // FindItems reads the search mode and text. FillItems loads the matches into
                // cmbItem and sets lblQOH.
                ItemScreen.FillItems(cmbItem, lblQOH, ItemScreen.FindItems(cmbSearch, txtSearchItem));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ReturnInventory", "btnSearch_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The purchases of the item from the vendor, newest first.
        /// </summary>
        private void GetPurchases(object sender, EventArgs e)
        {
            try
            {
                // The quantity label is refreshed first, so it follows the item even when the grid
                // is cleared below.
                lblQOH.Text = ItemScreen.QOH(cmbItem);
                // A vendor index of 0 counts as no vendor chosen, the same as no item. Either case
                // empties the grid instead of querying.
                if (cmbItem.SelectedIndex < 0 || cmbVendor.SelectedIndex <= 0)
                {
                    dgvPurchases.DataSource = null;
                    return;
                }
                // Returned is a subquery that sums QtyDebited over the Returned rows whose
                // RefRecordID is this purchase, or 0 when there are none. For example, a purchase
                // of 10 with returns of 3 and 2 shows Returned 5. Style 101 formats the date as
                // mm/dd/yyyy. The item and vendor go in as @p0 and @p1.
                dgvPurchases.DataSource = DB.Query("select p.RecordID,isnull(p.InvoiceNo,'') InvoiceNo,convert(varchar(20),p.PurchaseDate,101) PurchaseDate,p.QtyCredited Qty," +
                    "(select isnull(sum(r.QtyDebited),0) from POS_InventoryUpdate r where r.[Type]='Returned' and r.RefRecordID=p.RecordID) Returned,isnull(p.AcqCost,0) AcqCost " +
                    "from POS_InventoryUpdate p where p.[Type]='Purchased' and p.ItemID=@p0 and p.VendorID=@p1 order by p.RecordID desc",
                    cmbItem.SelectedValue.ToString(), cmbVendor.SelectedValue.ToString());
                // RecordID is hidden but stays in the row, because btnReturn_Click reads it from
                // the current row.
                dgvPurchases.Columns["RecordID"].Visible = false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ReturnInventory", "GetPurchases", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            try
            {
                decimal qty;
                if (dgvPurchases.CurrentRow == null)
                {
                    Validation.v.MsgBox("Select Purchase");
                    return;
                }
                DataGridViewRow row = dgvPurchases.CurrentRow;
                // The text must parse as a decimal greater than zero, so "0", "-2" and "abc" are
                // all refused.
                if (!decimal.TryParse(txtQty.Text.Trim(), out qty) || qty <= 0)
                {
                    Validation.v.MsgBox("Invalid Qty..!!");
                    txtQty.Focus();
                    return;
                }
                // What can still go back is Qty minus Returned, as last loaded into the grid. With
                // Qty 10 and Returned 5, a return of 5 passes and 6 is refused.
                if (qty > Convert.ToDecimal(row.Cells["Qty"].Value) - Convert.ToDecimal(row.Cells["Returned"].Value))
                {
                    Validation.v.MsgBox("Return Qty can not be more than Purchased Qty..!!");
                    txtQty.Focus();
                    return;
                }
                InventoryUpdate entry = new InventoryUpdate();
                entry.ItemID = cmbItem.SelectedValue.ToString();
                entry.VendorID = cmbVendor.SelectedValue.ToString();
                // The purchase's RecordID, invoice number and cost are copied from the picked row,
                // including the hidden RecordID cell.
                entry.RecordID = Convert.ToInt64(row.Cells["RecordID"].Value);
                entry.InvoiceNO = row.Cells["InvoiceNo"].Value.ToString();
                entry.AcqCost = row.Cells["AcqCost"].Value.ToString();
                entry.QtyDebited = qty.ToString();
                entry.Particular = "Return Inventory from Vendor " + cmbVendor.Text;
                entry.CreatedBy = GlobalVariables.UserRID.ToString();
                entry.IsEditMode = "0";
                entry.IsDelete = "1";
                entry.ReturnInventory(entry);
                txtQty.Text = "";
                // Reloads the item by its ID so lblQOH shows the quantity in hand after the
                // return.
                ItemScreen.FillItems(cmbItem, lblQOH, entry.ItemID);
                Validation.v.MsgBox("Inventory Returned successfully.");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ReturnInventory", "btnReturn_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
