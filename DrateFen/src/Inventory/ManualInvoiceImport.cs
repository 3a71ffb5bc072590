/*
 * Windows form that loads supplier invoice lines from a spreadsheet into the staging table
 * POS_InvoiceImport and then posts the lines the user selects into item inventory. On load it
 * checks user rights, fills the vendor list and shows every staged row whose IsUpdate is null or
 * 0. Browse bulk-copies Sheet1 into the staging table and stamps a created date. Verify & Update
 * checks each selected row, finds or creates the matching pos_oneclickitem record, and records a
 * purchase or a return through the one shared InventoryUpdate object. Rows posted with success get
 * IsUpdate=1 and leave the grid; Delete removes selected staged rows outright.
 */
using DrateFen.BLL;
using DrateFen.Utils;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Configuration;


namespace DrateFen.Inventory
{
    public class ManualInvoiceImport : Form
    {

        #region Variables and object Declaration....

        /// <summary>
        /// Holds the rights string from ClsGeneral.GetUserRights; the form opens only for
        /// "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// RecordID of the first rx_inventorytype row. It is empty until the form loads, refilled
        /// by button2_Click when still empty, and passed as the inventory type on every purchase
        /// and return.
        /// </summary>
        string InvTypeID = "";

        /// <summary>
        /// Scratch result of Controls.Find, shared by the focus-colour handlers; only its first
        /// element is used.
        /// </summary>
        Control[] Allctrls = null;
        /// <summary>
        /// One InventoryUpdate instance reused by both ReturnPOSQty and AddOTCInventory. Each sets
        /// only its own subset of properties, so a property set by one call keeps its value into
        /// the next call that does not overwrite it.
        /// </summary>
        InventoryUpdate objPOSInventoryUpdate = new InventoryUpdate();
        #endregion



