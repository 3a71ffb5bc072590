/*
 * Event handlers for a point-of-sale item form. They look up a drug's AWP price and vendor costs
 * from a web service by UPC or NDC, and switch the rebate and tax fields. They also show an item's
 * inventory and dispensing history on tabs, export a filtered item list to CSV, and activate or
 * inactivate the items checked in a grid. SigNameEdit holds the record id of the loaded item, and
 * the inventory, history and reload paths run only when it is neither empty nor "0". Every query
 * is built as a string with single quotes doubled and is run through DB.GetData, including the
 * UPDATE statements.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.Utils;
using DrateFen.Utils.EMR;
using DrateFen.Utils.EPCS;
using System.Data.SqlClient;
using SigPlusNET;
using DrateFen.Inventory;
using DrateFen.MSHP.BLL;
using System.Data;
using DrateFen.Professional;
using System.Text;
using System.IO;
using DrateFen.Administration;
using InventoryUpdate = DrateFen.Administration.InventoryUpdate;
namespace DrateFen.POS
{
    partial class POSOneClickItem : Form
    {
        private void button1_Click_2(object sender, EventArgs e)
        {
            try
            {
                // Dashes and surrounding spaces are stripped, so input such as "-" or "  " counts
                // as empty and the handler returns before the wait cursor is set.
                if (txtUPC.Text.Replace("-", "").Trim() == "")
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                string upc = "";
                // Quotes are doubled so that a quote in the scanned code does not end the SQL
                // string literal the code is placed into.
                upc = txtUPC.Text.Replace("-", "").Trim().Replace("'", "''");
                // Only the first vendor with drug price updates turned on is used; its account
                // number and SFTP login and password are passed with both vendor queries below. If
                // no vendor is set up, the lookup stops here and shows nothing.
                DataTable dtVendor = DB.GetData("select * from sup_setting where isnull(IsDrugPriceUpdate,0)=1");
                if (!(dtVendor.Rows.Count > 0))
                {
                    return;
                }
                DrateFen.HLSWebServices.HLSWebService hlswebservice;
                // Service credentials are cached in the global variables and are read from the
                // module config row only while either one is empty. If no config row exists, they
                // stay empty and are passed as they are to the second lookup.
                if (GlobalData.GlobalVariables.HLSWebServiceUsername == "" || GlobalData.GlobalVariables.HLSWebServicePassword == "")
                {
                    DataTable dtwebservice = DB.GetData("select * from mModuleConfig where ModuleName = 'HLSWebService'");
                    if (dtwebservice.Rows.Count > 0)
                    {
                        GlobalData.GlobalVariables.HLSWebServiceUsername = dtwebservice.Rows[0]["servicestimeinterval"].ToString();
                        GlobalData.GlobalVariables.HLSWebServicePassword = dtwebservice.Rows[0]["otherInfo"].ToString();
                    }
                }
                hlswebservice = new DrateFen.HLSWebServices.HLSWebService();
                // The first query matches the code against either the ndc or the upc column and
                // sorts newest first, so row 0 is the latest price record. Its columns are aliased
                // to Manufacturer, AWPPrice and AWPUpdatedDate, the names read when the message is
                // built.
                dt = hlswebservice.GetVendorData(ClsGeneral.EncodePassword("select DrugName,NDC NDCID,Manufacture Manufacturer, AWP AWPPrice,convert(varchar(20),createddate,101) AWPUpdatedDate from sup_vendordrugpricedetail where (ndc='" + upc.Replace("-", "").Trim() + "' or upc='" + upc.Replace("-", "").Trim() + "') order by createddate desc"), ClsGeneral.EncodePassword(dtVendor.Rows[0]["VendorAccountNumber"].ToString().Trim()), ClsGeneral.EncodePassword(dtVendor.Rows[0]["VendorSFTPLogin"].ToString().Trim()), ClsGeneral.EncodePassword(dtVendor.Rows[0]["VendorSFTPPassword"].ToString().Trim()));
                // A null result and an empty result are handled the same way: the message holds
                // only the local item name, UPC and package size, plus the AWP from the second
                // price table when that table has an active row.
                if (dt == null)
                {
                    string message = "Drug : " + txtItemName.Text.ToUpper().Trim() + "\r\nUPC# : " + txtUPC.Text.Trim() + "    Pkg Size : " + txtPkgSize.Text.Trim();
                    DataTable dt1 = hlswebservice.GetDrugData(ClsGeneral.EncodePassword("select AWP_A from Medispan_FullPrice where NDC='" + upc.Replace("-", "").Trim() + "' and status ='A'"), GlobalData.GlobalVariables.HLSWebServiceUsername, GlobalData.GlobalVariables.HLSWebServicePassword);
                    if (dt1.Rows.Count > 0)
                    {
                        message = message + "\r\nMedispan AWP Price : " + dt1.Rows[0]["AWP_A"].ToString().Trim();
                        // When the second table has no active row for this NDC, the built message
                        // is dropped and only the not-found text is shown.
                        Validation.v.MsgBox(message);
                    }
                    else
                    {
                        Validation.v.MsgBox("Drug Not Found in online DB.");
                    }
                }
                else if (!(dt.Rows.Count > 0))
                {
                    string message = "Drug : " + txtItemName.Text.ToUpper().Trim() + "\r\nUPC# : " + txtUPC.Text.Trim() + "    Pkg Size : " + txtPkgSize.Text.Trim();
                    DataTable dt1 = hlswebservice.GetDrugData(ClsGeneral.EncodePassword("select AWP_A from Medispan_FullPrice where NDC='" + upc.Replace("-", "").Trim() + "' and status ='A'"), GlobalData.GlobalVariables.HLSWebServiceUsername, GlobalData.GlobalVariables.HLSWebServicePassword);
                    if (dt1.Rows.Count > 0)
                    {
                        message = message + "\r\nMedispan AWP Price : " + dt1.Rows[0]["AWP_A"].ToString().Trim();
                        Validation.v.MsgBox(message);
                    }
                    else
                    {
                        Validation.v.MsgBox("Drug Not Found in online DB.");
                    }
                }
                else
                {
                    // The vendor record was found, so its manufacturer, AWP and last update date
                    // from row 0 (the newest) are added to the message. The second table's AWP is
                    // appended when available.
                    string message = "Drug : " + txtItemName.Text.ToUpper().Trim() + "\r\nUPC# : " + txtUPC.Text.Trim() + "    Pkg Size : " + txtPkgSize.Text.Trim() + "\r\nMfg : " + dt.Rows[0]["Manufacturer"].ToString().Trim() + "\r\nAWP Price : " + dt.Rows[0]["AWPPrice"].ToString().Trim() + "\r\nAWP Last Updated Date : " + dt.Rows[0]["AWPUpdatedDate"].ToString().Trim();
                    DataTable dt1 = hlswebservice.GetDrugData(ClsGeneral.EncodePassword("select AWP_A from Medispan_FullPrice where NDC='" + upc.Replace("-", "").Trim() + "' and status ='A'"), GlobalData.GlobalVariables.HLSWebServiceUsername, GlobalData.GlobalVariables.HLSWebServicePassword);
                    if (dt1.Rows.Count > 0)
                    {
                        message = message + "\r\nMedispan AWP Price : " + dt1.Rows[0]["AWP_A"].ToString().Trim();
                    }
                    // The second vendor query lists only rows whose acquisition cost is numeric
                    // and greater than zero, and matches on upc only. A row shows the vendor name
                    // from Sup_Setting, or the raw account number when no name is set. PkgSize is
                    // Pack times Size, with null Pack or Size counted as 1, so Pack 2 and Size 30
                    // give 60. Rows come newest date first.
                    dt = hlswebservice.GetVendorData(ClsGeneral.EncodePassword("select pqr.Vendor,Pack,Size,replace(replace(PkgSize,'.0000','.00'),'.00','') PkgSize, AcqCost,AWP, Date from (select distinct case isnull(st.VendorName,'') when '' then abc.VendorAccNo else st.VendorName end Vendor,abc.* from ( select distinct vendoraccno,acqcost,AWP,Pack,Size,convert(money,isnull(Pack,1))*convert(money,isnull(Size,1)) PkgSize, convert(datetime,convert(varchar(20),createddate,101)) Date from Sup_VendorDrugPriceDetail where ISNULL(acqcost,'')!='' and ISNUMERIC(acqcost)=1 and (upc='" + upc.Replace("-", "").Trim() + "') )abc left outer join Sup_Setting st on st.VendorAccountNumber=abc.vendoraccno)pqr where convert(money,acqcost)>0 order by date desc,Vendor desc"), ClsGeneral.EncodePassword(dtVendor.Rows[0]["VendorAccountNumber"].ToString().Trim()), ClsGeneral.EncodePassword(dtVendor.Rows[0]["VendorSFTPLogin"].ToString().Trim()), ClsGeneral.EncodePassword(dtVendor.Rows[0]["VendorSFTPPassword"].ToString().Trim()));
                    // If this query returns null or no rows, nothing is shown at all, even though
                    // the message with the AWP details was already built.
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            DataTable dtdub = new DataTable();
                            // Clone copies only the column layout, so dtdub starts as an empty
                            // table with the same columns as the cost result.
                            dtdub = dt.Clone();
                            dtdub.Clear();
                            dtdub.AcceptChanges();
                            bool blnadd = true;
                            // Keeps the first row seen for each vendor, comparing names
                            // case-insensitively after trimming. Because rows arrive newest first,
                            // this is each vendor's latest cost. Rows (ABC, 10/02), (abc , 09/01),
                            // (XYZ, 09/01) leave ABC 10/02 and XYZ 09/01.
                            foreach (DataRow rr in dt.Rows)
                            {
                                try
                                {
                                    blnadd = true;
                                    foreach (DataRow rrchk in dtdub.Rows)
                                    {
                                        try
                                        {
                                            if (rrchk["Vendor"].ToString().ToLower().Trim() == rr["Vendor"].ToString().ToLower().Trim())
                                            {
                                                blnadd = false;
                                                break;
                                            }
                                        }
                                        catch { }
                                    }
                                    if (blnadd)
                                    {
                                        DataRow newrow = dtdub.NewRow();
                                        newrow["Vendor"] = rr["Vendor"];
                                        newrow["Pack"] = rr["Pack"];
                                        newrow["Size"] = rr["Size"];
                                        newrow["PkgSize"] = rr["PkgSize"];
                                        newrow["AcqCost"] = rr["AcqCost"];
                                        newrow["AWP"] = rr["AWP"];
                                        newrow["Date"] = rr["Date"];
                                        dtdub.Rows.Add(newrow);
                                        dtdub.AcceptChanges();
                                    }
                                }
                                catch { }
                            }
                            // The popup header shows the whole built message in upper case, and
                            // the grid lists one cost row per vendor.
                            OnlineDBCostPopup frm = new OnlineDBCostPopup();
                            frm.lbl______NDC.Text = message.ToUpper().Trim();
                            frm.dgvList.DataSource = dtdub;
                            ClsGeneral.MDIFormSetting(frm);
                            ClsGeneral.BackGroundPopup(frm);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Cursor = Cursors.Arrow;
            }
            finally
            {
                Cursor = Cursors.Arrow;
                // Focus returns to the UPC box with its text selected, so the next scan replaces
                // the old code. This runs on success, on early return and on error.
                txtUPC.Focus();
                txtUPC.SelectAll();
            }
        }  
        private void cmbRebates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means no rebate. Any other choice shows the rebate box filled with the
            // global OTC rebate value. Going back to index 0 hides the box and resets it to "0" so
            // no hidden rebate amount remains.
            if (cmbRebates.SelectedIndex > 0)
            {
                txtRebates.Visible = true;
                label19.Visible = true;
                txtRebates.textBox1.Text = GlobalData.GlobalVariables.RebatesOnOTC;
            }
            else
            {
                txtRebates.Visible = false;
                label19.Visible = false;
                txtRebates.textBox1.Text = "0";
            }
        }
        private void btnInventoryUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs only when an item is loaded. The item id reaches the inventory update form
                // through GlobalData DrugRID_2, not through a parameter.
                if (SigNameEdit != "" && SigNameEdit != "0")
                {
                    GlobalData.GlobalVariables.DrugRID_2 = SigNameEdit;
                    InventoryUpdate frm = new InventoryUpdate();
                    ((MDIPOS)ParentForm).LoadForm(frm);
                    // Quantity in hand is read again after the form is loaded. The nested replace
                    // strips a trailing ".0000" or ".00", so 12.0000 shows as "12" and 12.5000
                    // stays as it is.
                    DataTable dt = DB.GetData("select replace(replace(isnull(Qty_In_Hand,0),'.0000',''),'.00','') as 'Qty_In_Hand' from pos_oneclickitem where recordid='" + SigNameEdit.Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        txtQtyInHand.Text = dt.Rows[0]["Qty_In_Hand"].ToString().Trim();
                    }
                }
            }
            catch { }
        }
        private void tabPage1_Click(object sender, EventArgs e)
        {
        }
        private void cmbCategory_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is not a real category, so the tax field is only overwritten when an
                // actual category is picked. It then takes that category's Tax value.
                if (cmbCategory.SelectedIndex > 0)
                {
                    DataTable dt = DB.GetData("select * from POS_OneClickCategoryMaster where RecordID='" + cmbCategory.SelectedValue.ToString().Trim().Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        txttax.Text = dt.Rows[0]["Tax"].ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Cursor = Cursors.Arrow;
            }
        }
        private void btnsearchiconDrug_Click(object sender, EventArgs e)
        {
            ((MDIPOS)ParentForm).LoadForm(new OneClickItemCategoryMaster());
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Tab 0 reloads the item's details using POSRecordID, although the check uses
                // SigNameEdit.
                if (tabControl1.SelectedIndex == 0)
                {
                    if (SigNameEdit != "" && SigNameEdit != "0")
                    {
                        setdata(POSRecordID.Trim());
                        txtBarCode.Focus();
                        txtBarCode.SelectAll();
                        ClsGeneral.SelectedButton(btnClear);
                    }
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    if (SigNameEdit != "" && SigNameEdit != "0")
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DataTable dt = new DataTable();
                        // Lists every inventory movement except dispensing for this item in the
                        // last five years, newest first. For 'Audited' rows, Qty is the net
                        // change, credited minus debited: credited 10 and debited 3 give 7.00.
                        // Other types show only QtyCredited. UpdateMode is AUTO when the
                        // Particular text contains 'auto update', else MANUAL. Both dates are
                        // converted to mm/dd/yyyy first, so the cutoff compares whole days.
                        string sqlcmd = "select ROW_NUMBER() over(order by POS_InventoryUpdate.CreatedDate desc) as 'SNo', isnull(ve.VendorName,'') VendorName,[type] InvType,isnull(InvoiceNo,'') InvoiceNo, cast(case [type] when 'Audited' then convert(money,QtyCredited)-convert(money,QtyDebited) else QtyCredited end as decimal(10,2)) as Qty,isnull(acqcost,'0.00') Price,convert(varchar(20),PurchaseDate,101) PurchaseDate, POS_InventoryUpdate.CreatedDate Date,rx_user.LastName+','+rx_user.FirstName CreatedBy, case CHARINDEX('auto update',Particular) when 0 then 'MANUAL' ELSE 'AUTO' end as 'UpdateMode' from POS_InventoryUpdate left outer join RX_Vendor ve on ve.RecordID=POS_InventoryUpdate.VendorID  left outer join rx_user on rx_user.RecordId=POS_InventoryUpdate.CreatedBy where [type]!='Dispensed' and ItemID='" + SigNameEdit.Replace("'", "''") + "' and convert(datetime, convert(varchar(20),POS_InventoryUpdate.CreatedDate,101)) >= CONVERT(DATETIME,convert(varchar(20),DATEADD(yy, -5, getdate()),101)) order by POS_InventoryUpdate.CreatedDate desc";
                        dt = DB.GetData(sqlcmd);
                        // The grid is bound only when rows come back. With no history, any rows
                        // bound earlier stay on screen.
                        if (dt.Rows.Count > 0)
                        {
                            dataGridView1.DataSource = dt;
                            ClsGeneral.DgvSetting(dataGridView1, false, "Qty,Price,Date,PurchaseDate", "UpdateMode,SNo");
                            dataGridView1.ColumnHeadersHeight = 30;
                            dataGridView1.ReadOnly = true;
                            dataGridView1.Columns["SNo"].Width = 30;
                            dataGridView1.Columns["SNo"].HeaderText = "";
                            dataGridView1.Columns["VendorName"].Width = 200;
                            dataGridView1.Columns["VendorName"].HeaderText = "Vendor";
                            dataGridView1.Columns["InvType"].Width = 100;
                            dataGridView1.Columns["InvoiceNo"].Width = 100;
                            dataGridView1.Columns["InvoiceNo"].HeaderText = "InvNO";
                            dataGridView1.Columns["Qty"].Width = 70;
                            dataGridView1.Columns["Price"].Width = 70;
                            dataGridView1.Columns["Price"].HeaderText = "Cost";
                            dataGridView1.Columns["PurchaseDate"].Width = 100;
                            dataGridView1.Columns["PurchaseDate"].HeaderText = "Purchase Date";
                            dataGridView1.Columns["Date"].Width = 100;
                            dataGridView1.Columns["Date"].HeaderText = "Date";
                            dataGridView1.Columns["CreatedBy"].Width = 100;
                            dataGridView1.Columns["UpdateMode"].Width = 100;
                            dataGridView1.Columns["UpdateMode"].HeaderText = "UpdateMode";
                        }
                        Cursor.Current = Cursors.Arrow;
                    }
                }
                else if (tabControl1.SelectedIndex == 2)
                {
                    if (SigNameEdit != "" && SigNameEdit != "0")
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DataTable dt = new DataTable();
                        // Dispensing history for the same five-year window: the debited quantity,
                        // with the referenced record id shown as the bill number.
                        string sqlcmd = "select ROW_NUMBER() over(order by POS_InventoryUpdate.CreatedDate desc) as 'SNo', Particular Remark,QtyDebited Qty,RefRecordID BillNo, POS_InventoryUpdate.CreatedDate Date,rx_user.LastName+','+rx_user.FirstName CreatedBy from POS_InventoryUpdate left outer join rx_user on rx_user.RecordId=POS_InventoryUpdate.CreatedBy where [type]='Dispensed' and ItemID='" + SigNameEdit.Replace("'", "''") + "' and convert(datetime, convert(varchar(20),POS_InventoryUpdate.CreatedDate,101)) >= CONVERT(DATETIME,convert(varchar(20),DATEADD(yy, -5, getdate()),101)) order by POS_InventoryUpdate.CreatedDate desc";
                        dt = DB.GetData(sqlcmd);
                        if (dt.Rows.Count > 0)
                        {
                            dataGridView2.DataSource = dt;
                            ClsGeneral.DgvSetting(dataGridView2, false, "Qty", "SNo");
                            dataGridView2.ColumnHeadersHeight = 30;
                            dataGridView2.ReadOnly = true;
                            dataGridView2.Columns["SNo"].Width = 30;
                            dataGridView2.Columns["SNo"].HeaderText = "";
                            dataGridView2.Columns["Remark"].Width = 300;
                            dataGridView2.Columns["Qty"].Width = 70;
                            dataGridView2.Columns["BillNo"].Width = 70;
                            dataGridView2.Columns["Date"].Width = 100;
                            dataGridView2.Columns["Date"].HeaderText = "Date";
                            dataGridView2.Columns["CreatedBy"].Width = 100;
                        }
                        Cursor.Current = Cursors.Arrow;
                    }
                }
            }
            catch { }
        }
        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSearchItem.Focus();
            txtSearchItem.SelectAll();
        }
        private void txtItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the item name box runs SetCmbType with the lower-cased, trimmed name.
            if (e.KeyChar == '\r')
            {
                SetCmbType(txtItemName.Text.ToLower().Trim());
            }
        }
        private void txtMGPerPill_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The total is recalculated only when package size, mg per pill and size are all
                // numeric; otherwise the grams field keeps its old value. Grams = mg per pill ×
                // package size × size × 0.001, so 500 mg, package 30 and size 2 give 30.00.
                if (ClsGeneral.IsNumeric(txtPkgSize.Text.Trim()) && ClsGeneral.IsNumeric(txtMGPerPill.Text.Trim()) && ClsGeneral.IsNumeric(txtSize.Text.Trim()))
                {
                    txtgrams.Text = string.Format("{0:0.00}", Convert.ToDecimal(txtMGPerPill.Text) * Convert.ToDecimal(txtPkgSize.Text) * Convert.ToDecimal(txtSize.Text) * Convert.ToDecimal("0.001"));
                }
            }
            catch{}
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            try { NB_Pos_Item_Export_CSV(); }
            catch { }
        }
        private void NB_Pos_Item_Export_CSV()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string fileName = "";
                string csvRow = ",";
                List<string> items = new List<string>();
                StringBuilder csv = new StringBuilder();
                // Column aliases here become the CSV header names written below. Rows with a null
                // or '0' record id are left out.
                string sqlcmd = "Select ItemName Item_Name,ItemName Item_Description,isnull(BarCode,'') Barcode_PLU,Price Item_Price,isnull(Pkg_Size,'1') Unit,convert(varchar(10),POS_OneClickItem.Tax) + ' %' as 'Tax_Percentage' from POS_OneClickItem left outer join POS_OneClickCategoryMaster on POS_OneClickCategoryMaster.recordid=POS_OneClickItem.CategoryID  where isnull(POS_OneClickItem.recordid,'0') !='0' ";
                string sqlwhr = "";
                // Index 1 keeps only untaxed items and index 2 only taxed items. Any other index
                // adds no tax filter.
                if (cmbTaxable.SelectedIndex == 1)
                {
                    sqlwhr += " and convert(money,isnull(POS_OneClickItem.tax,'0')) = 0 ";
                }
                else if(cmbTaxable.SelectedIndex == 2)
                {
                    sqlwhr += " and convert(money,isnull(POS_OneClickItem.tax,'0')) > 0 ";
                }
                // Status index 0 exports inactive items and index 1 active items. Other indexes
                // add no status filter.
                if (cmbStatus.SelectedIndex == 0)
                {
                    sqlwhr += " and isnull(POS_OneClickItem.Is_Active,'0') = 0 ";
                }
                else if (cmbStatus.SelectedIndex == 1)
                {
                    sqlwhr += " and isnull(POS_OneClickItem.Is_Active,'0') = 1 ";
                }
                // Quantity filter: index 1 is positive stock, 2 is negative and 3 is zero. Index 0
                // adds no filter.
                if (cmbQty.SelectedIndex == 1)
                {
                    sqlwhr += " and convert(money,isnull(Qty_In_Hand,'0')) > 0 ";
                }
                else if (cmbQty.SelectedIndex == 2)
                {
                    sqlwhr += " and convert(money,isnull(Qty_In_Hand,'0')) < 0 ";
                }
                else if (cmbQty.SelectedIndex == 3)
                {
                    sqlwhr += " and convert(money,isnull(Qty_In_Hand,'0')) = 0 ";
                }
                if (cmbVendorSearch.SelectedIndex > 0)
                {
                    sqlwhr = sqlwhr + " and isnull(VendorID,'0') = '" + cmbVendorSearch.SelectedValue.ToString().Replace("'", "''") + "' ";
                }
                if (cmbOTCCategory.SelectedIndex > 0)
                {
                    sqlwhr = sqlwhr + " and isnull(CategoryID,'0') = '" + cmbOTCCategory.SelectedValue.ToString().Replace("'", "''") + "' ";
                }
                if (txtSearchItem.Text.Trim() != "")
                {
                    // Search types 0 and 1 build the same filter: a prefix match against both
                    // Barcode and UPC.
                    if (cmbSearch.SelectedIndex == 0)
                    {
                        string barcode = txtSearchItem.Text.Replace("-", "").Trim().Trim();
                        if (ClsGeneral.IsNumeric(barcode.Trim()))
                        {
                            // A numeric code of 12 or more characters is cut to its first 11, so a
                            // scanned "012345678905" becomes the prefix "01234567890%". This drops
                            // the last digit, and anything after it, from the match.
                            try { barcode = barcode.Length >= 12 ? barcode.Substring(0, 11) : barcode; }
                            catch { }
                        }
                        sqlwhr = sqlwhr + " and (Barcode like '" + barcode.Replace("'", "''") + "%' or UPC like '" + barcode.Replace("'", "''") + "%') ";
                    }
                    else if (cmbSearch.SelectedIndex == 1)
                    {
                        string upc = txtSearchItem.Text.Replace("-", "").Trim().Trim();
                        if (ClsGeneral.IsNumeric(upc.Trim()))
                        {
                            try { upc = upc.Length >= 12 ? upc.Substring(0, 11) : upc; }
                            catch { }
                        }
                        sqlwhr = sqlwhr + " and (Barcode like '" + upc.Replace("'", "''") + "%' or UPC like '" + upc.Replace("'", "''") + "%') ";
                    }
                    else if (cmbSearch.SelectedIndex == 2)
                    {
                        sqlwhr = sqlwhr + " and isnull(McKessoItemNo,'') like '" + txtSearchItem.Text.Replace("-", "").Trim().Trim().Replace("'", "''") + "%' ";
                    }
                    else if (cmbSearch.SelectedIndex == 3)
                    {
                        sqlwhr = sqlwhr + " and isnull(ItemName,'') like '" + txtSearchItem.Text.Trim().Replace("'", "''") + "%' ";
                    }
                    else if (cmbSearch.SelectedIndex == 4)
                    {
                        sqlwhr = sqlwhr + " and isnull(Manufacturer,'') like '" + txtSearchItem.Text.Trim().Replace("'", "''") + "%' ";
                    }
                }
                // The result is kept in the form's DtTrans field, not in a local variable.
                DtTrans = DB.GetData(sqlcmd + sqlwhr + " order by ItemName ");
                if (DtTrans != null)
                {
                    if (DtTrans.Rows.Count > 0)
                    {
                        // Each field is wrapped in double quotes and followed by a comma. The last
                        // field of a line ends with a lone carriage return instead of a comma.
                        items.Add("\"" + "Item_Name" + "\"" + csvRow);
                        items.Add("\"" + "Item_Description" + "\"" + csvRow);
                        items.Add("\"" + "Barcode_PLU" + "\"" + csvRow);
                        items.Add("\"" + "Item_Price" + "\"" + csvRow);
                        items.Add("\"" + "Unit" + "\"" + csvRow);
                        items.Add("\"" + "Tax_Percentage" + "\"" + "\r");
                        foreach (DataRow r in DtTrans.Rows)
                        {
                            try
                            {
                                // Commas inside values are replaced with spaces before quoting. A
                                // row that fails to format is skipped, but any fields it already
                                // added stay in the list.
                                items.Add("\"" + r["Item_Name"].ToString().Replace(",", " ").Trim() + "\"" + csvRow);
                                items.Add("\"" + r["Item_Description"].ToString().Replace(",", " ").Trim() + "\"" + csvRow);
                                items.Add("\"" + r["Barcode_PLU"].ToString().Replace(",", " ").Trim() + "\"" + csvRow);
                                items.Add("\"" + r["Item_Price"].ToString().Replace(",", " ").Trim() + "\"" + csvRow);
                                items.Add("\"" + r["Unit"].ToString().Replace(",", " ").Trim() + "\"" + csvRow);
                                items.Add("\"" + r["Tax_Percentage"].ToString().Replace(",", " ").Trim() + "\"" + "\r");
                            }
                            catch { }
                        }
                    }
                }
                foreach (string item in items)
                {
                    csv.Append(item);
                }
                // Despite its name, fileName holds the CSV text, not a file name.
                fileName += csv.ToString();
                string path = ClsGeneral.DriveCFolder("HLSExport");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // When no rows matched, the text is empty and no file is written, but the export
                // folder has already been created.
                if (fileName.Trim() != "")
                {
                    // The name combines the current date and a 12-hour "hhmm" time, so exports at
                    // 09:15 and 21:15 on the same day get the same name and the later one
                    // overwrites the earlier.
                    string filenm = "NB_POS_Item_" + GlobalData.GlobalVariables.CurrentDate.ToString("MMddyyyy") + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("hhmm") + ".csv";
                    System.IO.File.WriteAllText(Path.Combine(path, filenm), fileName);
                    // The export folder is opened after saving: directly on Windows NT, and
                    // through xdg-open with the path quoted on other platforms.
                    if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                        System.Diagnostics.Process.Start(path);
                    else
                        System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnCancel.Focus();
                btnCancel.Select();
            }
        }
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }
        /// <summary>
        /// Sets every row's select checkbox to res. It colors the select and SNo cells' normal back
        /// color, while a single-row click colors their selection back color.
        /// </summary>
        private void SelectAll(bool res)
        {
            try
            {
                foreach (DataGridViewRow item in dgvBatchCash.Rows)
                {
                    try
                    {
                        item.Cells["select"].Value = res;
                        if (res)
                        {
                            item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                            item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                    catch { } 
                }                
            }
            catch { }
        }
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }
        private void btnInActive_Click(object sender, EventArgs e)
        {
            try
            {
                bool IsSelect = false;
                foreach (DataGridViewRow r in dgvBatchCash.Rows)
                {
                    try
                    {
                        // Each checked row is updated on its own. IsSelect is set only after the
                        // update call returns, so a row whose update throws is skipped without
                        // counting as a change.
                        if (Convert.ToBoolean(r.Cells["select"].Value))
                        {
                            DB.GetData("update POS_OneClickItem set Is_Active='0' where recordid='" + r.Cells["Recordid"].Value.ToString().Trim().Replace("'", "''") + "'");
                            IsSelect = true;
                        }
                    }
                    catch { }
                }
                // The message and the grid refresh through display() happen only if at least one
                // update went through; with nothing checked, the click does nothing visible.
                if (IsSelect)
                {
                    Validation.v.MsgBox("Selected Item's In-Activated successfully.");
                    display();
                }
            }
            catch { }
        }
        private void dgvBatchCash_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }
        private void dgvBatchCash_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks have index -1 and are ignored. A click on any other cell flips the
                // row's select checkbox, where a null value counts as false and becomes checked.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvBatchCash.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvBatchCash.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvBatchCash.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvBatchCash.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvBatchCash.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvBatchCash.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvBatchCash.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("POSOneClickItem", "dgvBatchCash_CellClick", ex.Message, ex);
            }
        }
        /// <summary>
        /// Same flow as the inactivate handler, but it sets Is_Active to '1' for each checked row.
        /// </summary>
        private void btnActive_Click(object sender, EventArgs e)
        {
            try
            {
                bool IsSelect = false;
                foreach (DataGridViewRow r in dgvBatchCash.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(r.Cells["select"].Value))
                        {
                            DB.GetData("update POS_OneClickItem set Is_Active='1' where recordid='" + r.Cells["Recordid"].Value.ToString().Trim().Replace("'", "''") + "'");
                            IsSelect = true;
                        }
                    }
                    catch { }
                }
                if (IsSelect)
                {
                    Validation.v.MsgBox("Selected Item's activated successfully.");
                    display();
                }
            }
            catch { }
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only during an explicit dispose, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
} 
