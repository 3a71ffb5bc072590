/*
 * Shows a grid of inventory updates recorded as purchased, filtered by a date range and an
 * optional vendor. The constructor checks the user's rights for this screen and builds the
 * controls only when access is granted. Load then sets both date pickers to the application date
 * and fills the vendor list with a leading placeholder. Generate builds a SQL query from those
 * inputs, binds the result and formats the columns by their query aliases. Export passes the bound
 * grid to a shared export routine, and a right-click on an item name reads that row's hidden
 * ItemID and opens the item editor in the parent window.
 */
namespace DrateFen.Inventory
{
    using DrateFen;
    using DrateFen.BLL;
    using DrateFen.POS;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Lists purchased inventory updates for a date range, optionally for one vendor;
    /// right-clicking an item name opens that item for editing.
    /// </summary>
    public class PurchaseHistory : Form
    {
        /// <summary>
        /// Scratch array for the focus-colour handlers; each handler overwrites it with a fresh
        /// name search before reading it.
        /// </summary>
        private Control[] Allctrls;
        private Button btnCancel;
        private Button btnExport;
        private Button btnSearch;
        private IContainer components = null;
        private ComboBox cmbVendorSearch;
        private DataGridView dgvBatchCash;
        /// <summary>
        /// Holds the rights level read by CheckUserRights; being public, code outside the form can
        /// read it after construction.
        /// </summary>
        public string Flag = "";
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label3;
        private Label lblHeader;
        private Panel panel1;
        private ProgressBar progressBar1;