        public ManualInvoiceImport()
        {
            try
            {

                // Tag carries the boolean result of the rights check. When it is false, Close runs
                // before InitializeComponent, so no controls are built.
                this.Tag = CheckUserRights();
                if (!Convert.ToBoolean(this.Tag))
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ManualInvoiceImport", "ManualInvoiceImport", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private bool CheckUserRights()
        {

            try
            {
                // Rights are looked up by the fixed key "594". Any result other than the two
                // accepted strings, including an empty one, refuses access.
                Flag = ClsGeneral.GetUserRights("594");
                if ((Flag != "FullAccess") && (Flag != "ReadOnly"))
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception cex)
            {
                Errorlog.WriteError("ManualInvoiceImport", "CheckUserRights", cex.Message, cex);
                Validation.v.MsgBox(cex.Message);
                return false;
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Finds the control by the sender's name, searching nested containers, and colours the
            // first match as the current control; a name with no match changes nothing.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Same lookup as the Enter handler, but restores the normal back colour when focus
            // leaves.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);

        }

        /// <summary>
        /// Keyboard focus is forwarded to the mouse-hover handler, so tabbing onto a button gives
        /// the same highlight as hovering over it.
        /// </summary>
        private void btnPrint1_Enter(object sender, EventArgs e)
        {
            btnPrint1_MouseEnter(sender, e);
        }

        private void btnPrint1_Leave(object sender, EventArgs e)
        {
            btnPrint1_MouseLeave(sender, e);
        }

        private void btnPrint1_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look according to whether it is currently enabled.
        /// </summary>
        private void btnPrint1_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void ManualInvoiceImport_Load(object sender, EventArgs e)
        {
            try
            {
                // CellClick is attached here rather than in InitializeComponent;
                // dgvRecords_CellClick toggles a row's Select box on any cell click.
                dgvBatchCash.CellClick += new DataGridViewCellEventHandler(dgvRecords_CellClick);

                // The first inventory type found becomes the default for every posting. If the
                // table is empty, InvTypeID stays "" and button2_Click looks again.
                DataTable dtTem = DB.GetData("select top 1 RecordID from rx_inventorytype");
                if (dtTem.Rows.Count > 0)
                {
                    InvTypeID = dtTem.Rows[0]["RecordID"].ToString().Trim();
                }

                fillVendor(cmbVendorSearch);

                // false suppresses the "No Record Found" message, because an empty staging table
                // is normal when the form opens.
                GetDrugPriceListData( false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ManualInvoiceImport", "fillVendor", ex.Message, ex);
            }
            finally
            {
                // Focus ends on the vendor box even if loading failed, since a vendor must be
                // chosen before importing or updating.
                cmbVendorSearch.Focus();
                cmbVendorSearch.SelectAll();
            }
        }

        public void fillVendor(ComboBox cmb)//for Name Search
        {
            try
            {
                DrateFen.BLL.Vendor objvendor = new DrateFen.BLL.Vendor();
                DataTable dtVendorMaster = null;
                dtVendorMaster = new DataTable();
                dtVendorMaster = objvendor.VendorList();
                if (dtVendorMaster != null)
                {
                    // A blank row is inserted at index 0 and filled by column position: column 1
                    // gets "0" and column 2 gets "Select". It shows correctly only when VendorList
                    // returns its value and display columns in those two positions.
                    DataRow dr = dtVendorMaster.NewRow();
                    dtVendorMaster.Rows.InsertAt(dr, 0);
                    dtVendorMaster.Rows[0][1] = "0";
                    dtVendorMaster.Rows[0][2] = "Select";
                    // AcceptChanges marks the inserted placeholder as unchanged before the table
                    // is bound.
                    dtVendorMaster.AcceptChanges();
                    cmb.DataSource = dtVendorMaster;
                    cmb.DisplayMember = "VendorName";
                    cmb.ValueMember = "RecordID";
                    // Index 0 is the placeholder, so btnBrowse_Click and button2_Click both treat
                    // SelectedIndex <= 0 as "no vendor chosen".
                    cmb.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ManualInvoiceImport", "fillVendor", ex.Message, ex);
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
            try
            {
                // Produces a blank template workbook in the "HLSExcel" folder that
                // ClsGeneral.DriveCFolder resolves, creating the folder first when needed.
                string savePath = ClsGeneral.DriveCFolder("HLSExcel");
                if (!System.IO.Directory.Exists(savePath))
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(savePath);
                    }
                    catch (Exception exInner)
                    {
                        throw exInner;
                    }
                }

                // The name is built from month, day, year, 12-hour hour and minute, so two
                // downloads within the same minute produce the same name.
                var filename = "InvoiceImport_" + DateTime.Now.ToString("MM_dd_yyyy_hh_mm") + ".xlsx";
                while (true)
                {
                    if (System.IO.File.Exists(filename))
                    {
                        filename = "InvoiceImport_" + DateTime.Now.ToString("MM_dd_yyyy_hh_mm") + ".xlsx";
                    }
                    else
                    {
                        break;
                    }

                }

                string fileName = savePath + "\\" + filename;
                // The query returns one row of nine empty strings. Its column names give the
                // template the same layout that the import, the grid and the file dialog title
                // expect.
                DataTable dtRecord = DB.GetData("select '' UPC,'' ItemName,'' InvoiceNumber,'' PkgSize,'' Qty,'' AcqCost,'' SalePrice,'' Tax,'' Category");
                ClsGeneral.ExportReportToExcel(dtRecord, savePath, filename, progressBar1);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ManualInvoiceImport", "fillVendor", ex.Message, ex);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Exports whatever the grid currently shows, which is only pending staging rows,
                // and reports success only when ExportReport returns true.
                if (dgvBatchCash.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvBatchCash, "Invoice_Import", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }

                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.ToString());

            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // A vendor is required before importing. ReadAndImportExcelData does not use it,
                // but it is checked here before any file is read.
                if (cmbVendorSearch.SelectedIndex <= 0)
                {
                    Validation.v.MsgBox("Invalid Vendor.");
                    cmbVendorSearch.Focus();
                    cmbVendorSearch.SelectAll();
                    return;
                }

                OpenFileDialog openfiledialog = new OpenFileDialog();
                openfiledialog.InitialDirectory = "C:";
                // The dialog title doubles as the format instructions, listing the nine expected
                // columns in order.
                openfiledialog.Title = "Selected Invoice File should be in .xlsx format with UPC,ItemName,InvoiceNumber,PkgSize,Qty,AcqCost,SalePrice,Tax,Category columns. ";
                string selectedFileName = "";
                string filePath = "";

                if (openfiledialog.ShowDialog() == DialogResult.OK)
                {
                    selectedFileName = (openfiledialog.SafeFileName);
                    filePath = (openfiledialog.FileName);
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                    Validation.v.MsgBox("Invalid File.");
                    cmbVendorSearch.Focus();
                    cmbVendorSearch.SelectAll();
                    return;
                }
                // The two comparisons test the same thing; an empty safe name is refused before
                // anything is read.
                if (selectedFileName == string.Empty || selectedFileName == "")
                {
                    this.Cursor = Cursors.Arrow;
                    Validation.v.MsgBox("Invalid File.");
                    cmbVendorSearch.Focus();
                    cmbVendorSearch.SelectAll();
                    return;
                }
                // Import errors are caught inside ReadAndImportExcelData, so the grid is still
                // refreshed afterwards and shows whatever rows reached the table.
                ReadAndImportExcelData(filePath, selectedFileName);
                GetDrugPriceListData( true);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ManualInvoiceImport", "btnBrowse_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                cmbVendorSearch.Focus();
                cmbVendorSearch.SelectAll();
            }
        }

        public  void ReadAndImportExcelData(string file, string safeFileName)
        {
            try
            {
                string filePath = string.Empty;
                // The extended property is chosen by extension after lower-casing: "Book.XLSX"
                // gets "Excel 12.0 Xml", and any other extension, including .xls and .csv, gets
                // "Excel 8.0".
                String oconn = "provider=Microsoft.ACE.OLEDB.12.0;Data Source= " + file + ";Extended Properties=" + (Path.GetExtension(file).ToLower() == ".xlsx" ? "\"Excel 12.0 Xml\"" : "Excel 8.0") + ";";

                safeFileName = safeFileName.Replace(".xlsx", "").Replace(".xls", "").Replace(".csv", "");
                // Only the worksheet named Sheet1 is read; a workbook whose first sheet has
                // another name fails at the SELECT.
                var sheetName = "Sheet1";
                var TableName = "dbo.POS_InvoiceImport";
                // Mono has no OleDb: its OleDbConnection throws when made and again when finalised, which ends the program.
                if (Type.GetType("Mono.Runtime") != null) throw new NotSupportedException("Excel files are read through the Microsoft ACE OLEDB driver, which is not available here.");
                OleDbConnection objexlCon = new OleDbConnection(oconn);
                OleDbCommand objOleDbCommand = new OleDbCommand(@"SELECT * FROM [" + sheetName + "$]", objexlCon);
                objexlCon.Open();
                OleDbDataReader objOleDbDataReader = objOleDbCommand.ExecuteReader();
                // The destination connection string comes from the "DSN" entry in the config file
                // after ClsGeneral.DecodePassword has processed it.
                SqlBulkCopy objSqlBulkCopy = new SqlBulkCopy(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                objSqlBulkCopy.DestinationTableName = TableName;
                // No column mappings are set, so SqlBulkCopy matches source columns to
                // POS_InvoiceImport columns by ordinal position. The spreadsheet's column order
                // must therefore line up with the table's.
                objSqlBulkCopy.WriteToServer(objOleDbDataReader);
                objSqlBulkCopy.Close();
                objOleDbDataReader.Close();
                objexlCon.Close();
                // Newly copied rows have no createdDate. This stamps the server time on every
                // pending row that still lacks one, which is the date later used as the purchase
                // date.
                DB.GetData("update dbo.POS_InvoiceImport set createdDate = getdate() where isnull(IsUpdate,0)=0  and createdDate is null");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ManualInvoiceImport", "ReadAndImportExcelData", ex.Message, ex);
                // Errors are logged and shown here and not rethrown, so the caller carries on as
                // if the import had finished.
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Rebinds the grid to all pending staging rows. showMsg decides whether an empty result is
        /// reported to the user.
        /// </summary>
        private void GetDrugPriceListData(bool showMsg)
        {
            try
            {
                dgvBatchCash.DataSource = null;
                // The grid is read-only for typing. The Select boxes still change because the
                // click handlers set cell values in code, which ReadOnly does not block.
                dgvBatchCash.ReadOnly = true;
                string hideSelectColumn = "";
                // SNo numbers the rows in RecordID order. Date uses SQL Server style 101
                // (mm/dd/yyyy) and falls back to today when createdDate is null. Updated is
                // IsUpdate cast to bit, with null read as 0.
                string SelH = "select row_number() over(order by RecordID asc) as 'SNo',RecordID,UPC,ItemName,InvoiceNumber,PkgSize,Qty,AcqCost,SalePrice,Tax,Category,convert(varchar,convert(datetime,isnull(createdDate,getdate())),101) as 'Date',convert(bit,isnull(IsUpdate,0) )as 'Updated' ";


                DataTable dtItemMaster = new DataTable();
                string SQL1 = "";
                // Only rows never posted with success are listed, so posted rows drop out on the
                // next refresh.
                SQL1 = SelH + " from POS_InvoiceImport where  isnull(IsUpdate,0)=0  order by RecordID asc";
                dtItemMaster = DB.GetData(SQL1);
                if (dtItemMaster.Rows.Count > 0)
                {
                    dgvBatchCash.DataSource = dtItemMaster;
                    // Every column name used below, including Select, must exist on the grid after
                    // DgvSetting runs; a missing name throws and the catch reports it.
                    ClsGeneral.DgvSetting(dgvBatchCash, true, "Qty,AcqCost,SalePrice", "Select,SNo,IsUpdate");


                    dgvBatchCash.ColumnHeadersHeight = 30;
                    dgvBatchCash.Columns["RecordID"].Visible = false;
                    dgvBatchCash.Columns["Select"].HeaderText = "";
                    dgvBatchCash.Columns["Select"].Width = 20;
                    dgvBatchCash.Columns["SNo"].HeaderText = "";
                    dgvBatchCash.Columns["SNo"].Width = 25;
                    dgvBatchCash.Columns["UPC"].Width = 80;
                    dgvBatchCash.Columns["ItemName"].Width = 200;
                    dgvBatchCash.Columns["InvoiceNumber"].Width = 70;
                    dgvBatchCash.Columns["PkgSize"].Width = 50;
                    dgvBatchCash.Columns["Qty"].Width = 40;
                    dgvBatchCash.Columns["AcqCost"].Width = 70;
                    dgvBatchCash.Columns["SalePrice"].Width = 70;
                    dgvBatchCash.Columns["Tax"].Width = 40;
                    dgvBatchCash.Columns["Category"].Width = 120;
                    dgvBatchCash.Columns["Date"].Width = 120;
                    dgvBatchCash.Columns["Updated"].Width = 70;

                }
                else
                {
                    dgvBatchCash.DataSource = null;
                    if (showMsg) Validation.v.MsgBox("No Record Found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ManualInvoiceImport", "btnBrowse_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                cmbVendorSearch.Focus();
                cmbVendorSearch.SelectAll();
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {



                // Sets every row's Select box to true and colours the Select and SNo cells to
                // match. A row that throws is skipped by the empty catch.
                foreach (DataGridViewRow dr in dgvBatchCash.Rows)
                {
                    try
                    {

                        dr.Cells["Select"].Value = true;
                        // The check reads the value just written, so in this loop the selected
                        // colour branch is the one taken.
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                            dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }



                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ManualInvoiceImport", "btnSelectAll_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnUpdate.Focus();
                btnUpdate.Select();

            }
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {


                foreach (DataGridViewRow dr in dgvBatchCash.Rows)
                {
                    try
                    {
                        // Mirror of btnSelectAll_Click: clears every Select box, so the
                        // empty-colour branch is the one taken.
                        dr.Cells["Select"].Value = false;
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                            dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }

                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ManualInvoiceImport", "btnUnselect_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnUpdate.Focus();
                btnUpdate.Select();

            }
        }
        /// <summary>
        /// Verify &amp; Update: posts each selected row that passes validation. Rows that fail a
        /// check are skipped without a message and stay pending in the grid.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {


                if (cmbVendorSearch.SelectedIndex <= 0)
                {
                    Validation.v.MsgBox("Invalid Vendor.");
                    cmbVendorSearch.Focus();
                    cmbVendorSearch.SelectAll();
                    return;
                }
                // Retries the inventory type lookup when the load step found nothing, and falls
                // back to "0" so later calls always get a value.
                if (InvTypeID.Trim() == "")
                {

                    DataTable dtTem = DB.GetData("select top 1 RecordID from rx_inventorytype");
                    if (dtTem.Rows.Count > 0)
                    {
                        InvTypeID = dtTem.Rows[0]["RecordID"].ToString().Trim();
                    }
                    else
                    {
                        InvTypeID = "0";
                    }
                }
                this.Cursor = Cursors.WaitCursor;

                string RecordID = "";
                string UPC = "";
                string ItemName = "";
                string InvoiceNumber = "";
                string PkgSize = "";
                string Qty = "";
                string AcqCost = "";
                string SalePrice = "";
                string Tax = "";
                string Category = "";
                string CreatedDate = "";
                bool IsUpdatedAny = false;
                foreach (DataGridViewRow dr in dgvBatchCash.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            // Every value is read as text and stripped of "$" and "'". Qty,
                            // AcqCost and InvoiceNumber keep "-", because a leading minus on Qty
                            // or AcqCost later selects the return path; the other fields lose "-"
                            // as well.
                            RecordID = dr.Cells["RecordID"].Value.ToString().Trim();
                            UPC = dr.Cells["UPC"].Value.ToString().Replace("$", "").Replace("'", "").Replace("-", "").Trim();
                            ItemName = dr.Cells["ItemName"].Value.ToString().Replace("$", "").Replace("'", "").Replace("-", "").Trim();
                            InvoiceNumber = dr.Cells["InvoiceNumber"].Value.ToString().Replace("$", "").Replace("'", "").Trim();
                            PkgSize = dr.Cells["PkgSize"].Value.ToString().Replace("$", "").Replace("'", "").Replace("-", "").Trim();
                            Qty = dr.Cells["Qty"].Value.ToString().Replace("$", "").Replace("'", "").Trim();
                            AcqCost = dr.Cells["AcqCost"].Value.ToString().Replace("$", "").Replace("'", "").Trim();
                            SalePrice = dr.Cells["SalePrice"].Value.ToString().Replace("$", "").Replace("'", "").Replace("-", "").Trim();
                            CreatedDate = dr.Cells["Date"].Value.ToString().Trim();
                            Tax = dr.Cells["Tax"].Value.ToString().Replace("$", "").Replace("'", "").Replace("-", "").Trim();
                            Category = dr.Cells["Category"].Value.ToString().Replace("$", "").Replace("'", "").Replace("-", "").Trim();

                            // UPC must be numeric, not "0", and at least 11 characters after the
                            // dashes are removed. For example, "012345-67890" becomes
                            // "01234567890", which has 11 digits and passes.
                            if (UPC == "" || UPC == "0" || !ClsGeneral.IsNumeric(UPC) || UPC.Length < 11)
                            {
                                continue;
                            }
                            if (ItemName == "")
                            {
                                continue;
                            }
                            if (InvoiceNumber == "")
                            {
                                continue;
                            }
                            if (PkgSize == "" || PkgSize == "0" || !ClsGeneral.IsNumeric(PkgSize))
                            {
                                continue;
                            }
                            if (Qty == "" || Qty == "0" || !ClsGeneral.IsNumeric(Qty))
                            {
                                continue;
                            }
                            // AcqCost and SalePrice reject "", "0" and "0.00" as well as
                            // non-numeric text, so a zero-cost line cannot be posted.
                            if (AcqCost == "" || AcqCost == "0" || AcqCost == "0.00" || !ClsGeneral.IsNumeric(AcqCost))
                            {
                                continue;
                            }
                            if (SalePrice == "" || SalePrice == "0" || SalePrice == "0.00" || !ClsGeneral.IsNumeric(SalePrice))
                            {
                                continue;
                            }

                            // Tax may be zero; only blank or non-numeric values are rejected.
                            if (Tax == "" || !ClsGeneral.IsNumeric(Tax))
                            {
                                continue;
                            }
                            if (Category == "")
                            {
                                continue;
                            }
                            SearchAndUpdateOTCInventory(CreatedDate, RecordID, UPC, ItemName, InvoiceNumber, PkgSize, Qty, AcqCost, SalePrice, Tax, Category);
                            // The flag is set once the call returns, whether or not the row was
                            // marked updated, so the grid is refreshed after any attempt.
                            IsUpdatedAny = true;
                        }

                    }
                    catch
                    {
                    }
                }
                if (IsUpdatedAny) GetDrugPriceListData( true);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ManualInvoiceImport", "button2_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnUpdate.Focus();
                btnUpdate.Select();

            }
        }
        /// <summary>
        /// Finds the item for one staged row, creating it if needed, then records either a return
        /// or a purchase. On success the staging row is marked IsUpdate=1.
        /// </summary>
        private void SearchAndUpdateOTCInventory(string CreatedDate, string RecordID, string UPC, string ItemName, string InvoiceNumber, string PkgSize, string Qty, string AcqCost, string SalePrice, string Tax, string Category)
        {
            try
            {
                string AddNewOTCItemID = "";

                DataTable dt = new DataTable();
                // Search order: active items by UPC, then any item by UPC, then active by BarCode,
                // then any by BarCode. Dashes are removed on both sides of each comparison, and
                // QOH is Qty_In_Hand as money with null read as 0.
                dt = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where isnull(Is_active,0)=1 and replace(isnull(UPC,''),'-','') = '" + UPC.Replace("'", "").Replace("-", "").Trim() + "'");

                if (dt.Rows.Count <= 0)
                {
                    dt = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where replace(isnull(UPC,''),'-','') = '" + UPC.Replace("'", "").Replace("-", "").Trim() + "'");

                    if (dt.Rows.Count <= 0)
                    {
                        dt = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where isnull(Is_active,0)=1 and replace(isnull(BarCode,''),'-','') = '" + UPC.Replace("'", "").Replace("-", "").Trim() + "'");

                        if (dt.Rows.Count <= 0)
                        {
                            dt = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where replace(isnull(BarCode,''),'-','') = '" + UPC.Replace("'", "").Replace("-", "").Trim() + "'");

                            if (dt.Rows.Count <= 0)
                            {
                                // No match at all creates a new item and then rereads it by its
                                // new RecordID. AddNewOTCItem returns "0" on failure, so the
                                // reread asks for RecordID 0 and normally finds nothing, leaving
                                // the row pending.
                                AddNewOTCItemID = AddNewOTCItem(CreatedDate, RecordID, UPC, ItemName, InvoiceNumber, PkgSize, Qty, AcqCost, SalePrice, Tax, Category);
                                if (AddNewOTCItemID != "")
                                {
                                    dt = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where recordid=" + AddNewOTCItemID);
                                }
                            }
                        }
                    }
                }




                if (dt.Rows.Count > 0)
                {
                    string OTCItemName = "";
                    string OTCDrugID = "0";
                    string QOH = "0";
                    // With several matches, the item with the largest positive QOH wins. For
                    // example, QOH values 5, 12 and 0 pick 12. If none is positive, the lowest QOH
                    // wins, so 0 and -2 pick -2.
                    if (dt.Rows.Count > 1)
                    {
                        var SelectBasedOnQOHData = dt.Select("QOH >0");
                        if (SelectBasedOnQOHData.Length >= 1)
                        {

                            DataTable OresultDataTable = SelectBasedOnQOHData.CopyToDataTable();
                            OresultDataTable.DefaultView.Sort = "QOH desc";

                            OresultDataTable = OresultDataTable.DefaultView.ToTable();
                            OTCItemName = OresultDataTable.Rows[0]["ItemName"].ToString().Replace("'", "").Trim();
                            OTCDrugID = OresultDataTable.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                            QOH = OresultDataTable.Rows[0]["QOH"].ToString().Replace("'", "").Trim();
                        }
                        else
                        {
                            dt.DefaultView.Sort = "QOH asc";
                            dt = dt.DefaultView.ToTable();
                            OTCItemName = dt.Rows[0]["ItemName"].ToString().Replace("'", "").Trim();
                            OTCDrugID = dt.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                            QOH = dt.Rows[0]["QOH"].ToString().Replace("'", "").Trim();
                        }
                    }
                    else
                    {
                        OTCItemName = dt.Rows[0]["ItemName"].ToString().Replace("'", "").Trim();
                        OTCDrugID = dt.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                        // A single match reads the raw Qty_In_Hand column instead of the QOH
                        // alias; an empty value becomes "0" just below.
                        QOH = dt.Rows[0]["Qty_In_Hand"].ToString().Replace("'", "").Trim();
                    }


                    if (OTCItemName == "") OTCItemName = "";
                    if (OTCDrugID == "") OTCDrugID = "0";
                    if (AcqCost == "") AcqCost = "0";
                    if (QOH == "") QOH = "0";
                    // A negative quantity is posted as a return of its absolute amount: "-4"
                    // returns 4 units against the chosen vendor.
                    if (Qty.Contains("-"))

                    {
                        bool IsReturnSucess = ReturnPOSQty(InvTypeID, cmbVendorSearch.SelectedValue.ToString(), cmbVendorSearch.Text.ToString(), OTCDrugID, InvoiceNumber, AcqCost, Qty.Replace("-", "").Trim());
                        if (IsReturnSucess)
                        {
                            DB.GetData("update POS_InvoiceImport set IsUpdate=1 where recordid=" + RecordID); //update is update falg to true
                        }
                    }
                    else if (AcqCost.Contains("-"))
                    {
                        bool IsReturnSucess = ReturnPOSQty(InvTypeID, cmbVendorSearch.SelectedValue.ToString(), cmbVendorSearch.Text.ToString(), OTCDrugID, InvoiceNumber, AcqCost, Qty.Replace("-", "").Trim());
                        if (IsReturnSucess)
                        {
                            DB.GetData("update POS_InvoiceImport set IsUpdate=1 where recordid=" + RecordID); //update is update falg to true
                        }
                    }
                    else
                    {
                        // The UPC is passed both as UPC and as NDC. The vendor comes from the
                        // combo box, so it is the same vendor for every row in one Update run.
                        string MaxID = AddOTCInventory(InvTypeID, UPC, UPC, cmbVendorSearch.Text.ToString(), cmbVendorSearch.SelectedValue.ToString(), OTCItemName, OTCDrugID, "", InvoiceNumber, CreatedDate, AcqCost, Qty, QOH);
                        // Success is only when the returned text equals Result.Success.ToString();
                        // any other text, including "" on exception, leaves the row pending.
                        if (MaxID == Utils.Result.Success.ToString())
                        {
                            DB.GetData("update POS_InvoiceImport set IsUpdate=1 where recordid=" + RecordID); //update is update falg to true
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ManualInvoiceImport", "SearchAndUpdateOTCInventory", ex.Message, ex);
            }
        }
        private bool ReturnPOSQty(string InvTypeID, string VendorID, string VendorName, string DrugID, string InvoiceNO, string AcqCost, string QtyPurchase)
        {
            try
            {


                // Links the return to the first "Purchased" entry for this item and vendor, or to
                // RecordID 0 when there is none.
                DataTable dtPOSInventory = DB.GetData("select Recordid from POS_InventoryUpdate where [Type]= 'Purchased' and itemid='" + DrugID + "'  and VendorID='" + VendorID + "'");
                string PosInventoryID = "0";
                if (dtPOSInventory.Rows.Count > 0) PosInventoryID = dtPOSInventory.Rows[0]["Recordid"].ToString().Trim();

                // Only these properties are set here. Others on the shared object, such as Type,
                // PurchseDate and QtyPurchased, keep whatever the last AddOTCInventory call left
                // in them.
                objPOSInventoryUpdate.VendorID = VendorID.Trim();
                objPOSInventoryUpdate.ItemID = DrugID.Trim();
                objPOSInventoryUpdate.Particular = "Return Inventory from Vendor " + VendorName + " Using Invoice Import";
                objPOSInventoryUpdate.InvoiceNO = InvoiceNO.Trim();
                objPOSInventoryUpdate.QtyDebited = QtyPurchase.Trim();
                objPOSInventoryUpdate.RecordID = Convert.ToInt64(PosInventoryID.Trim());
                objPOSInventoryUpdate.AcqCost = AcqCost.Replace("-", "").Trim();
                objPOSInventoryUpdate.CreatedBy = GlobalData.GlobalVariables.UserRID.ToString();
                objPOSInventoryUpdate.IsEditMode = "0";
                objPOSInventoryUpdate.IsDelete = "1";

                objPOSInventoryUpdate.ReturnInventory(objPOSInventoryUpdate);
                // Any return that does not throw counts as success, so the caller marks the
                // staging row updated.
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ManualInvoiceImport", "ReturnPOSQty", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Inserts a new active item from the staged values and returns its new RecordID as text,
        /// or "0" when the insert returns no row or throws.
        /// </summary>
        private string AddNewOTCItem(string CreatedDate, string RecordID, string UPC, string ItemName, string InvoiceNumber, string PkgSize, string Qty, string AcqCost, string SalePrice, string Tax, string Category)
        {
            try
            {

                // A missing, zero or non-numeric package size becomes 1, and non-numeric prices
                // become "1.00".
                string packageSize = "1";
                if (ClsGeneral.IsNumeric(PkgSize) && PkgSize != "0" && PkgSize != "0.00")
                {
                    packageSize = PkgSize.Trim();
                }
                if (!ClsGeneral.IsNumeric(SalePrice)) { SalePrice = "1.00"; }
                else
                {
                    SalePrice = SalePrice.Replace("$", "").Replace("'", "").Replace("-", "").Trim();
                }
                if (!ClsGeneral.IsNumeric(AcqCost)) { AcqCost = "1.00"; }
                else
                {
                    AcqCost = AcqCost.Replace("$", "").Replace("'", "").Replace("-", "").Trim();
                }
                string CategoryID = "0";
                try
                {
                    // When a category with this exact name exists, its RecordID is used and its
                    // Tax replaces the spreadsheet's tax. If the lookup finds nothing or fails,
                    // CategoryID stays "0" and the spreadsheet tax is kept.
                    DataTable dt = DB.GetData("select * from POS_OneClickCategoryMaster where CategoryName='" + Category + "'");
                    if (dt.Rows.Count > 0)
                    {
                        CategoryID = dt.Rows[0]["RecordID"].ToString().Trim();
                        Tax = dt.Rows[0]["Tax"].ToString().Trim();
                    }
                }
                catch
                {

                }

                if (!ClsGeneral.IsNumeric(Tax)) Tax = "0";
                else
                {
                    Tax = Tax.Replace("$", "").Replace("'", "").Replace("-", "").Trim();
                }
                if (!ClsGeneral.IsNumeric(CategoryID)) CategoryID = "0";
                else
                {
                    CategoryID = CategoryID.Replace("$", "").Replace("'", "").Replace("-", "").Trim();
                }

                // The item name also fills ShortItemName, the UPC fills both BarCode and UPC, and
                // the trailing scope_identity() returns the new RecordID.
                string sql = "INSERT INTO dbo.POS_OneClickItem(CategoryID,UpdateAcqOnline,UpdateAWPOnline,ItemName,Price,Tax,Is_Active,CreatedDate,CreatedBy, modifiedDate,Modifiedby,BarCode,IsDispalyOnPOS,   ShortItemName,Manufacturer,UnitAcqCost,Discount,Pkg_Size,UPC,Min_Qty_On_Hand,MaxQtyOnHand, DiscountableItem,FoodStamp,Coupons,FSAType)  values('" + CategoryID + "',1,1,'" + ItemName.Replace("'", "").Replace("-", "").Trim() + "','" + SalePrice + "','" + Tax + "','1',getdate(),'" + GlobalData.GlobalVariables.UserRID + "',getdate(),  '" + GlobalData.GlobalVariables.UserRID + "','" + UPC.Replace("'", "").Replace("-", "").Trim() + "','0','" + ItemName.Replace("'", "").Replace("-", "").Trim() + "','','" + AcqCost + "','0',  '" + packageSize + " ','" + UPC.Replace("'", "").Replace("-", "").Trim() + "','0','0', '0','0','0','0');select scope_identity()";
                DataTable result = DB.GetData(sql);
                if (result.Rows.Count > 0)
                {
                    return result.Rows[0][0].ToString().Trim();
                }

                return "0";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ManualInvoiceImport", "AddNewOTCItem", ex.Message, ex);
                return "0";
            }
        }

        /// <summary>
        /// Fills the shared InventoryUpdate object as a "Purchased" entry and returns the result
        /// text of AddInventoryUpdateDetail, or "" if anything throws.
        /// </summary>
        private string AddOTCInventory(string InvTypeID, string UPC, string NDC, string VendorName, string VendorID, string DrugName, string DrugID, string itemNo, string InvoiceNO, string PurchaseDate, string AcqCost, string QtyPurchase, string Qty_In_Hand)
        {
            try
            {

                try
                {
                    if (NDC.Length >= 12)
                        NDC = NDC.Substring(1, 11);
                }
                catch { }

                // A blank invoice number is replaced by the first seven characters of a generated
                // unique ID; button2_Click already skips rows without one.
                if (InvoiceNO.Trim() == "") InvoiceNO = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 7);
                // Non-numeric cost, quantity or on-hand values become "0.00" instead of failing
                // the conversions below.
                if (!ClsGeneral.IsNumeric(AcqCost.Trim())) AcqCost = "0.00";
                if (!ClsGeneral.IsNumeric(QtyPurchase.Trim())) QtyPurchase = "0.00";
                if (!ClsGeneral.IsNumeric(Qty_In_Hand.Trim())) Qty_In_Hand = "0.00";
                if (VendorID == "") VendorID = "0";
                objPOSInventoryUpdate.RecordID = 0;
                objPOSInventoryUpdate.VendorID = VendorID;
                objPOSInventoryUpdate.Particular = VendorName + " Invoice Import";
                objPOSInventoryUpdate.InvoiceNO = InvoiceNO.Trim();
                // PurchaseDate is the grid's mm/dd/yyyy Date text, parsed with the current
                // culture.
                objPOSInventoryUpdate.PurchseDate = Convert.ToDateTime(PurchaseDate);
                objPOSInventoryUpdate.AcqCost = AcqCost.Replace("-", "").Trim();
                objPOSInventoryUpdate.Remark = "Invoice Import Module";
                objPOSInventoryUpdate.ItemID = DrugID;
                objPOSInventoryUpdate.QtyPurchased = QtyPurchase;
                objPOSInventoryUpdate.QtyDebited = "0";
                objPOSInventoryUpdate.Type = "Purchased";
                // The purchased quantity is credited in full, and Quantity carries the item's
                // on-hand amount from before the purchase.
                objPOSInventoryUpdate.QtyCrebited = QtyPurchase;
                objPOSInventoryUpdate.Quantity = Convert.ToDecimal(Qty_In_Hand);
                objPOSInventoryUpdate.CreatedBy = GlobalData.GlobalVariables.UserRID.ToString();
                objPOSInventoryUpdate.Reason = "";
                // A blank inventory type falls back to "0".
                objPOSInventoryUpdate.InventoryType = (InvTypeID.Trim() == "" ? "0" : InvTypeID.Trim());
                return objPOSInventoryUpdate.AddInventoryUpdateDetail(objPOSInventoryUpdate);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ManualInvoiceImport", "AddOTCInventory", ex.Message, ex);
                return "";
            }
        }
        /// <summary>
        /// Deletes the staging rows whose Select box is ticked; they are removed from
        /// POS_InvoiceImport, not just hidden, and the grid is reloaded if any were deleted.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {


                bool IsSelectOne = false;
                this.Cursor = Cursors.WaitCursor;



                foreach (DataGridViewRow dr in dgvBatchCash.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            // Each row is deleted on its own, so a failure on one row is swallowed
                            // and the others still go.
                            DB.GetData("delete from POS_InvoiceImport where RecordID='" + dr.Cells["RecordID"].Value.ToString().Trim() + "'");
                            IsSelectOne = true;
                        }
                    }
                    catch
                    {
                    }
                }
                if (IsSelectOne) GetDrugPriceListData( true);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ManualInvoiceImport", "btnDelete_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnUpdate.Focus();
                btnUpdate.Select();

            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvRecords_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the column header row, index -1, are ignored.
                if (e.RowIndex == -1) return;

                // Clicking any cell of a row flips its Select box. The formatted value is read as
                // bool, so an unset box counts as false and becomes true.
                dgvBatchCash.Rows[e.RowIndex].Cells["Select"].Value = !(bool)dgvBatchCash.Rows[e.RowIndex].Cells["Select"].FormattedValue;
                // The Select and SNo cells are coloured to show the row's new state.
                if (Convert.ToBoolean(dgvBatchCash.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvBatchCash.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dgvBatchCash.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
                else
                {
                    dgvBatchCash.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvBatchCash.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ManualInvoiceImport", "dgvRecords_CellClick", ex.Message, ex);
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Grid of pending staging rows; its Select column decides which rows Update and Delete act
        /// on.
        /// </summary>
        private DataGridView dgvBatchCash;
        private Panel panel1;
        private Label label1;
        private Label label22;
        private ComboBox cmbVendorSearch;
        private ProgressBar progressBar1;
        private Button btnCancel;
        private Button btnExport;
        private Button btnBrowse;
        private Label lblHeader;
        private Button btnUpdate;
        private Button btnUnselect;
        private Button btnSelectAll;
        private Button btnDelete;

        /// <summary>
        /// Disposes designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires every button's hover and focus events to the shared highlight
        /// handlers, connects Verify &amp; Update to button2_Click, and sets btnCancel as
        /// CancelButton so Esc closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvBatchCash = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbVendorSearch = new System.Windows.Forms.ComboBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatchCash)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBatchCash
            // 
            this.dgvBatchCash.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBatchCash.Location = new System.Drawing.Point(5, 73);
            this.dgvBatchCash.Name = "dgvBatchCash";
            this.dgvBatchCash.Size = new System.Drawing.Size(1007, 603);
            this.dgvBatchCash.TabIndex = 26336;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Controls.Add(this.btnUnselect);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.cmbVendorSearch);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnBrowse);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Location = new System.Drawing.Point(5, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1007, 68);
            this.panel1.TabIndex = 26335;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(774, 37);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(76, 23);
            this.btnDelete.TabIndex = 767564992;
            this.btnDelete.Text = "De&lete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnDelete.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(650, 37);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(118, 23);
            this.btnUpdate.TabIndex = 767564991;
            this.btnUpdate.Text = "Verify && &Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnUpdate.Click += new System.EventHandler(this.button2_Click);
            this.btnUpdate.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnUpdate.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnUpdate.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(557, 37);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(87, 23);
            this.btnUnselect.TabIndex = 767564990;
            this.btnUnselect.Text = "UnSelect &All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnUnselect.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(464, 37);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(87, 23);
            this.btnSelectAll.TabIndex = 767564989;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(328, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(213, 13);
            this.label1.TabIndex = 767564988;
            this.label1.Text = "Click Here To Download Blank Excel Sheet";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(4, 42);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 13);
            this.label22.TabIndex = 767564984;
            this.label22.Text = "Vendor";
            // 
            // cmbVendorSearch
            // 
            this.cmbVendorSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendorSearch.DropDownWidth = 200;
            this.cmbVendorSearch.FormattingEnabled = true;
            this.cmbVendorSearch.Location = new System.Drawing.Point(52, 38);
            this.cmbVendorSearch.Name = "cmbVendorSearch";
            this.cmbVendorSearch.Size = new System.Drawing.Size(242, 21);
            this.cmbVendorSearch.TabIndex = 2;
            this.cmbVendorSearch.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbVendorSearch.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(557, 8);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(429, 14);
            this.progressBar1.TabIndex = 767564975;
            this.progressBar1.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(925, 37);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(856, 37);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(63, 23);
            this.btnExport.TabIndex = 7;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(300, 37);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(158, 23);
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Text = "Browse && Import Excel";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.btnBrowse.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnBrowse.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnBrowse.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(2, 2);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(123, 20);
            this.lblHeader.TabIndex = 564252;
            this.lblHeader.Text = "Invoice Import";
            // 
            // ManualInvoiceImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1017, 678);
            this.Controls.Add(this.dgvBatchCash);
            this.Controls.Add(this.panel1);
            this.Name = "ManualInvoiceImport";
            this.Text = "ManualInvoiceImport";
            this.Load += new System.EventHandler(this.ManualInvoiceImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatchCash)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
