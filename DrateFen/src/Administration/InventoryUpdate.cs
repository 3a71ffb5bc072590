/*
 * Records a purchase or a stock adjustment for one item and saves it as a BLL.InventoryUpdate
 * entry. The user finds items by UPC, barcode or name prefix, then picks one, and its quantity in
 * hand is shown beside it. The static helpers take the controls as parameters, so they are not
 * tied to this form's fields. When DrugRID_2 names an item, that item is loaded at start-up and
 * the value is cleared. After a save the item is read back so the label shows its stored quantity.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using GlobalData;

namespace DrateFen.Administration
{
    /// <summary>
    /// Inv Mgmt ▸ Inventory Update, also the item master's Inventory Update button (which names the
    /// item in GlobalVariables.DrugRID_2): a purchase of an item from a vendor, or an adjustment of
    /// its stock for a reason, saved as a ledger entry (BLL InventoryUpdate), which brings the
    /// item's quantity in hand up to date.
    /// </summary>
    public partial class InventoryUpdate : Form
    {
        /// <summary>
        /// This is the common start of every item query, and each caller appends its own where
        /// condition. A null Qty_In_Hand is read as 0, so QOH can always be converted to decimal.
        /// </summary>
        private const string ItemQuery = "select RecordID,ItemName,isnull(Qty_In_Hand,0) QOH from POS_OneClickItem where ";

        public InventoryUpdate()
        {
            Tag = true;
            InitializeComponent();
        }

        private void InventoryUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the UPC search and the Purchase type, the first items the designer
                // adds.
                cmbSearch.SelectedIndex = 0;
                cmbType.SelectedIndex = 0;
                FillVendor(cmbVendor);
                if (GlobalVariables.DrugRID_2 != "")
                {
                    FillItems(cmbItem, lblQOH, GlobalVariables.DrugRID_2);
                    // Cleared after use so the next opening of the form does not preselect the
                    // same item.
                    GlobalVariables.DrugRID_2 = "";
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InventoryUpdate", "InventoryUpdate_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The vendors with a "Select" row (value 0) first.
        /// </summary>
        internal static void FillVendor(ComboBox cmb)
        {
            DataTable dt = new Vendor().VendorList();
            DataRow dr = dt.NewRow();
            dr["RecordID"] = 0;
            dr["VendorName"] = "Select";
            // The placeholder sits at index 0 with value 0, which is why btnSave_Click treats
            // SelectedIndex <= 0 as no vendor chosen.
            dt.Rows.InsertAt(dr, 0);
            cmb.DisplayMember = "VendorName";
            cmb.ValueMember = "RecordID";
            cmb.DataSource = dt;
        }

        /// <summary>
        /// The items whose UPC (or barcode) is the text, or whose name starts with it.
        /// </summary>
        internal static DataTable FindItems(ComboBox cmbSearch, TextBox txtSearchItem)
        {
            // For a UPC search, dashes are stripped, so "012-345" matches a stored "012345", and
            // the same text is tried against BarCode. Otherwise a trailing % makes a prefix match,
            // so "Tyl" finds "Tylenol 500", and empty text matches every named item.
            if (cmbSearch.SelectedIndex == 0)
                return DB.Query(ItemQuery + "UPC=@p0 or BarCode=@p0 order by ItemName", txtSearchItem.Text.Replace("-", "").Trim());
            return DB.Query(ItemQuery + "ItemName like @p0 order by ItemName", txtSearchItem.Text.Trim() + "%");
        }

        internal static void FillItems(ComboBox cmbItem, Label lblQOH, DataTable dt)
        {
            cmbItem.DisplayMember = "ItemName";
            cmbItem.ValueMember = "RecordID";
            // Binding selects the first row when there is one, so QOH reads that row; with no rows
            // SelectedIndex is -1 and the label is cleared.
            cmbItem.DataSource = dt;
            lblQOH.Text = QOH(cmbItem);
            if (dt.Rows.Count == 0)
                Validation.v.MsgBox("No Record Found.");
        }

        /// <summary>
        /// The item of the RecordID, with its quantity in hand as it is now.
        /// </summary>
        internal static void FillItems(ComboBox cmbItem, Label lblQOH, string itemID)
        {
            FillItems(cmbItem, lblQOH, DB.Query(ItemQuery + "RecordID=@p0", itemID));
        }

        internal static string QOH(ComboBox cmbItem)
        {
            // The "0.##" format drops trailing zeros: 12.50 shows as "12.5", and 3 shows as "3".
            return cmbItem.SelectedIndex < 0 ? "" : "Qty In Hand : " + Convert.ToDecimal(((DataRowView)cmbItem.SelectedItem)["QOH"]).ToString("0.##");
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillItems(cmbItem, lblQOH, FindItems(cmbSearch, txtSearchItem));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InventoryUpdate", "btnSearch_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void cmbItem_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only a choice made by the user raises this event, which is why FillItems sets the
            // label itself after binding.
            lblQOH.Text = QOH(cmbItem);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                decimal qty, cost;
                // Index 0 of cmbType is Purchase; any other index is an adjustment.
                bool purchase = cmbType.SelectedIndex == 0;
                if (cmbItem.SelectedIndex < 0)
                {
                    Validation.v.MsgBox("Select Item");
                    txtSearchItem.Focus();
                    return;
                }
                if (purchase && cmbVendor.SelectedIndex <= 0)
                {
                    Validation.v.MsgBox("Select Vendor");
                    cmbVendor.Focus();
                    return;
                }
                // Zero is never accepted. A negative quantity is accepted only for an adjustment,
                // where it takes stock away.
                if (!decimal.TryParse(txtQty.Text.Trim(), out qty) || qty == 0 || (purchase && qty < 0))
                {
                    Validation.v.MsgBox("Invalid Qty..!!");
                    txtQty.Focus();
                    return;
                }
                // A cost is required and must not be negative for both types, so an empty box
                // fails here.
                if (!decimal.TryParse(txtCost.Text.Trim(), out cost) || cost < 0)
                {
                    Validation.v.MsgBox("Invalid Acq Cost");
                    txtCost.Focus();
                    return;
                }
                // Only an adjustment needs a reason; a purchase may leave it empty.
                if (!purchase && txtReason.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Reason");
                    txtReason.Focus();
                    return;
                }
                // An adjustment is an 'Audited' entry: credited what it adds, debited what it takes.
                BLL.InventoryUpdate entry = new BLL.InventoryUpdate();
                entry.Type = purchase ? "Purchased" : "Audited";
                entry.InventoryType = "0";
                entry.ItemID = cmbItem.SelectedValue.ToString();
                // For an adjustment the vendor is whatever is selected, 0 when left on Select.
                entry.VendorID = cmbVendor.SelectedValue.ToString();
                entry.InvoiceNO = txtInvoiceNo.Text.Trim();
                // Example: qty 5 gives QtyPurchased and QtyCrebited "5" with QtyDebited "0", while
                // qty -2 gives "0" for both with QtyDebited "2".
                entry.QtyPurchased = entry.QtyCrebited = Math.Max(qty, 0).ToString();
                entry.QtyDebited = Math.Max(-qty, 0).ToString();
                entry.AcqCost = cost.ToString();
                entry.PurchseDate = dtpPurchaseDate.Value;
                entry.Particular = cmbType.Text + " - Inventory Update";
                entry.Remark = "Inventory Update Module";
                entry.Reason = txtReason.Text.Trim();
                // Quantity holds the item's quantity in hand as it was loaded into the combo,
                // before this entry.
                entry.Quantity = Convert.ToDecimal(((DataRowView)cmbItem.SelectedItem)["QOH"]);
                entry.CreatedBy = GlobalVariables.UserRID.ToString();
                entry.IsEditMode = "0";
                entry.IsDelete = "0";
                entry.AddInventoryUpdateDetail(entry);
                // Item, vendor, type and date stay as they are, so several entries for the same
                // item can be made in a row.
                txtQty.Text = txtCost.Text = txtInvoiceNo.Text = txtReason.Text = "";
                // Re-reading by ItemID shows the quantity as stored after the save, and it also
                // leaves cmbItem bound to just this item.
                FillItems(cmbItem, lblQOH, entry.ItemID);
                Validation.v.MsgBox("Inventory Updated successfully.");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InventoryUpdate", "btnSave_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