        public PurchaseHistory()
        {
            try
            {
                // Tag keeps the rights result. On false, Close runs before InitializeComponent, so
                // no controls are ever created for an unauthorized user.
                this.Tag = this.CheckUserRights();
                if (!((bool)this.Tag))
                {
                    base.Close();
                }
                else
                {
                    this.InitializeComponent();
                }
            }
            catch (Exception exception)
            {
                // An exception from the rights check or from building the controls is logged and
                // shown rather than rethrown, so the caller still gets a form instance.
                Errorlog.WriteError("PurchaseHistory", "PurchaseHistory", exception.Message, exception);
                Validation.v.MsgBox(exception.Message);
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse handlers so tabbing onto a button shows the same
        /// highlight as hovering.
        /// </summary>
        private void btnPrint1_Enter(object sender, EventArgs e)
        {
            this.btnPrint1_MouseEnter(sender, e);
        }

        private void btnPrint1_Leave(object sender, EventArgs e)
        {
            this.btnPrint1_MouseLeave(sender, e);
        }

        private void btnPrint1_MouseEnter(object sender, EventArgs e)
        {
            // All three buttons on the form, Generate, Export and Cancel, share these four hover
            // and focus handlers.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrint1_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look for its current Enabled state once hover or focus
            // ends.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                DataTable table = new DataTable();
                // Collects optional extra WHERE conditions; left empty, the query filters only on
                // the Purchased type and the date range.
                string str = "";
                // Index 0 is the "Select" placeholder added by fillVendor, so a vendor filter is
                // added only for a real vendor.
                if (this.cmbVendorSearch.SelectedIndex > 0)
                {
                    // Single quotes are doubled so the vendor ID stays inside the SQL string
                    // literal.
                    str = str + " and POS_InventoryUpdate.VendorID='" + this.cmbVendorSearch.SelectedValue.ToString().Trim().Replace("'", "''") + "' ";
                }
                // CreatedDate is cut to its date part (style 101) before comparing, so both ends
                // of the range are whole days: from 04/19 to 04/19 returns every row created that
                // day. SNo numbers rows newest first. UpdateMode is AUTO only when Particular
                // contains "auto update".
                string str2 = "select ROW_NUMBER() over(order by POS_InventoryUpdate.CreatedDate desc) as 'SNo',POS_InventoryUpdate.ItemID, POS_OneClickItem.UPC,POS_OneClickItem.ItemName,POS_OneClickItem.McKessoItemNo ItemNo,POS_OneClickItem.Tax,POS_OneClickCategoryMaster.CategoryName Category, isnull(ve.VendorName,'') VendorName,isnull(InvoiceNo,'') InvoiceNo, cast(QtyCredited as decimal(10,2)) as Qty,isnull(acqcost,'0.00') Price,convert(varchar(20),PurchaseDate,101) PurchaseDate, POS_InventoryUpdate.CreatedDate Date,rx_user.LastName+','+rx_user.FirstName CreatedBy, case CHARINDEX('auto update',Particular) when 0 then 'MANUAL' ELSE 'AUTO' end as 'UpdateMode' from POS_InventoryUpdate left outer join RX_Vendor ve on ve.RecordID=POS_InventoryUpdate.VendorID left outer join rx_user on rx_user.RecordId=POS_InventoryUpdate.CreatedBy left outer join POS_OneClickItem on POS_OneClickItem.RecordId=POS_InventoryUpdate.ItemID  left outer join POS_OneClickCategoryMaster on POS_OneClickCategoryMaster.recordid=POS_OneClickItem.CategoryID  where [type]='Purchased' " + str + "  and convert(datetime, convert(varchar(20),POS_InventoryUpdate.CreatedDate,101)) between CONVERT(DATETIME,'" + this.dtpFrom.Value.ToString("MM/dd/yyyy") + "') and CONVERT(DATETIME,'" + this.dtpTo.Value.ToString("MM/dd/yyyy") + "') order by POS_InventoryUpdate.CreatedDate desc";
                // The picker values were written as MM/dd/yyyy text, so only their date part
                // reaches SQL: a From picker holding 15:30 still starts the range at midnight of
                // that day.
                table = DB.GetData(str2);
                // Clearing the source before checking the row count means a search with no results
                // leaves an empty grid instead of the previous results.
                this.dgvBatchCash.DataSource = null;
                // Columns are styled only when rows came back, because an unbound grid has none of
                // the named columns looked up below.
                if (table.Rows.Count > 0)
                {
                    this.dgvBatchCash.DataSource = table;
                    // Column settings come after binding because the columns are created from the
                    // query aliases; renaming an alias in the SQL breaks these lookups by name.
                    ClsGeneral.DgvSetting(this.dgvBatchCash, false, "Qty,Price,Date,PurchaseDate", "UpdateMode,SNo");
                    this.dgvBatchCash.ColumnHeadersHeight = 30;
                    // Stops edits inside the grid; item changes go through the editor opened by
                    // right-click instead.
                    this.dgvBatchCash.ReadOnly = true;
                    // ItemID stays in the grid, only hidden, because the right-click edit reads
                    // it.
                    this.dgvBatchCash.Columns["ItemID"].Visible = false;
                    // SNo is the newest-first counter, kept narrow and given a blank header.
                    this.dgvBatchCash.Columns["SNo"].Width = 30;
                    this.dgvBatchCash.Columns["SNo"].HeaderText = "";
                    this.dgvBatchCash.Columns["UPC"].Width = 80;
                    this.dgvBatchCash.Columns["ItemName"].Width = 200;
                    this.dgvBatchCash.Columns["ItemNo"].Width = 70;
                    this.dgvBatchCash.Columns["Tax"].Width = 40;
                    this.dgvBatchCash.Columns["Category"].Width = 100;
                    this.dgvBatchCash.Columns["VendorName"].Width = 100;
                    this.dgvBatchCash.Columns["VendorName"].HeaderText = "Vendor";
                    this.dgvBatchCash.Columns["InvoiceNo"].Width = 70;
                    this.dgvBatchCash.Columns["InvoiceNo"].HeaderText = "InvNO";
                    this.dgvBatchCash.Columns["Qty"].Width = 40;
                    this.dgvBatchCash.Columns["Price"].Width = 40;
                    // Price comes from acqcost and is shown as Cost; a null acqcost arrives from
                    // the query as 0.00.
                    this.dgvBatchCash.Columns["Price"].HeaderText = "Cost";
                    this.dgvBatchCash.Columns["PurchaseDate"].Width = 100;
                    this.dgvBatchCash.Columns["PurchaseDate"].HeaderText = "Purchase Date";
                    // Date is the raw CreatedDate with its time, while PurchaseDate is already
                    // text in MM/dd/yyyy form from style 101.
                    this.dgvBatchCash.Columns["Date"].Width = 100;
                    this.dgvBatchCash.Columns["Date"].HeaderText = "Date";
                    this.dgvBatchCash.Columns["CreatedBy"].Width = 100;
                    this.dgvBatchCash.Columns["UpdateMode"].Width = 70;
                    this.dgvBatchCash.Columns["UpdateMode"].HeaderText = "UpdateMode";
                }
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
            catch (Exception exception)
            {
                // If the query itself fails, the DataSource has not been cleared yet, so the
                // previous results stay on screen.
                Validation.v.MsgBox(exception.Message);
                Errorlog.WriteError("PurchaseHistory", "PurchaseHistory_Load", exception.Message, exception);
            }
            finally
            {
                // Runs whether or not the search failed, so focus always goes back to the vendor
                // list.
                this.cmbVendorSearch.Focus();
                this.cmbVendorSearch.SelectAll();
            }
        }

        /// <summary>
        /// Returns true only for FullAccess or ReadOnly. Any other value, or an exception while
        /// reading rights, shows a message and returns false, and the constructor then closes the
        /// form.
        /// </summary>
        private bool CheckUserRights()
        {
            bool flag;
            try
            {
                // Rights key "595" governs this screen; only FullAccess and ReadOnly may open it.
                this.Flag = ClsGeneral.GetUserRights("595");
                if ((this.Flag != "FullAccess") && (this.Flag != "ReadOnly"))
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    flag = false;
                }
                else
                {
                    flag = true;
                }
            }
            catch (Exception exception)
            {
                Errorlog.WriteError("PurchaseHistory", "CheckUserRights", exception.Message, exception);
                Validation.v.MsgBox(exception.Message);
                flag = false;
            }
            return flag;
        }

        private void dgvRecords_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Only the right button opens the editor, and only on the ItemName column.
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    // A click outside any column gives ColumnIndex -1, which makes the Columns
                    // lookup throw; the outer catch swallows it, so nothing opens.
                    DataGridView.HitTestInfo info = this.dgvBatchCash.HitTest(e.X, e.Y);
                    if (this.dgvBatchCash.Columns[info.ColumnIndex].Name.ToLower().Trim() == "ItemName".ToLower().Trim())
                    {
                        try
                        {
                            // A click on the header row gives RowIndex -1, which makes the Rows
                            // lookup throw into the inner catch, so only data rows open the
                            // editor.
                            string str = this.dgvBatchCash.Rows[info.RowIndex].Cells["ItemID"].Value.ToString().Trim();
                            // A missing ItemID converts to an empty string, which is not numeric,
                            // so rows without an item open nothing.
                            if (ClsGeneral.IsNumeric(str))
                            {
                                // The editor is marked as opened from POS in two forms, the string
                                // "1" and the bool, and receives the item's record ID as text.
                                POSOneClickItem child = new POSOneClickItem();
                                GlobalData.GlobalVariables.ControlRemoved = false;
                                child.IsFromPOS = "1";
                                child.FromPOS = true;
                                // The editor loads inside the parent MDIPOS window.
                                child.POSRecordID = str;
                                ((MDIPOS)this.ParentForm).LoadForm(child);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates and lays out the controls and attaches every event handler, Load included. It
        /// runs only after the rights check passes, so none of these handlers fire on a form that
        /// was closed for lack of rights.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvBatchCash = new DataGridView();
            this.panel1 = new Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new Button();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbVendorSearch = new ComboBox();
            this.progressBar1 = new ProgressBar();
            this.btnCancel = new Button();
            this.btnExport = new Button();
            this.lblHeader = new Label();
            ((ISupportInitialize)this.dgvBatchCash).BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.dgvBatchCash.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBatchCash.Location = new Point(5, 0x49);
            this.dgvBatchCash.Name = "dgvBatchCash";
            this.dgvBatchCash.Size = new Size(0x3ef, 0x25b);
            this.dgvBatchCash.TabIndex = 0x66e2;
            this.dgvBatchCash.MouseClick += new MouseEventHandler(this.dgvRecords_MouseClick);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.cmbVendorSearch);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Location = new Point(5, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x3ef, 0x44);
            this.panel1.TabIndex = 0x66e1;
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(0x13a, 0x2a);
            this.label2.Name = "label2";
            this.label2.Size = new Size(20, 13);
            this.label2.TabIndex = 0x2dc01cc1;
            this.label2.Text = "To";
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(0xa1, 0x2a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(30, 13);
            this.label1.TabIndex = 0x2dc01cc0;
            this.label1.Text = "From";
            this.dtpTo.Format = DateTimePickerFormat.Short;
            this.dtpTo.Location = new Point(350, 0x26);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(0x6f, 20);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Value = new DateTime(0x7dc, 4, 0x13, 0, 0, 0, 0);
            this.dtpFrom.Format = DateTimePickerFormat.Short;
            this.dtpFrom.Location = new Point(0xc5, 0x26);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(0x6f, 20);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = new DateTime(0x7dc, 4, 0x13, 0, 0, 0, 0);
            this.btnSearch.Location = new Point(0x2fb, 0x25);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x57, 0x17);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "Gene&rate";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new EventHandler(this.btnPrint1_MouseLeave);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new EventHandler(this.btnPrint1_Leave);
            this.btnSearch.Enter += new EventHandler(this.btnPrint1_Enter);
            this.btnSearch.MouseEnter += new EventHandler(this.btnPrint1_MouseEnter);
            this.label22.AutoSize = true;
            this.label22.ForeColor = Color.Black;
            this.label22.Location = new Point(0x1d3, 0x2a);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x29, 13);
            this.label22.TabIndex = 0x2dc01cb8;
            this.label22.Text = "Vendor";
            this.cmbVendorSearch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbVendorSearch.DropDownWidth = 200;
            this.cmbVendorSearch.FormattingEnabled = true;
            this.cmbVendorSearch.Location = new Point(0x203, 0x26);
            this.cmbVendorSearch.Name = "cmbVendorSearch";
            this.cmbVendorSearch.Size = new Size(0xf2, 0x15);
            this.cmbVendorSearch.TabIndex = 3;
            this.cmbVendorSearch.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbVendorSearch.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.progressBar1.Location = new Point(0x22d, 8);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(0x1ad, 14);
            this.progressBar1.TabIndex = 0x2dc01caf;
            this.progressBar1.Visible = false;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x39d, 0x25);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x47, 0x17);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new EventHandler(this.btnPrint1_MouseLeave);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new EventHandler(this.btnPrint1_Leave);
            this.btnCancel.Enter += new EventHandler(this.btnPrint1_Enter);
            this.btnCancel.MouseEnter += new EventHandler(this.btnPrint1_MouseEnter);
            this.btnExport.Location = new Point(0x358, 0x25);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(0x3f, 0x17);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new EventHandler(this.btnPrint1_MouseLeave);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new EventHandler(this.btnPrint1_Leave);
            this.btnExport.Enter += new EventHandler(this.btnPrint1_Enter);
            this.btnExport.MouseEnter += new EventHandler(this.btnPrint1_MouseEnter);
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHeader.Location = new Point(2, 2);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(0x91, 20);
            this.lblHeader.TabIndex = 0x89c1c;
            this.lblHeader.Text = "Purchase History";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(0x14f, 5);
            this.label3.Name = "label3";
            this.label3.Size = new Size(160, 13);
            this.label3.TabIndex = 0x2dc01cc2;
            this.label3.Text = "Right Click on Item Name to Edit";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x3f9, 0x2a6);
            base.Controls.Add(this.dgvBatchCash);
            base.Controls.Add(this.panel1);
            base.Name = "PurchaseHistory";
            this.Text = "PurchaseHistory";
            base.Load += new EventHandler(this.PurchaseHistory_Load);
            ((ISupportInitialize)this.dgvBatchCash).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Find searches nested controls too, since the vendor list sits inside panel1; the
            // first control with that name gets the focus colour.
            this.Allctrls = base.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length != 0)
            {
                ClsGeneral.setctrlbackcoloronCurrentControl(this.Allctrls[0]);
            }
        }

        /// <summary>
        /// Counterpart of the Enter handler: the first control found by name gets its normal
        /// background back when focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            this.Allctrls = base.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length != 0)
            {
                ClsGeneral.setctrlbackcoloronControl(this.Allctrls[0]);
            }
        }

        private void PurchaseHistory_Load(object sender, EventArgs e)
        {
            try
            {
                // Both pickers start at the application's current date, so the first search covers
                // one day.
                this.dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate;
                this.dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                // Needs cmbVendorSearch to exist; Load is attached inside InitializeComponent, so
                // the combo is always built by the time this runs.
                this.fillVendor(this.cmbVendorSearch);
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
                Errorlog.WriteError("PurchaseHistory", "PurchaseHistory_Load", exception.Message, exception);
            }
            finally
            {
                // Focus starts on the vendor list, whose tab index is just before Generate, so the
                // user can pick a vendor and tab straight to the search.
                this.cmbVendorSearch.Focus();
                this.cmbVendorSearch.SelectAll();
            }
        }

        /// <summary>
        /// components is never assigned in this class, so disposal goes straight to the base Form,
        /// which disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton, so pressing Escape reaches this Close as
        /// well.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Takes the target combo as a parameter. When VendorList returns null the combo stays
        /// unbound with SelectedIndex -1, and the search then applies no vendor filter.
        /// </summary>
        public void fillVendor(ComboBox cmb)
        {
            try
            {
                Vendor vendor = new Vendor();
                DataTable table = null;
                table = new DataTable();
                table = vendor.VendorList();
                if (table != null)
                {
                    // The placeholder row goes in first, so index 0 always means no vendor filter.
                    DataRow row = table.NewRow();
                    table.Rows.InsertAt(row, 0);
                    // Written by position, so this depends on the column order returned by
                    // VendorList.
                    table.Rows[0][1] = "0";
                    table.Rows[0][2] = "Select";
                    // Marks the added row as unchanged before the table is bound.
                    table.AcceptChanges();
                    // The member names must match VendorList's columns; SelectedValue then yields
                    // the RecordID that the search compares with POS_InventoryUpdate.VendorID.
                    cmb.DataSource = table;
                    cmb.DisplayMember = "VendorName";
                    cmb.ValueMember = "RecordID";
                    // Starts on the placeholder, so a search by default covers all vendors.
                    cmb.SelectedIndex = 0;
                }
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
                Errorlog.WriteError("ManualInvoiceImport", "fillVendor", exception.Message, exception);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // The row count is zero before any search and after a search with no results,
                // because the grid then has no data source, so the user sees No Record Found.
                if (this.dgvBatchCash.Rows.Count > 0)
                {
                    // The success message appears only when ExportReport returns true.
                    if (ClsGeneral.ExportReport(this.dgvBatchCash, "PurchaseHistory", this.progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception exception)
            {
                // Unlike the other handlers, this one shows the full exception text and writes
                // nothing to the error log.
                Validation.v.MsgBox(exception.ToString());
            }
            finally
            {
                // Runs in finally, so the cursor returns to the arrow even when the export throws.
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }
    }
}
