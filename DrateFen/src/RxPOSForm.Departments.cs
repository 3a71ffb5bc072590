using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;

namespace DrateFen
{
    public partial class RxPOSForm : Form
    {
        /// <summary>
        /// Adds what was entered. In barcode mode the item picked in the barcode combo (its Tag
        /// holds the item's RecordID) is added. Otherwise the SKU box is read first as an Rx number
        /// (dashes dropped, matched on rxSearchid), then as an item's barcode or UPC.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkBarcode.Checked)
                {
                    if (ClsGeneral.IsNumeric(txtItem.Tag.ToString().Trim()))
                    {
                        FillOneClickData(txtItem.Tag.ToString().Trim(), txtItem.TextBox1.Text, null);
                    }
                    return;
                }

                string sku = txtItemSku.Text.Trim();
                if (sku == "")
                {
                    setcursor();
                    return;
                }

                DataTable dtRx = DB.Query("select rx.RecordID, pat.PName, isnull(pat.Remark,'') as Remark from rx_process rx left outer join rx_patient pat on pat.RecordID = rx.PatientID where rx.rxSearchid = @p0", sku.Replace("-", ""));
                if (dtRx.Rows.Count > 0)
                {
                    string rxRecordID = dtRx.Rows[0]["RecordID"].ToString();
                    GetRxData(rxRecordID, true);
                    if (dtRx.Rows[0]["Remark"].ToString().Trim() != "")
                    {
                        ShowPatientRemark(dtRx.Rows[0]["PName"].ToString(), dtRx.Rows[0]["Remark"].ToString());
                    }
                    GetPatientRxCountSummary(rxRecordID);
                    return;
                }

                DataTable dtItem = DB.Query("Select isnull(Discount,'0.00') as 'DiscountEligibleAmt', isnull(DiscountableItem,0) as 'DiscountableItem',isnull(FoodStamp,0) as 'FoodStamp',isnull(Coupons,0) as 'Coupons', isnull(FSAType,0) as 'FSAType',* from pos_oneclickItem where is_active = 1 and (BarCode = @p0 or UPC = @p0) order by itemname", sku);
                if (dtItem.Rows.Count > 0)
                {
                    FillOneClickData(dtItem.Rows[0]["RecordID"].ToString().Trim(), dtItem.Rows[0]["ItemName"].ToString().Trim(), dtItem);
                }
                else
                {
                    Validation.v.MsgBox("No Data found");
                    setcursor();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "BtnSearch_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// A department key: the category popup opens for that department (the button's Name holds
        /// its Department_ID) and, on OK, the line is added.
        /// </summary>
        private void NewButton_Click(object sender, EventArgs e)
        {
            try
            {
                string deptID = ((Button)sender).Name;
                POS_Category frm = addCategoryToForm(deptID, "");
                frm.txtAmount.textBox1.Focus();
                ClsGeneral.BackGroundPopup(frm);
                if (frm.OkPressed == 1)
                {
                    AddOTCRow(frm, deptName, deptID, -1);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "NewButton_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                setcursor();
            }
        }

        private void NewButton_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void NewButton_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// The category popup for a department line: it lists the categories from GetDeptInfo with
        /// the given one chosen, and deptName is set to the department's name.
        /// </summary>
        private POS_Category addCategoryToForm(string dept, string category)
        {
            DataRow[] drDept = ds.Tables[0].Select("Department_ID = '" + dept.Replace("'", "''") + "'");
            deptName = drDept.Length > 0 ? drDept[0]["Dept_Name"].ToString() : "";

            POS_Category frm = new POS_Category();
            frm.cmbCategory.DisplayMember = "Category_Name";
            frm.cmbCategory.ValueMember = "Category_ID";
            frm.cmbCategory.DataSource = ds.Tables[1];
            frm.CategoryID = category;
            return frm;
        }

        /// <summary>
        /// The department's tax percent from GetDeptInfo; 0 for a line whose department is not
        /// listed there.
        /// </summary>
        private decimal GetTaxInDept(string deptID)
        {
            DataRow[] drDept = ds.Tables[0].Select("Department_ID = '" + deptID.Replace("'", "''") + "'");
            return drDept.Length > 0 ? Convert.ToDecimal(drDept[0]["Tax"]) : 0;
        }
    }
}
