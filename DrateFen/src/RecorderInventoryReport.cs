/*
 * Lists active one-click items whose quantity in hand is at or below their minimum, with vendor
 * names, in a grid when the form loads. The export button passes that grid to
 * ClsGeneral.ExportReport. Load and export each log any exception through Errorlog and show its
 * message rather than throwing.
 */
using System;
using System.Windows.Forms;
using DrateFen.BLL;

namespace DrateFen
{
    /// <summary>
    /// Inv Mgmt ▸ Reorder Inventory Managment: the active one-click items whose quantity in hand
    /// is at or below their minimum (Min_Qty_On_Hand), with their vendor, and the grid's export.
    /// </summary>
    public partial class RecorderInventoryReport : Form
    {
        public RecorderInventoryReport()
        {
            Tag = true;
            InitializeComponent();
        }

        private void RecorderInventoryReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Missing values become 0 or empty. The left join keeps items with no vendor, and
                // an item with both quantities null compares 0 <= 0, so it is listed. For example,
                // QOH 5 with MinQty 5 is listed, but QOH 6 is not. SNo numbers the rows in
                // ItemName order.
                dgvRecords.DataSource = DB.GetData("select Row_Number() over(order by ItemName) as 'SNo',isnull(UPC,'') UPC,ItemName,isnull(ve.VendorName,'') VendorName,isnull(Qty_In_Hand,0) QOH,isnull(Min_Qty_On_Hand,0) MinQty " +
                    "from POS_OneClickItem left outer join RX_Vendor ve on ve.RecordID=POS_OneClickItem.VendorID " +
                    "where isnull(Is_Active,0)=1 and isnull(Qty_In_Hand,0) <= isnull(Min_Qty_On_Hand,0) order by ItemName");
                // These lookups use the aliases from the select above, so renaming an alias makes
                // them throw into the catch.
                dgvRecords.Columns["SNo"].HeaderText = "";
                dgvRecords.Columns["SNo"].Width = 30;
                dgvRecords.Columns["ItemName"].Width = 250;
                dgvRecords.Columns["VendorName"].Width = 150;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RecorderInventoryReport", "RecorderInventoryReport_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The success message shows only when ExportReport returns true.
                if (dgvRecords.Rows.Count == 0)
                    Validation.v.MsgBox("No Record Found..!!");
                else if (ClsGeneral.ExportReport(dgvRecords, "Reorder_Inventory", progressBar1))
                    Validation.v.MsgBox("Report Exported Successfully..!!");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RecorderInventoryReport", "btnExport_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
