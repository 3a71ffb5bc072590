/*
 * Lists the department rows in a grid, loads a clicked row into the entry boxes, and saves the
 * boxes back as an update or an insert. RecordID links these steps: a grid click sets it to the
 * row's id, Clear empties it, and Save chooses update when it is non-empty. After each successful
 * save the boxes are cleared and the grid is queried again, so the new or changed row appears in
 * name order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;

namespace DrateFen
{
    /// <summary>
    /// Settings ▸ Department Setup: the POS_Department rows whose active ones are the POS screen's
    /// department keys. After a save the POS screen rebuilds its keys (GlobalVariables.Isdeptadded).
    /// </summary>
    public partial class POSDepartment : Form
    {
        /// <summary>
        /// Empty means the entry boxes hold a new department; otherwise it holds the Department_ID
        /// of the row last clicked.
        /// </summary>
        public string RecordID = "";

        public POSDepartment()
        {
            Tag = true;
            InitializeComponent();
        }

        private void POSDepartment_Load(object sender, EventArgs e)
        {
            GetDepartment();
            txtDeptName.Focus();
        }

        private void GetDepartment()
        {
            try
            {
                // A null Tax shows as 0 and a null Active as 'Y', so a row saved without those
                // values reads as taxed at 0 and active.
                dgvDept.DataSource = DB.Query("select Department_ID, Dept_Name, isnull(Tax,0) Tax, case isnull(Active,1) when 1 then 'Y' else 'N' end Active from POS_Department order by Dept_Name");
                ClsGeneral.DgvSetting(dgvDept, false, "", "Active");
                dgvDept.Columns["Department_ID"].Visible = false;
                dgvDept.Columns["Dept_Name"].Width = 300;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POSDepartment", "GetDepartment", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void dgvDept_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives row index -1; without this return the Rows lookup would throw.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvDept.Rows[e.RowIndex];
            RecordID = row.Cells["Department_ID"].Value.ToString();
            txtDeptName.Text = row.Cells["Dept_Name"].Value.ToString();
            txtTax.Text = row.Cells["Tax"].Value.ToString();
            // The grid shows Active as 'Y'/'N' text, so the box is ticked only for 'Y'.
            chkActive.Checked = row.Cells["Active"].Value.ToString() == "Y";
            txtDeptName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDeptName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Department Name");
                    txtDeptName.Focus();
                    return;
                }
                // IsNumeric is checked first, so Convert.ToDecimal only runs on numeric text; zero
                // is accepted, and a negative tax such as -1 is refused.
                if (!ClsGeneral.IsNumeric(txtTax.Text.Trim()) || Convert.ToDecimal(txtTax.Text.Trim()) < 0)
                {
                    Validation.v.MsgBox("Invalid Tax");
                    txtTax.Focus();
                    txtTax.SelectAll();
                    return;
                }
                // Values bind in order to @p0, @p1 and so on, so the id is the last argument of
                // the update.
                if (RecordID != "")
                    DB.Query("update POS_Department set Dept_Name=@p0, Tax=@p1, Active=@p2 where Department_ID=@p3", txtDeptName.Text.Trim(), Convert.ToDecimal(txtTax.Text.Trim()), chkActive.Checked, RecordID);
                else
                    DB.Query("insert into POS_Department(Dept_Name, Tax, Active) values(@p0, @p1, @p2)", txtDeptName.Text.Trim(), Convert.ToDecimal(txtTax.Text.Trim()), chkActive.Checked);
                GlobalData.GlobalVariables.Isdeptadded = true;
                // The message reads RecordID before btnClear_Click empties it, so it must come
                // first to tell an update from an add.
                Validation.v.MsgBox(RecordID != "" ? "Department Updated successfully." : "Department Added successfully.");
                btnClear_Click(sender, e);
                GetDepartment();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POSDepartment", "btnSave_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Back to insert mode with tax 0 and active ticked, the same defaults GetDepartment
            // shows for null columns.
            RecordID = "";
            txtDeptName.Text = "";
            txtTax.Text = "0";
            chkActive.Checked = true;
            txtDeptName.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
