/*
 * Keeps the vendor list. A grid click loads a vendor's ID and name into the form, and saving then
 * renames that vendor; with no ID held, saving adds a new one. RecordID is the shared state
 * between the grid click, the save and the clear. After each save the form clears the fields and
 * reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;

namespace DrateFen.Inventory
{
    /// <summary>
    /// Inv Mgmt ▸ Vendor Master: lists the vendors (RX_Vendor) and adds or renames one; a row
    /// clicked in the grid is edited.
    /// </summary>
    public partial class VendorFile : Form
    {
        /// <summary>
        /// The ID of the vendor being edited. An empty, non-numeric or "0" value makes Save insert
        /// instead of update.
        /// </summary>
        public string RecordID = "";

        public VendorFile()
        {
            Tag = true;
            InitializeComponent();
        }

        private void VendorFile_Load(object sender, EventArgs e)
        {
            GetVendor();
            txtVendorName.Focus();
        }

        private void GetVendor()
        {
            try
            {
                dgvVendor.DataSource = new Vendor().VendorList();
                // The RecordID column is hidden but must stay bound, because dgvVendor_CellClick
                // reads it.
                dgvVendor.Columns["RecordID"].Visible = false;
                dgvVendor.Columns["SNo"].Width = 40;
                dgvVendor.Columns["VendorName"].Width = 300;
                dgvVendor.Columns["VendorName"].HeaderText = "Vendor Name";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "GetVendor", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void dgvVendor_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header click and is ignored.
            if (e.RowIndex > -1)
            {
                RecordID = dgvVendor.Rows[e.RowIndex].Cells["RecordID"].Value.ToString();
                txtVendorName.Text = dgvVendor.Rows[e.RowIndex].Cells["VendorName"].Value.ToString();
                txtVendorName.Focus();
                txtVendorName.SelectAll();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtVendorName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Vendor Name");
                    txtVendorName.Focus();
                    return;
                }
                string str;
                // Only a numeric ID other than "0" counts as an existing vendor. For example, ""
                // after Add New goes to the insert.
                if (ClsGeneral.IsNumeric(RecordID) && RecordID != "0")
                {
                    // The name is trimmed and upper-cased the same way on update and insert.
                    DB.Query("update RX_Vendor set VendorName=@p0 where RecordID=@p1", txtVendorName.Text.Trim().ToUpper(), RecordID);
                    str = "Vendor Updated successfully.";
                }
                else
                {
                    DB.Query("insert into RX_Vendor(VendorName) values(@p0)", txtVendorName.Text.Trim().ToUpper());
                    str = "Vendor Added successfully.";
                }
                // Clearing before the reload resets RecordID, so the next save adds a vendor
                // unless a row is clicked again.
                btnClear_Click(sender, e);
                Validation.v.MsgBox(str);
                GetVendor();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorFile", "btnSave_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtVendorName.Text = "";
            RecordID = "";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
