/*
 * Shows a filtered stock-on-hand list of items in a grid, with a row count and a summed cost, and
 * lets the user export the grid or open an item for editing. The constructor checks user rights
 * first and builds the controls only when access is granted. Load sets each filter to its first
 * entry and fills the vendor and category lists, each with a "Select" placeholder at index 0.
 * Display builds one SQL statement from a fixed select plus one where clause per active filter,
 * binds the result to the grid and totals its Total column. Right-clicking an item name passes
 * that item's record id to an item editor opened through the parent MDI window.
 */
using System;
using System.Windows.Forms;
using DrateFen.BLL;
using System.Data;
namespace DrateFen.Inventory
{
    public class StockInHandReport : Form
    {
        /// <summary>
        /// Holds the most recent Controls.Find result. The focus Enter and Leave handlers both
        /// overwrite it, so it only reflects the last control that gained or lost focus.
        /// </summary>
        private Control[] Allctrls = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbQty;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbTaxable;
        private System.Windows.Forms.DataGridView dgvBatchCash;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cmbSearch;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbVendorSearch;
        public System.Windows.Forms.TextBox txtSearchItem;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbOTCCategory;
        private Label label1;
        private Label lblTotalCost;
        private Label lblTotalItem;
        /// <summary>
        /// Set by CheckUserRights to the rights string returned for this screen. Access is granted
        /// only when it is "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        private System.ComponentModel.IContainer components = null;
        public StockInHandReport()
        {
            try
            {
                // Tag keeps the boolean result of the rights check. When it is false the form
                // closes and InitializeComponent never runs, so none of the control fields are
                // created.
                this.Tag = CheckUserRights();
                if (Convert.ToBoolean(this.Tag) == false)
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
                Errorlog.WriteError("StockInHandReport", "StockInHandReport", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Returns true only for FullAccess or ReadOnly rights. Any other value, or an exception
        /// during the lookup, shows a message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("593");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("StockInHandReport", "CheckUserRights", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches nested containers such as panel1 for the control with the sender's name,
            // and gives the first match the current-control back colour. The Leave handler below
            // restores the normal colour the same way.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Gives buttons the same look when they get keyboard focus as when the mouse hovers over
        /// them, by reusing the mouse handlers.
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
            ClsGeneral.MouseHoverSelect(((System.Windows.Forms.Button)(sender)));
        }
        private void btnPrint1_MouseLeave(object sender, EventArgs e)
        {
            // Re-applies the button's own Enabled state through EnabledButton when the pointer or
            // focus leaves it.
            ClsGeneral.EnabledButton(new Button[] { ((System.Windows.Forms.Button)(sender)) }, ((System.Windows.Forms.Button)(sender)).Enabled);
        }

        public void fillVendor(ComboBox cmb)
        {
            try
            {
                Vendor objVendor = new Vendor();
                DataTable dt = null;
                dt = new DataTable();
                dt = objVendor.VendorList();
                if (dt != null)
                {
                    // Inserts a blank row at index 0 to act as the "Select" placeholder. The
                    // search treats SelectedIndex 0 as no vendor filter.
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    // Fills the placeholder's cells by position, so this depends on the column
                    // order that VendorList returns.
                    dt.Rows[0][1] = "0";
                    dt.Rows[0][2] = "Select";
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = "VendorName";
                    cmb.ValueMember = "RecordID";
                    cmb.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("StockInHandReport", "fillVendor", ex.Message, ex);
            }
        }

        private void StockInHandReport_Load(object sender, EventArgs e)
        {
            try
            {
                
                lblTotalItem.Text = "";
                lblTotalCost.Text = "";
                // Index 0 of each filter means no restriction: "SKU/Barcode" for the search mode,
                // and "All" for quantity and tax.
                cmbSearch.SelectedIndex = 0;
                cmbQty.SelectedIndex = 0;
                cmbTaxable.SelectedIndex = 0;
                fillVendor(cmbVendorSearch);
                fillCategory(cmbOTCCategory);
                txtSearchItem.Focus();
                txtSearchItem.SelectAll();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("StockInHandReport", "fillVendor", ex.Message, ex);
                txtSearchItem.Focus();
                txtSearchItem.SelectAll();
            }
        }
        public void fillCategory(System.Windows.Forms.ComboBox cmb)
        {
            try
            {
                // Lists only active categories, sorted by name. The placeholder row added below
                // carries id "0" and the text "Select".
                DataTable dt=DB.GetData("select RecordID,CategoryName from POS_OneClickCategoryMaster where isnull(active,0)=1 order by categoryname");
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = "0";
                    dr[1] = "Select";
                    dt.Rows.InsertAt(dr, 0);
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = "CategoryName";
                    cmb.ValueMember = "RecordID";
                    cmb.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("POSOneClickItem", "fillCategory", ex.Message, ex);
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                lblTotalItem.Text = "";
                lblTotalCost.Text = "";
                // Total is UnitAcqCost divided by Pkg_Size, multiplied by Qty_In_Hand and rounded
                // to 2 places. For example, cost 12.00, package 4 and quantity 10 give 12 / 4 × 10
                // = 30.00. A zero or null Pkg_Size yields '0.00' instead of dividing. The trailing
                // where clause lets every filter below start with " and".
                string sql = "Select Row_Number() over(order by ItemName) as 'SNo', POS_OneClickItem.Recordid,ItemName,isnull(Manufacturer,'') Mfg,isnull(ShortItemName,'') as 'ShortName',isnull(POS_OneClickCategoryMaster.CategoryName,'') Category,  isnull(BarCode,'') as 'BarCode',isnull(McKessoItemNo,'') ItemNo,isnull(Qty_In_Hand,'0') as 'QOH',isnull(Pkg_Size,'1') as 'PkgSize',Price,UnitAcqCost AcqCost, case convert(money,replace(isnull(Pkg_Size,0),'.00','')) when 0 then '0.00' else round(convert(money, (convert(money, replace(isnull(UnitAcqCost, 0), '.00', '')) / convert(money, replace(isnull(Pkg_Size, 0), '.00', ''))) * convert(money, replace(isnull(Qty_In_Hand, 0), '.00', ''))), 2) end as 'Total',convert(varchar(10),POS_OneClickItem.Tax) + ' %' as 'Tax',isnull(Discount,'0.00') as 'Discount',  convert(bit,Is_Active) as 'Is_Active',convert(bit,isnull(IsDispalyOnPOS,0)) as IsDispalyOnPOS  from POS_OneClickItem left outer join POS_OneClickCategoryMaster on POS_OneClickCategoryMaster.recordid=POS_OneClickItem.CategoryID  where isnull(POS_OneClickItem.recordid,'0') !='0' ";
                string strWhere = "";
                // Taxable index 1 ("No") keeps items whose tax is 0, and index 2 ("Yes") keeps
                // items whose tax is above 0.
                if (cmbTaxable.SelectedIndex == 1)
                {
                    strWhere = strWhere + " and convert(money,isnull(POS_OneClickItem.tax,'0')) = 0 ";
                }
                else if (cmbTaxable.SelectedIndex == 2)
                {
                    strWhere = strWhere + " and convert(money,isnull(POS_OneClickItem.tax,'0')) > 0 ";
                }
                // QOH index 1, 2 and 3 keep quantities above, below and equal to zero.
                if (cmbQty.SelectedIndex == 1)
                {
                    strWhere = strWhere + " and convert(money,isnull(Qty_In_Hand,'0')) > 0 ";
                }
                else if (cmbQty.SelectedIndex == 2)
                {
                    strWhere = strWhere + " and convert(money,isnull(Qty_In_Hand,'0')) < 0 ";
                }
                else if (cmbQty.SelectedIndex == 3)
                {
                    strWhere = strWhere + " and convert(money,isnull(Qty_In_Hand,'0')) = 0 ";
                }
                // Index 0 is the placeholder row, so the vendor filter applies only to a real
                // selection. SelectedValue is the RecordID column.
                if (cmbVendorSearch.SelectedIndex > 0)
                {
                    strWhere = strWhere + " and isnull(VendorID,'0') = '" + cmbVendorSearch.SelectedValue.ToString() + "' ";
                }
                if (cmbOTCCategory.SelectedIndex > 0)
                {
                    strWhere = strWhere + " and isnull(CategoryID,'0') = '" + cmbOTCCategory.SelectedValue.ToString() + "' ";
                }
                if (txtSearchItem.Text.Trim() != "")
                {
                    // The "SKU/Barcode" and "UPC" modes build the same filter: a prefix match on
                    // either Barcode or UPC.
                    if (cmbSearch.SelectedIndex == 0)
                    {
                        string UPCSearchText = txtSearchItem.Text.Replace("-", "").Trim();
                        if (ClsGeneral.IsNumeric(UPCSearchText.Trim()) == true)
                        {
                            try
                            {
                                // Numeric input of 12 or more digits is cut to its first 11. For
                                // example, "0-12345-67890-5" becomes "012345678905" after the
                                // dashes are removed, then "01234567890", which is used as a LIKE
                                // prefix.
                                UPCSearchText = UPCSearchText.Length >= 12 ? UPCSearchText.Substring(0, 11) : UPCSearchText;
                            }
                            catch { }
                        }
                        // Doubling each single quote keeps the typed text inside the SQL string
                        // literal.
                        UPCSearchText = UPCSearchText.Replace("'", "''");
                        strWhere = strWhere + " and (Barcode like '" + UPCSearchText + "%' or UPC like '" + UPCSearchText + "%') ";
                    }
                    else if (cmbSearch.SelectedIndex == 1)
                    {
                        string UPCSearchText = txtSearchItem.Text.Replace("-", "").Trim();
                        if (ClsGeneral.IsNumeric(UPCSearchText.Trim()) == true)
                        {
                            try
                            {
                                UPCSearchText = UPCSearchText.Length >= 12 ? UPCSearchText.Substring(0, 11) : UPCSearchText;
                            }
                            catch { }
                        }
                        UPCSearchText = UPCSearchText.Replace("'", "''");
                        strWhere = strWhere + " and (Barcode like '" + UPCSearchText + "%' or UPC like '" + UPCSearchText + "%') ";
                    }
                    else if (cmbSearch.SelectedIndex == 2)
                    {
                        // Item-number search removes dashes, while the name and manufacturer
                        // searches keep the text as typed apart from trimming.
                        strWhere = strWhere + " and isnull(McKessoItemNo,'') like '" + txtSearchItem.Text.Replace("-", "").Trim().Replace("'", "''") + "%' ";
                    }
                    else if (cmbSearch.SelectedIndex == 3)
                    {
                        strWhere = strWhere + " and isnull(ItemName,'') like '" + txtSearchItem.Text.Trim().Replace("'", "''") + "%' ";
                    }
                    else if (cmbSearch.SelectedIndex == 4)
                    {
                        strWhere = strWhere + " and isnull(Manufacturer,'') like '" + txtSearchItem.Text.Trim().Replace("'", "''") + "%' ";
                    }
                }
                DataTable dt=DB.GetData(sql + strWhere + " order by ItemName ");
                dgvBatchCash.DataSource = dt;
                if (dt.Rows.Count > 0)
                {
                    // Passes the numeric columns and the SNo and flag columns to the shared grid
                    // setup before the widths, captions and formats below are set.
                    ClsGeneral.DgvSetting(dgvBatchCash, false, "PkgSize,Price,AcqCost,Total,Tax,Discount,QOH", "SNo,Is_Active,IsDispalyOnPOS");
                    dgvBatchCash.Columns["SNo"].Width = 30;
                    dgvBatchCash.Columns["SNo"].HeaderText = "";
                    dgvBatchCash.Columns["ItemName"].Width = 150;
                    dgvBatchCash.Columns["ShortName"].Visible = false;                    
                    dgvBatchCash.Columns["Mfg"].Width = 100;
                    dgvBatchCash.Columns["ItemName"].HeaderText = "Item Name";
                    dgvBatchCash.Columns["BarCode"].Width = 70;
                    dgvBatchCash.Columns["BarCode"].HeaderText = "UPC";
                    dgvBatchCash.Columns["PkgSize"].Width = 50;
                    dgvBatchCash.Columns["Price"].Width = 50;
                    dgvBatchCash.Columns["AcqCost"].Width = 50;
                    dgvBatchCash.Columns["Total"].Width = 50;
                    dgvBatchCash.Columns["Discount"].Width = 50;
                    dgvBatchCash.Columns["Tax"].Width = 50;
                    dgvBatchCash.Columns["Is_Active"].Width = 50;
                    dgvBatchCash.Columns["Is_Active"].HeaderText = "Active";
                    dgvBatchCash.Columns["IsDispalyOnPOS"].Visible = false;
                    dgvBatchCash.Columns["QOH"].Width = 50;
                    dgvBatchCash.Columns["Recordid"].Visible = false;
                    dgvBatchCash.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                    dgvBatchCash.Columns["PkgSize"].DefaultCellStyle.Format = "0.00##";
                    dgvBatchCash.Columns["QOH"].DefaultCellStyle.Format = "0.00##";
                    dgvBatchCash.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                    double TotalCost = 0;
                    // Adds up every Total cell that parses as a number. A cell with no value
                    // throws on ToString, and the empty catch skips that row.
                    foreach (DataGridViewRow Row1 in dgvBatchCash.Rows)
                    {
                        try
                        {
                            if (ClsGeneral.IsNumeric(Row1.Cells["Total"].Value.ToString().Trim()) == true)
                            {
                                TotalCost = TotalCost + Convert.ToDouble(Row1.Cells["Total"].Value.ToString().Trim());
                            }
                        }
                        catch { }
                    }
                    lblTotalItem.Text = "Total Count :  " + dgvBatchCash.Rows.Count;
                    // Shows the sum to two decimals. For example, totals of 30 and 12.5 display as
                    // "Total Cost :  42.50".
                    lblTotalCost.Text = "Total Cost :  " + string.Format("{0:0.00}", TotalCost);
                }
                else
                {
                    Validation.v.MsgBox("No Record Found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Focus returns to the QOH filter after every search, whether it found rows, found
                // none or failed.
                cmbQty.Focus();
                cmbQty.SelectAll();
            }
        }

        private void dgvRecords_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Reacts only to the right mouse button, compared by its name without regard to
                // case.
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower().Trim())
                {
                    DataGridView.HitTestInfo hit = this.dgvBatchCash.HitTest(e.X, e.Y);
                    // A click outside any cell gives ColumnIndex -1, which throws here. The outer
                    // catch swallows it, so nothing happens.
                    if (dgvBatchCash.Columns[hit.ColumnIndex].Name.ToLower().Trim() == "ItemName".ToLower().Trim())
                    {
                        try
                        {
                            string pid = dgvBatchCash.Rows[hit.RowIndex].Cells["Recordid"].Value.ToString().Trim();
                            // Opens the editor only when the hidden Recordid cell holds a number.
                            if (ClsGeneral.IsNumeric(pid) == true)
                            {
                                POS.POSOneClickItem frm2 = new POS.POSOneClickItem();
                                // The editor's fields are set before it is handed to the parent.
                                // The cast requires this form to be hosted by MDIPOS; any other
                                // parent throws and the catch ignores it.
                                GlobalData.GlobalVariables.ControlRemoved = false;
                                frm2.IsFromPOS = "1";
                                frm2.FromPOS = true;
                                frm2.POSRecordID = pid;
                                ((MDIPOS)this.ParentForm).LoadForm(frm2);
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Exports only when the grid has rows, passing progressBar1 so the export can show
                // progress.
                if (dgvBatchCash.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvBatchCash, "Stock_In_Hand", progressBar1) == true)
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
                // Resets the cursor in finally, so the wait cursor is cleared even when the export
                // throws.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed, and only when called with disposing true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the controls and wires their events. Filter combos get the focus-colour
        /// handlers, the buttons get the hover handlers, the grid's MouseClick opens the item
        /// editor, and Load fills the lists. CancelButton is set to btnCancel, so pressing Esc
        /// closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbOTCCategory = new System.Windows.Forms.ComboBox();
            this.cmbSearch = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbVendorSearch = new System.Windows.Forms.ComboBox();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbTaxable = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbQty = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvBatchCash = new System.Windows.Forms.DataGridView();
            this.lblTotalCost = new System.Windows.Forms.Label();
            this.lblTotalItem = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatchCash)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.cmbOTCCategory);
            this.panel1.Controls.Add(this.cmbSearch);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.cmbVendorSearch);
            this.panel1.Controls.Add(this.txtSearchItem);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.cmbTaxable);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cmbQty);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Location = new System.Drawing.Point(3, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1007, 68);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(328, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 13);
            this.label1.TabIndex = 767564988;
            this.label1.Text = "Right Click on Item Name to Edit";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(512, 42);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(49, 13);
            this.label23.TabIndex = 767564987;
            this.label23.Text = "Category";
            // 
            // cmbOTCCategory
            // 
            this.cmbOTCCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCCategory.DropDownWidth = 200;
            this.cmbOTCCategory.FormattingEnabled = true;
            this.cmbOTCCategory.Location = new System.Drawing.Point(565, 38);
            this.cmbOTCCategory.Name = "cmbOTCCategory";
            this.cmbOTCCategory.Size = new System.Drawing.Size(100, 21);
            this.cmbOTCCategory.TabIndex = 3;
            this.cmbOTCCategory.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCCategory.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbSearch
            // 
            this.cmbSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearch.DropDownWidth = 100;
            this.cmbSearch.FormattingEnabled = true;
            this.cmbSearch.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.cmbSearch.Items.AddRange(new object[] {
            "SKU/Barcode",
            "UPC",
            "Item Number",
            "Item Name",
            "Mfg"});
            this.cmbSearch.Location = new System.Drawing.Point(63, 38);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new System.Drawing.Size(107, 21);
            this.cmbSearch.TabIndex = 0;
            this.cmbSearch.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSearch.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(328, 42);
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
            this.cmbVendorSearch.Location = new System.Drawing.Point(376, 38);
            this.cmbVendorSearch.Name = "cmbVendorSearch";
            this.cmbVendorSearch.Size = new System.Drawing.Size(131, 21);
            this.cmbVendorSearch.TabIndex = 2;
            this.cmbVendorSearch.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbVendorSearch.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearchItem.Location = new System.Drawing.Point(176, 38);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(148, 20);
            this.txtSearchItem.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(2, 42);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 13);
            this.label13.TabIndex = 767564978;
            this.label13.Text = "Search By";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(642, 19);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(180, 10);
            this.progressBar1.TabIndex = 767564975;
            this.progressBar1.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(917, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(799, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 13);
            this.label14.TabIndex = 767564973;
            this.label14.Text = "Taxable";
            // 
            // cmbTaxable
            // 
            this.cmbTaxable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaxable.FormattingEnabled = true;
            this.cmbTaxable.Items.AddRange(new object[] {
            "All",
            "No",
            "Yes"});
            this.cmbTaxable.Location = new System.Drawing.Point(850, 38);
            this.cmbTaxable.Name = "cmbTaxable";
            this.cmbTaxable.Size = new System.Drawing.Size(59, 21);
            this.cmbTaxable.TabIndex = 5;
            this.cmbTaxable.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTaxable.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(675, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 767564971;
            this.label6.Text = "QOH";
            // 
            // cmbQty
            // 
            this.cmbQty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQty.DropDownWidth = 120;
            this.cmbQty.FormattingEnabled = true;
            this.cmbQty.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.cmbQty.Items.AddRange(new object[] {
            "All",
            "More than Zero",
            "Less than Zero",
            "Equal to Zero"});
            this.cmbQty.Location = new System.Drawing.Point(711, 38);
            this.cmbQty.Name = "cmbQty";
            this.cmbQty.Size = new System.Drawing.Size(82, 21);
            this.cmbQty.TabIndex = 4;
            this.cmbQty.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbQty.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(828, 2);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(83, 27);
            this.btnExport.TabIndex = 7;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(915, 35);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(83, 27);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Disp&lay";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(2, 2);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(184, 20);
            this.lblHeader.TabIndex = 564252;
            this.lblHeader.Text = "Stock In Hand Report";
            // 
            // dgvBatchCash
            // 
            this.dgvBatchCash.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBatchCash.Location = new System.Drawing.Point(3, 71);
            this.dgvBatchCash.Name = "dgvBatchCash";
            this.dgvBatchCash.Size = new System.Drawing.Size(1007, 573);
            this.dgvBatchCash.TabIndex = 26334;
            this.dgvBatchCash.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvRecords_MouseClick);
            // 
            // lblTotalCost
            // 
            lblTotalCost.AutoSize = true;
            lblTotalCost.Location = new System.Drawing.Point(699, 654);
            lblTotalCost.Name = "lblTotalCost";
            lblTotalCost.Size = new System.Drawing.Size(26, 13);
            lblTotalCost.TabIndex = 564257;
            lblTotalCost.Text = "Seq";
            // 
            // lblTotalItem
            // 
            lblTotalItem.AutoSize = true;
            lblTotalItem.Location = new System.Drawing.Point(288, 654);
            lblTotalItem.Name = "lblTotalItem";
            lblTotalItem.Size = new System.Drawing.Size(26, 13);
            lblTotalItem.TabIndex = 564256;
            lblTotalItem.Text = "Seq";
            // 
            // StockInHandReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1017, 678);
            this.Controls.Add(this.lblTotalCost);
            this.Controls.Add(this.lblTotalItem);
            this.Controls.Add(this.dgvBatchCash);
            this.Controls.Add(this.panel1);
            this.Name = "StockInHandReport";
            this.Text = "StockInHandReport";
            this.Load += new System.EventHandler(this.StockInHandReport_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatchCash)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
