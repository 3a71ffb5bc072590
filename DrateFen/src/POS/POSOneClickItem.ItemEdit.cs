/*
 * Edits one POS_OneClickItem row at a time and lists the rows that the filter combos select. Load
 * fills the category, vendor and dosage-form combos and sets the filter defaults. It then lists
 * items, and loads POSRecordID when IsFromPOS is "1". SigNameEdit ties the form to a row: setdata
 * and an insert set it, and Add New clears it. Save updates that row when SigNameEdit is a nonzero
 * number and inserts a new row otherwise. display and save put every typed or chosen value into
 * the SQL as a numbered @pN parameter rather than as text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using GlobalData;

namespace DrateFen.POS
{
    /// <summary>
    /// One Click Item Master: adds and edits the OTC items the POS sells (POS_OneClickItem), lists
    /// them by the filters on the right, and shows an item's purchase and dispensed history. The
    /// POS, the stock in hand report and the purchase history open it on one item: IsFromPOS "1"
    /// with POSRecordID loads that item, and FromPOS sends the user back there once it is saved.
    /// </summary>
    public partial class POSOneClickItem : Form
    {
        /// <summary>
        /// Only "1" makes Load call setdata with POSRecordID; any other value opens the screen on a
        /// blank item.
        /// </summary>
        public string IsFromPOS = "";
        /// <summary>
        /// When true, a successful save closes the form after the message and the list refresh.
        /// </summary>
        public bool FromPOS = false;
        /// <summary>
        /// setdata, save and Add New keep this equal to SigNameEdit, so after a save it holds the
        /// RecordID that was written or inserted.
        /// </summary>
        public string POSRecordID = "";
        // RecordID of the item on the screen; "" while a new item is being entered.
        private string SigNameEdit = "";
        private DataTable DtTrans = null;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBarCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUPC;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtItemName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtShortName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtManufacturer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNDC;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtItemNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Button btnsearchiconDrug;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbVendor;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtAcqCost;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txttax;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtPkgSize;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtSize;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtMGPerPill;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtgrams;
        private System.Windows.Forms.CheckBox chkMethCheck;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtQtyInHand;
        private System.Windows.Forms.Button btnInventoryUpdate;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbRebates;
        private System.Windows.Forms.Label label19;
        private HLSCustomControl.NumCtrl txtRebates;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.CheckBox chkDisplayOnPOS;
        private System.Windows.Forms.CheckBox chkDiscountable;
        private System.Windows.Forms.CheckBox chkFoodStamp;
        private System.Windows.Forms.CheckBox chkCoupons;
        private System.Windows.Forms.CheckBox chkFSA;
        private System.Windows.Forms.CheckBox chkShowWarning;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtWarningMsg;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmbSearch;
        private System.Windows.Forms.TextBox txtSearchItem;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbTaxable;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbQty;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbVendorSearch;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbOTCCategory;
        private System.Windows.Forms.DataGridView dgvBatchCash;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnActive;
        private System.Windows.Forms.Button btnInActive;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView2;
        public POSOneClickItem()
        {
            Tag = true;
            InitializeComponent();
        }

        private void POSOneClickItem_Load(object sender, EventArgs e)
        {
            try
            {
                // Each category combo and each vendor combo gets a "Select" row at index 0, and
                // the filters and save treat that index as no choice.
                fillCategory(cmbCategory);
                fillCategory(cmbOTCCategory);
                fillVendor(cmbVendor);
                fillVendor(cmbVendorSearch);
                FillType();
                // These defaults must be set before display, which reads the filters by index:
                // status index 1 lists only active items, and index 0 of the other filters adds no
                // condition.
                cmbRebates.SelectedIndex = 0;
                cmbSearch.SelectedIndex = 0;
                cmbTaxable.SelectedIndex = 0;
                cmbStatus.SelectedIndex = 1;
                cmbQty.SelectedIndex = 0;
                display();
                // setdata runs after display, so the item loads over a list that is already
                // filtered; a RecordID that matches no row leaves the form blank.
                if (IsFromPOS == "1")
                {
                    setdata(POSRecordID.Trim());
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POSOneClickItem", "POSOneClickItem_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs even after an error, so the cursor always starts in the barcode box.
                txtBarCode.Focus();
                txtBarCode.SelectAll();
            }
        }

        public void fillCategory(ComboBox cmb)
        {
            try
            {
                // Only active categories are listed. A row with RecordID "0" and text "Select" is
                // inserted at position 0, so index 0 means no category.
                DataTable dt = DB.GetData("select RecordID,CategoryName from POS_OneClickCategoryMaster where isnull(active,0)=1 order by categoryname");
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
            catch (Exception ex)
            {
                // Any failure here leaves the combo unbound; the error is shown and then logged.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("POSOneClickItem", "fillCategory", ex.Message, ex);
            }
        }

        public void fillVendor(ComboBox cmb)
        {
            try
            {
                Vendor objVendor = new Vendor();
                DataTable dt = objVendor.VendorList();
                // The placeholder is written by column position, not by name: column 1 gets "0"
                // and column 2 gets "Select". The combo binds VendorName and RecordID by name, so
                // VendorList must return those two at positions 1 and 2.
                DataRow dr = dt.NewRow();
                dt.Rows.InsertAt(dr, 0);
                dt.Rows[0][1] = "0";
                dt.Rows[0][2] = "Select";
                dt.AcceptChanges();
                cmb.DataSource = dt;
                cmb.DisplayMember = "VendorName";
                cmb.ValueMember = "RecordID";
                cmb.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("POSOneClickItem", "fillVendor", ex.Message, ex);
            }
        }

        /// <summary>
        /// The dosage forms the PSE (Meth Check) request knows, as the Meth Check screen lists them.
        /// </summary>
        private void FillType()
        {
            // The list is a union of constant rows. Index 0 is the '0' placeholder, and every
            // other display reads "CODE - Form", the shape SetCmbType splits on the hyphen.
            DataTable dt = DB.GetData("select '0' IDType,'Select Type' IDDisplay union all select 'CAP' IDType,'CAP - Caplet' IDDisplay union all select 'CHWTAB' IDType,'CHWTAB - Chewable Tablet' IDDisplay Union all select 'CPACK' IDType,'CPACK - Convenience Pack' IDDisplay union all select 'GCAP' IDType,'GCAP - Gelcap' IDDisplay union all select 'LIQ' IDType,'LIQ - Liquid' IDDisplay union all select 'LCAP' IDType,'LCAP - Liquicap' IDDisplay union all select 'PED' IDType,'PED - Pediatric' IDDisplay union all select 'TAB' IDType,'TAB - Tablet' IDDisplay union all select 'UNK' IDType,'UNK - Unknown' IDDisplay");
            cmbType.DataSource = dt;
            cmbType.DisplayMember = "IDDisplay";
            cmbType.ValueMember = "IDType";
            cmbType.SelectedIndex = 0;
        }

        /// <summary>
        /// Takes the dosage form from the item's name: the longest form named in it, so a
        /// "CHEWABLE TABLET" is not taken for a "TABLET". A name naming none leaves the type as it is.
        /// </summary>
        private void SetCmbType(string ItemName)
        {
            try
            {
                int index = 0;
                int length = 0;
                // Starts at 1 to skip the placeholder. Each display is cut after its first hyphen,
                // trimmed and lowercased, so "CHWTAB - Chewable Tablet" gives "chewable tablet".
                for (int i = 1; i < cmbType.Items.Count; i++)
                {
                    string display = ((DataRowView)cmbType.Items[i])["IDDisplay"].ToString();
                    string form = display.Substring(display.IndexOf('-') + 1).Trim().ToLower();
                    // Contains is case-sensitive, so a form matches only if ItemName holds it in
                    // lowercase. For "chewable tablet 24ct", "tablet" (6 letters) and "chewable
                    // tablet" (15) both match, and the longer one wins.
                    if (ItemName.Contains(form) && form.Length > length)
                    {
                        index = i;
                        length = form.Length;
                    }
                }
                if (index > 0)
                {
                    cmbType.SelectedIndex = index;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged but not shown, and the type stays as it was.
                Errorlog.WriteError("POSOneClickItem", "SetCmbType", ex.Message, ex);
            }
        }

        /// <summary>
        /// Lists the items that the filters on the right select, by name.
        /// </summary>
        public void display()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // values collects the parameter values in order, and Parameter names each one by
                // its position, so the list and the SQL text are built together.
                List<object> values = new List<object>();
                // "where 1=1" lets every filter below add " and ..." whether or not an earlier one
                // did. The left join keeps items whose category is missing and shows them with
                // Category ''.
                string sqlcmd = "select row_number() over(order by ItemName) as 'SNo', POS_OneClickItem.RecordID as 'Recordid', ItemName, isnull(Manufacturer,'') Mfg, isnull(BarCode,'') BarCode, isnull(UPC,'') UPC, isnull(POS_OneClickCategoryMaster.CategoryName,'') Category, Price, isnull(POS_OneClickItem.Tax,0) Tax, isnull(Qty_In_Hand,0) QOH, convert(bit,isnull(Is_Active,0)) Is_Active from POS_OneClickItem left outer join POS_OneClickCategoryMaster on POS_OneClickCategoryMaster.RecordID=POS_OneClickItem.CategoryID where 1=1 ";
                // Taxable index 1 (No) keeps items whose tax is 0 or null, and index 2 (Yes) keeps
                // those above 0.
                if (cmbTaxable.SelectedIndex == 1)
                {
                    sqlcmd += " and isnull(POS_OneClickItem.Tax,0) = 0 ";
                }
                else if (cmbTaxable.SelectedIndex == 2)
                {
                    sqlcmd += " and isnull(POS_OneClickItem.Tax,0) > 0 ";
                }
                // The status combo lists In-Active, Active and All, so index 0 selects inactive
                // items, index 1 active ones, and index 2 adds nothing; a null flag counts as
                // inactive.
                if (cmbStatus.SelectedIndex == 0)
                {
                    sqlcmd += " and isnull(Is_Active,0) = 0 ";
                }
                else if (cmbStatus.SelectedIndex == 1)
                {
                    sqlcmd += " and isnull(Is_Active,0) = 1 ";
                }
                // QOH index 1 keeps quantities above zero, index 2 below zero and index 3 equal to
                // zero; a null quantity counts as 0.
                if (cmbQty.SelectedIndex == 1)
                {
                    sqlcmd += " and isnull(Qty_In_Hand,0) > 0 ";
                }
                else if (cmbQty.SelectedIndex == 2)
                {
                    sqlcmd += " and isnull(Qty_In_Hand,0) < 0 ";
                }
                else if (cmbQty.SelectedIndex == 3)
                {
                    sqlcmd += " and isnull(Qty_In_Hand,0) = 0 ";
                }
                // Index 0 is the Select row, so only a real vendor or category narrows the list.
                if (cmbVendorSearch.SelectedIndex > 0)
                {
                    sqlcmd += " and VendorID = " + Parameter(values, cmbVendorSearch.SelectedValue.ToString());
                }
                if (cmbOTCCategory.SelectedIndex > 0)
                {
                    sqlcmd += " and CategoryID = " + Parameter(values, cmbOTCCategory.SelectedValue.ToString());
                }
                string search = txtSearchItem.Text.Trim();
                if (search != "")
                {
                    // The SKU/Barcode and UPC choices both search both columns.
                    if (cmbSearch.SelectedIndex == 0 || cmbSearch.SelectedIndex == 1)
                    {
                        // As the export: a numeric code of 12 or more digits is matched on its first 11.
                        string barcode = search.Replace("-", "").Trim();
                        if (ClsGeneral.IsNumeric(barcode) && barcode.Length >= 12)
                        {
                            // For example, "0-12345-67890-5" becomes "012345678905" (12 digits)
                            // and then "01234567890", which is matched as a prefix.
                            barcode = barcode.Substring(0, 11);
                        }
                        // The one parameter appears twice in the SQL, so its value is added to
                        // values only once.
                        string p = Parameter(values, barcode + "%");
                        sqlcmd += " and (BarCode like " + p + " or UPC like " + p + ") ";
                    }
                    else if (cmbSearch.SelectedIndex == 2)
                    {
                        // Item number loses its hyphens but is not shortened; name and
                        // manufacturer use the text as typed. Every search is a prefix match
                        // because of the trailing %.
                        sqlcmd += " and isnull(McKessoItemNo,'') like " + Parameter(values, search.Replace("-", "") + "%");
                    }
                    else if (cmbSearch.SelectedIndex == 3)
                    {
                        sqlcmd += " and isnull(ItemName,'') like " + Parameter(values, search + "%");
                    }
                    else if (cmbSearch.SelectedIndex == 4)
                    {
                        sqlcmd += " and isnull(Manufacturer,'') like " + Parameter(values, search + "%");
                    }
                }
                // row_number also orders by ItemName, so SNo counts 1, 2, 3 down the list as
                // shown.
                dgvBatchCash.DataSource = DB.Query(sqlcmd + " order by ItemName", values.ToArray());
                ClsGeneral.DgvSetting(dgvBatchCash, true, "Price,Tax,QOH", "SNo,Is_Active");
                dgvBatchCash.Columns["Select"].HeaderText = "";
                dgvBatchCash.Columns["Select"].Width = 20;
                dgvBatchCash.Columns["SNo"].HeaderText = "";
                dgvBatchCash.Columns["SNo"].Width = 30;
                // Recordid is kept hidden in the grid because a double-click reads it to load the
                // item.
                dgvBatchCash.Columns["Recordid"].Visible = false;
                dgvBatchCash.Columns["ItemName"].HeaderText = "Item Name";
                dgvBatchCash.Columns["ItemName"].Width = 150;
                dgvBatchCash.Columns["Is_Active"].HeaderText = "Active";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POSOneClickItem", "display", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // The wait cursor is reset even when the query fails.
                Cursor.Current = Cursors.Arrow;
            }
        }

        private static string Parameter(List<object> values, object value)
        {
            values.Add(value);
            return "@p" + (values.Count - 1) + " ";
        }

        /// <summary>
        /// Shows the item with this RecordID; it becomes the item a save updates.
        /// </summary>
        public void setdata(string id)
        {
            try
            {
                // If no row matches, the form, SigNameEdit and POSRecordID are left unchanged.
                DataTable dt = DB.Query("select * from POS_OneClickItem where RecordID = @p0", id);
                if (dt.Rows.Count > 0)
                {
                    DataRow r = dt.Rows[0];
                    SigNameEdit = r["RecordID"].ToString().Trim();
                    POSRecordID = SigNameEdit;
                    txtBarCode.Text = r["BarCode"].ToString().Trim();
                    txtUPC.Text = r["UPC"].ToString().Trim();
                    txtItemName.Text = r["ItemName"].ToString().Trim();
                    txtShortName.Text = r["ShortItemName"].ToString().Trim();
                    txtManufacturer.Text = r["Manufacturer"].ToString().Trim();
                    txtNDC.Text = r["NDC"].ToString().Trim();
                    txtItemNo.Text = r["McKessoItemNo"].ToString().Trim();
                    // SelectValue falls back to Select when the stored ID is not in the list.
                    SelectValue(cmbCategory, r["CategoryID"]);
                    SelectValue(cmbVendor, r["VendorID"]);
                    txtPrice.Text = r["Price"].ToString().Trim();
                    txtAcqCost.Text = r["UnitAcqCost"].ToString().Trim();
                    txttax.Text = r["Tax"].ToString().Trim();
                    txtDiscount.Text = r["Discount"].ToString().Trim();
                    // MG/Pill is not read from the row and is always cleared.
                    txtMGPerPill.Text = "";
                    txtPkgSize.Text = r["Pkg_Size"].ToString().Trim();
                    txtSize.Text = r["Size"].ToString().Trim();
                    SelectValue(cmbType, r["DosagesType"]);
                    txtgrams.Text = r["Grams"].ToString().Trim();
                    // A flag is checked only when the stored text is "1"; null or any other value
                    // leaves it unchecked.
                    chkMethCheck.Checked = r["MethCheck"].ToString().Trim() == "1";
                    txtQtyInHand.Text = r["Qty_In_Hand"].ToString().Trim();
                    string rebates = r["ApplyRebatesOnOTC"].ToString().Trim();
                    // Only 1 and 2 map to On Price and On Acq Cost; anything else, null included,
                    // shows None.
                    cmbRebates.SelectedIndex = rebates == "1" || rebates == "2" ? Convert.ToInt32(rebates) : 0;
                    txtRebates.textBox1.Text = r["RebatesOnOTC"].ToString().Trim();
                    chkActive.Checked = r["Is_Active"].ToString().Trim() == "1";
                    chkDisplayOnPOS.Checked = r["IsDispalyOnPOS"].ToString().Trim() == "1";
                    chkDiscountable.Checked = r["DiscountableItem"].ToString().Trim() == "1";
                    chkFoodStamp.Checked = r["FoodStamp"].ToString().Trim() == "1";
                    chkCoupons.Checked = r["Coupons"].ToString().Trim() == "1";
                    chkFSA.Checked = r["FSAType"].ToString().Trim() == "1";
                    chkShowWarning.Checked = r["ShowWarningOnPOS"].ToString().Trim() == "1";
                    txtWarningMsg.Text = r["WarningMsg"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POSOneClickItem", "setdata", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Resets to index 0 first, so a value with no match shows the placeholder. An example is a
        /// category that has become inactive and so is missing from the list. A DBNull value turns
        /// into "" and matches no row. The comparison is done as text against each row's
        /// ValueMember column.
        /// </summary>
        private static void SelectValue(ComboBox cmb, object value)
        {
            cmb.SelectedIndex = 0;
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                if (((DataRowView)cmb.Items[i])[cmb.ValueMember].ToString() == value.ToString().Trim())
                {
                    cmb.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// The number in the box, or null when it holds none.
        /// </summary>
        private static object Number(string text)
        {
            // Returns the trimmed text, not a parsed number, so the database converts it; text
            // that IsNumeric rejects is saved as NULL.
            return ClsGeneral.IsNumeric(text.Trim()) ? (object)text.Trim() : DBNull.Value;
        }

        private static string Flag(CheckBox chk)
        {
            // Flags are stored as "1" and "0", which setdata reads back by comparing with "1".
            return chk.Checked ? "1" : "0";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Item name is the only required field; nothing is written without it.
                if (txtItemName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Item Name");
                    txtItemName.Focus();
                    txtItemName.SelectAll();
                    return;
                }
                // Position n in this array is @pn in both statements below, with UserRID at 28 and
                // SigNameEdit at 29; the insert never uses @p29. An unselected category or vendor
                // saves "0", and an unselected type saves "". The rebate amount is saved only when
                // a rebate mode is chosen and is NULL otherwise.
                object[] values = new object[]
                {
                    cmbCategory.SelectedIndex > 0 ? cmbCategory.SelectedValue.ToString() : "0",
                    cmbVendor.SelectedIndex > 0 ? cmbVendor.SelectedValue.ToString() : "0",
                    txtItemName.Text.Trim(), txtShortName.Text.Trim(), txtManufacturer.Text.Trim(),
                    txtUPC.Text.Trim(), txtBarCode.Text.Trim(), txtNDC.Text.Trim(), txtItemNo.Text.Trim(),
                    Number(txtPrice.Text), Number(txtAcqCost.Text), Number(txttax.Text), Number(txtDiscount.Text),
                    Number(txtPkgSize.Text), Number(txtSize.Text),
                    cmbType.SelectedIndex > 0 ? cmbType.SelectedValue.ToString() : "", txtgrams.Text.Trim(), Flag(chkMethCheck),
                    Flag(chkActive), Flag(chkDisplayOnPOS), Flag(chkDiscountable), Flag(chkFoodStamp), Flag(chkCoupons), Flag(chkFSA),
                    Flag(chkShowWarning), txtWarningMsg.Text.Trim(),
                    cmbRebates.SelectedIndex.ToString(), cmbRebates.SelectedIndex > 0 ? Number(txtRebates.textBox1.Text) : DBNull.Value,
                    GlobalVariables.UserRID, SigNameEdit
                };
                string str = "";
                // Updates only for a numeric, nonzero RecordID; "" after Add New, or "0", inserts
                // instead. The update leaves Qty_In_Hand out, so saving never changes stock.
                if (ClsGeneral.IsNumeric(SigNameEdit) && SigNameEdit != "0")
                {
                    DB.Query("update POS_OneClickItem set CategoryID=@p0,VendorID=@p1,ItemName=@p2,ShortItemName=@p3,Manufacturer=@p4,UPC=@p5,BarCode=@p6,NDC=@p7,McKessoItemNo=@p8,Price=@p9,UnitAcqCost=@p10,Tax=@p11,Discount=@p12,Pkg_Size=@p13,Size=@p14,DosagesType=@p15,Grams=@p16,MethCheck=@p17,Is_Active=@p18,IsDispalyOnPOS=@p19,DiscountableItem=@p20,FoodStamp=@p21,Coupons=@p22,FSAType=@p23,ShowWarningOnPOS=@p24,WarningMsg=@p25,ApplyRebatesOnOTC=@p26,RebatesOnOTC=@p27,ModifiedBy=@p28,ModifiedDate=getdate() where RecordID=@p29", values);
                    str = "Item Updated successfully.";
                }
                else
                {
                    // A new item starts with Qty_In_Hand 0, and CreatedBy and ModifiedBy both come
                    // from @p28. scope_identity() returns the new RecordID as the single result
                    // row. That ID becomes SigNameEdit, so a second Save updates this row instead
                    // of inserting a copy.
                    DataTable dt = DB.Query("insert into POS_OneClickItem(CategoryID,VendorID,ItemName,ShortItemName,Manufacturer,UPC,BarCode,NDC,McKessoItemNo,Price,UnitAcqCost,Tax,Discount,Pkg_Size,Size,DosagesType,Grams,MethCheck,Is_Active,IsDispalyOnPOS,DiscountableItem,FoodStamp,Coupons,FSAType,ShowWarningOnPOS,WarningMsg,ApplyRebatesOnOTC,RebatesOnOTC,Qty_In_Hand,CreatedBy,CreatedDate,ModifiedBy,ModifiedDate) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22,@p23,@p24,@p25,@p26,@p27,0,@p28,getdate(),@p28,getdate());select scope_identity()", values);
                    SigNameEdit = dt.Rows[0][0].ToString().Trim();
                    str = "Item Added successfully.";
                }
                POSRecordID = SigNameEdit;
                Validation.v.MsgBox(str);
                // The list is refreshed before any FromPOS close, so the saved values appear in
                // it.
                display();
                if (FromPOS)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POSOneClickItem", "btnSave_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing SigNameEdit is what turns the next save into an insert.
            SigNameEdit = "";
            POSRecordID = "";
            foreach (TextBox txt in new TextBox[] { txtBarCode, txtUPC, txtItemName, txtShortName, txtManufacturer, txtNDC, txtItemNo, txtPrice, txtAcqCost, txtDiscount, txtPkgSize, txtSize, txtMGPerPill, txtgrams, txtWarningMsg })
            {
                txt.Text = "";
            }
            // Tax and quantity go back to "0", and Active is checked again, matching the form's
            // initial state. The list filters and search text are left as they are.
            txttax.Text = "0";
            txtQtyInHand.Text = "0";
            cmbCategory.SelectedIndex = 0;
            cmbVendor.SelectedIndex = 0;
            cmbType.SelectedIndex = 0;
            cmbRebates.SelectedIndex = 0;
            foreach (CheckBox chk in new CheckBox[] { chkMethCheck, chkDisplayOnPOS, chkDiscountable, chkFoodStamp, chkCoupons, chkFSA, chkShowWarning })
            {
                chk.Checked = false;
            }
            chkActive.Checked = true;
            txtBarCode.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            display();
        }

        private void dgvBatchCash_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header. Loading the clicked row replaces any unsaved edits on the
            // form.
            if (e.RowIndex > -1)
            {
                setdata(dgvBatchCash.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim());
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBarCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUPC = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtShortName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtManufacturer = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNDC = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtItemNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.btnsearchiconDrug = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbVendor = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAcqCost = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txttax = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPkgSize = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSize = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtMGPerPill = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtgrams = new System.Windows.Forms.TextBox();
            this.chkMethCheck = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtQtyInHand = new System.Windows.Forms.TextBox();
            this.btnInventoryUpdate = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbRebates = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtRebates = new HLSCustomControl.NumCtrl();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.chkDisplayOnPOS = new System.Windows.Forms.CheckBox();
            this.chkDiscountable = new System.Windows.Forms.CheckBox();
            this.chkFoodStamp = new System.Windows.Forms.CheckBox();
            this.chkCoupons = new System.Windows.Forms.CheckBox();
            this.chkFSA = new System.Windows.Forms.CheckBox();
            this.chkShowWarning = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtWarningMsg = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cmbSearch = new System.Windows.Forms.ComboBox();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbTaxable = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbQty = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbVendorSearch = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbOTCCategory = new System.Windows.Forms.ComboBox();
            this.dgvBatchCash = new System.Windows.Forms.DataGridView();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnActive = new System.Windows.Forms.Button();
            this.btnInActive = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatchCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1024, 640);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtBarCode);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtUPC);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtItemName);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txtShortName);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtManufacturer);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.txtNDC);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.txtItemNo);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.cmbCategory);
            this.tabPage1.Controls.Add(this.btnsearchiconDrug);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.cmbVendor);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.txtPrice);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.txtAcqCost);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txttax);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.txtDiscount);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.txtPkgSize);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.txtSize);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.cmbType);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.txtMGPerPill);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.txtgrams);
            this.tabPage1.Controls.Add(this.chkMethCheck);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.txtQtyInHand);
            this.tabPage1.Controls.Add(this.btnInventoryUpdate);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.cmbRebates);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.txtRebates);
            this.tabPage1.Controls.Add(this.chkActive);
            this.tabPage1.Controls.Add(this.chkDisplayOnPOS);
            this.tabPage1.Controls.Add(this.chkDiscountable);
            this.tabPage1.Controls.Add(this.chkFoodStamp);
            this.tabPage1.Controls.Add(this.chkCoupons);
            this.tabPage1.Controls.Add(this.chkFSA);
            this.tabPage1.Controls.Add(this.chkShowWarning);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.txtWarningMsg);
            this.tabPage1.Controls.Add(this.btnSave);
            this.tabPage1.Controls.Add(this.btnClear);
            this.tabPage1.Controls.Add(this.btnCancel);
            this.tabPage1.Controls.Add(this.cmbSearch);
            this.tabPage1.Controls.Add(this.txtSearchItem);
            this.tabPage1.Controls.Add(this.btnSearch);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.cmbTaxable);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.cmbStatus);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.cmbQty);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.cmbVendorSearch);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.cmbOTCCategory);
            this.tabPage1.Controls.Add(this.dgvBatchCash);
            this.tabPage1.Controls.Add(this.btnSelectAll);
            this.tabPage1.Controls.Add(this.btnUnselectAll);
            this.tabPage1.Controls.Add(this.btnActive);
            this.tabPage1.Controls.Add(this.btnInActive);
            this.tabPage1.Controls.Add(this.btnExport);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1016, 614);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Item";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1016, 614);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Purchase History";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridView2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1016, 614);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Dispensed History";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Barcode/SKU";
            // 
            // txtBarCode
            // 
            this.txtBarCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarCode.Location = new System.Drawing.Point(100, 12);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(210, 20);
            this.txtBarCode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(325, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "UPC";
            // 
            // txtUPC
            // 
            this.txtUPC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUPC.Location = new System.Drawing.Point(400, 12);
            this.txtUPC.Name = "txtUPC";
            this.txtUPC.Size = new System.Drawing.Size(120, 20);
            this.txtUPC.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(525, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Online &Price";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(10, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Item Name";
            // 
            // txtItemName
            // 
            this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemName.Location = new System.Drawing.Point(100, 38);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(520, 20);
            this.txtItemName.TabIndex = 6;
            this.txtItemName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemName_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(10, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Short Name";
            // 
            // txtShortName
            // 
            this.txtShortName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShortName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtShortName.Location = new System.Drawing.Point(100, 64);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(210, 20);
            this.txtShortName.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(325, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Mfg";
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtManufacturer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtManufacturer.Location = new System.Drawing.Point(400, 64);
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.Size = new System.Drawing.Size(220, 20);
            this.txtManufacturer.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(10, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "NDC";
            // 
            // txtNDC
            // 
            this.txtNDC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNDC.Location = new System.Drawing.Point(100, 90);
            this.txtNDC.Name = "txtNDC";
            this.txtNDC.Size = new System.Drawing.Size(210, 20);
            this.txtNDC.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(325, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Item No";
            // 
            // txtItemNo
            // 
            this.txtItemNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemNo.Location = new System.Drawing.Point(400, 90);
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.Size = new System.Drawing.Size(220, 20);
            this.txtItemNo.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(10, 119);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Category";
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.Location = new System.Drawing.Point(100, 116);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(180, 21);
            this.cmbCategory.TabIndex = 16;
            this.cmbCategory.DropDownClosed += new System.EventHandler(this.cmbCategory_DropDownClosed);
            // 
            // btnsearchiconDrug
            // 
            this.btnsearchiconDrug.Location = new System.Drawing.Point(284, 115);
            this.btnsearchiconDrug.Name = "btnsearchiconDrug";
            this.btnsearchiconDrug.Size = new System.Drawing.Size(26, 23);
            this.btnsearchiconDrug.TabIndex = 17;
            this.btnsearchiconDrug.Text = "...";
            this.btnsearchiconDrug.UseVisualStyleBackColor = true;
            this.btnsearchiconDrug.Click += new System.EventHandler(this.btnsearchiconDrug_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(325, 119);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Vendor";
            // 
            // cmbVendor
            // 
            this.cmbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendor.Location = new System.Drawing.Point(400, 116);
            this.cmbVendor.Name = "cmbVendor";
            this.cmbVendor.Size = new System.Drawing.Size(220, 21);
            this.cmbVendor.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(10, 145);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "Price";
            // 
            // txtPrice
            // 
            this.txtPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrice.Location = new System.Drawing.Point(100, 142);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(100, 20);
            this.txtPrice.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(325, 145);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Acq Cost";
            // 
            // txtAcqCost
            // 
            this.txtAcqCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAcqCost.Location = new System.Drawing.Point(400, 142);
            this.txtAcqCost.Name = "txtAcqCost";
            this.txtAcqCost.Size = new System.Drawing.Size(100, 20);
            this.txtAcqCost.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(10, 171);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "Tax %";
            // 
            // txttax
            // 
            this.txttax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttax.Location = new System.Drawing.Point(100, 168);
            this.txttax.Name = "txttax";
            this.txttax.Size = new System.Drawing.Size(100, 20);
            this.txttax.TabIndex = 25;
            this.txttax.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(325, 171);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 26;
            this.label13.Text = "Discount";
            // 
            // txtDiscount
            // 
            this.txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscount.Location = new System.Drawing.Point(400, 168);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(100, 20);
            this.txtDiscount.TabIndex = 27;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(10, 197);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 13);
            this.label14.TabIndex = 28;
            this.label14.Text = "Pkg Size";
            // 
            // txtPkgSize
            // 
            this.txtPkgSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPkgSize.Location = new System.Drawing.Point(100, 194);
            this.txtPkgSize.Name = "txtPkgSize";
            this.txtPkgSize.Size = new System.Drawing.Size(100, 20);
            this.txtPkgSize.TabIndex = 29;
            this.txtPkgSize.TextChanged += new System.EventHandler(this.txtMGPerPill_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(325, 197);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 30;
            this.label15.Text = "Size";
            // 
            // txtSize
            // 
            this.txtSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSize.Location = new System.Drawing.Point(400, 194);
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(100, 20);
            this.txtSize.TabIndex = 31;
            this.txtSize.TextChanged += new System.EventHandler(this.txtMGPerPill_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(10, 223);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 13);
            this.label16.TabIndex = 32;
            this.label16.Text = "Type";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(100, 220);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(210, 21);
            this.cmbType.TabIndex = 33;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(325, 223);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 13);
            this.label17.TabIndex = 34;
            this.label17.Text = "MG/Pill";
            // 
            // txtMGPerPill
            // 
            this.txtMGPerPill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMGPerPill.Location = new System.Drawing.Point(400, 220);
            this.txtMGPerPill.Name = "txtMGPerPill";
            this.txtMGPerPill.Size = new System.Drawing.Size(100, 20);
            this.txtMGPerPill.TabIndex = 35;
            this.txtMGPerPill.TextChanged += new System.EventHandler(this.txtMGPerPill_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(10, 249);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 13);
            this.label18.TabIndex = 36;
            this.label18.Text = "Grams";
            // 
            // txtgrams
            // 
            this.txtgrams.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtgrams.Location = new System.Drawing.Point(100, 246);
            this.txtgrams.Name = "txtgrams";
            this.txtgrams.Size = new System.Drawing.Size(100, 20);
            this.txtgrams.TabIndex = 37;
            // 
            // chkMethCheck
            // 
            this.chkMethCheck.AutoSize = true;
            this.chkMethCheck.Location = new System.Drawing.Point(400, 246);
            this.chkMethCheck.Name = "chkMethCheck";
            this.chkMethCheck.Size = new System.Drawing.Size(200, 17);
            this.chkMethCheck.TabIndex = 38;
            this.chkMethCheck.Text = "PSE Item (Meth Check)";
            this.chkMethCheck.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(10, 275);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(85, 13);
            this.label20.TabIndex = 39;
            this.label20.Text = "Qty In Hand";
            // 
            // txtQtyInHand
            // 
            this.txtQtyInHand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyInHand.ReadOnly = true;
            this.txtQtyInHand.Location = new System.Drawing.Point(100, 272);
            this.txtQtyInHand.Name = "txtQtyInHand";
            this.txtQtyInHand.Size = new System.Drawing.Size(100, 20);
            this.txtQtyInHand.TabIndex = 40;
            this.txtQtyInHand.Text = "0";
            // 
            // btnInventoryUpdate
            // 
            this.btnInventoryUpdate.Location = new System.Drawing.Point(210, 271);
            this.btnInventoryUpdate.Name = "btnInventoryUpdate";
            this.btnInventoryUpdate.Size = new System.Drawing.Size(120, 23);
            this.btnInventoryUpdate.TabIndex = 41;
            this.btnInventoryUpdate.Text = "&Inventory Update";
            this.btnInventoryUpdate.UseVisualStyleBackColor = true;
            this.btnInventoryUpdate.Click += new System.EventHandler(this.btnInventoryUpdate_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(10, 301);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(85, 13);
            this.label21.TabIndex = 42;
            this.label21.Text = "Rebates";
            // 
            // cmbRebates
            // 
            this.cmbRebates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRebates.Items.AddRange(new object[] { "None", "On Price", "On Acq Cost" });
            this.cmbRebates.Location = new System.Drawing.Point(100, 298);
            this.cmbRebates.Name = "cmbRebates";
            this.cmbRebates.Size = new System.Drawing.Size(210, 21);
            this.cmbRebates.TabIndex = 43;
            this.cmbRebates.SelectedIndexChanged += new System.EventHandler(this.cmbRebates_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Visible = false;
            this.label19.Location = new System.Drawing.Point(325, 301);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 13);
            this.label19.TabIndex = 44;
            this.label19.Text = "Rebates %";
            // 
            // txtRebates
            // 
            this.txtRebates.Visible = false;
            this.txtRebates.Location = new System.Drawing.Point(400, 298);
            this.txtRebates.Name = "txtRebates";
            this.txtRebates.Size = new System.Drawing.Size(100, 20);
            this.txtRebates.TabIndex = 45;
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Location = new System.Drawing.Point(100, 324);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(70, 17);
            this.chkActive.TabIndex = 46;
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // chkDisplayOnPOS
            // 
            this.chkDisplayOnPOS.AutoSize = true;
            this.chkDisplayOnPOS.Location = new System.Drawing.Point(175, 324);
            this.chkDisplayOnPOS.Name = "chkDisplayOnPOS";
            this.chkDisplayOnPOS.Size = new System.Drawing.Size(110, 17);
            this.chkDisplayOnPOS.TabIndex = 47;
            this.chkDisplayOnPOS.Text = "Display On POS";
            this.chkDisplayOnPOS.UseVisualStyleBackColor = true;
            // 
            // chkDiscountable
            // 
            this.chkDiscountable.AutoSize = true;
            this.chkDiscountable.Location = new System.Drawing.Point(290, 324);
            this.chkDiscountable.Name = "chkDiscountable";
            this.chkDiscountable.Size = new System.Drawing.Size(95, 17);
            this.chkDiscountable.TabIndex = 48;
            this.chkDiscountable.Text = "Discountable";
            this.chkDiscountable.UseVisualStyleBackColor = true;
            // 
            // chkFoodStamp
            // 
            this.chkFoodStamp.AutoSize = true;
            this.chkFoodStamp.Location = new System.Drawing.Point(390, 324);
            this.chkFoodStamp.Name = "chkFoodStamp";
            this.chkFoodStamp.Size = new System.Drawing.Size(90, 17);
            this.chkFoodStamp.TabIndex = 49;
            this.chkFoodStamp.Text = "Food Stamp";
            this.chkFoodStamp.UseVisualStyleBackColor = true;
            // 
            // chkCoupons
            // 
            this.chkCoupons.AutoSize = true;
            this.chkCoupons.Location = new System.Drawing.Point(485, 324);
            this.chkCoupons.Name = "chkCoupons";
            this.chkCoupons.Size = new System.Drawing.Size(80, 17);
            this.chkCoupons.TabIndex = 50;
            this.chkCoupons.Text = "Coupons";
            this.chkCoupons.UseVisualStyleBackColor = true;
            // 
            // chkFSA
            // 
            this.chkFSA.AutoSize = true;
            this.chkFSA.Location = new System.Drawing.Point(100, 350);
            this.chkFSA.Name = "chkFSA";
            this.chkFSA.Size = new System.Drawing.Size(70, 17);
            this.chkFSA.TabIndex = 51;
            this.chkFSA.Text = "FSA";
            this.chkFSA.UseVisualStyleBackColor = true;
            // 
            // chkShowWarning
            // 
            this.chkShowWarning.AutoSize = true;
            this.chkShowWarning.Location = new System.Drawing.Point(175, 350);
            this.chkShowWarning.Name = "chkShowWarning";
            this.chkShowWarning.Size = new System.Drawing.Size(200, 17);
            this.chkShowWarning.TabIndex = 52;
            this.chkShowWarning.Text = "Show Warning On POS";
            this.chkShowWarning.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(10, 379);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(85, 13);
            this.label22.TabIndex = 53;
            this.label22.Text = "Warning";
            // 
            // txtWarningMsg
            // 
            this.txtWarningMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWarningMsg.Location = new System.Drawing.Point(100, 376);
            this.txtWarningMsg.Name = "txtWarningMsg";
            this.txtWarningMsg.Size = new System.Drawing.Size(520, 20);
            this.txtWarningMsg.TabIndex = 54;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(100, 410);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 27);
            this.btnSave.TabIndex = 55;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(197, 410);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(91, 27);
            this.btnClear.TabIndex = 56;
            this.btnClear.Text = "Add &New";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(294, 410);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 27);
            this.btnCancel.TabIndex = 57;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbSearch
            // 
            this.cmbSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearch.Items.AddRange(new object[] { "SKU/Barcode", "UPC", "Item No", "Item Name", "Manufacturer" });
            this.cmbSearch.Location = new System.Drawing.Point(640, 12);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new System.Drawing.Size(100, 21);
            this.cmbSearch.TabIndex = 58;
            this.cmbSearch.SelectedIndexChanged += new System.EventHandler(this.cmbSearch_SelectedIndexChanged);
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchItem.Location = new System.Drawing.Point(745, 12);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(185, 20);
            this.txtSearchItem.TabIndex = 59;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(935, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 23);
            this.btnSearch.TabIndex = 60;
            this.btnSearch.Text = "Sea&rch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(640, 41);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 13);
            this.label23.TabIndex = 61;
            this.label23.Text = "Taxable";
            // 
            // cmbTaxable
            // 
            this.cmbTaxable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaxable.Items.AddRange(new object[] { "All", "No", "Yes" });
            this.cmbTaxable.Location = new System.Drawing.Point(700, 38);
            this.cmbTaxable.Name = "cmbTaxable";
            this.cmbTaxable.Size = new System.Drawing.Size(80, 21);
            this.cmbTaxable.TabIndex = 62;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(790, 41);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(45, 13);
            this.label24.TabIndex = 63;
            this.label24.Text = "Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Items.AddRange(new object[] { "In-Active", "Active", "All" });
            this.cmbStatus.Location = new System.Drawing.Point(840, 38);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(90, 21);
            this.cmbStatus.TabIndex = 64;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(640, 67);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(55, 13);
            this.label25.TabIndex = 65;
            this.label25.Text = "QOH";
            // 
            // cmbQty
            // 
            this.cmbQty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQty.Items.AddRange(new object[] { "All", "More than Zero", "Less than Zero", "Equal to Zero" });
            this.cmbQty.Location = new System.Drawing.Point(700, 64);
            this.cmbQty.Name = "cmbQty";
            this.cmbQty.Size = new System.Drawing.Size(130, 21);
            this.cmbQty.TabIndex = 66;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(640, 93);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(55, 13);
            this.label26.TabIndex = 67;
            this.label26.Text = "Vendor";
            // 
            // cmbVendorSearch
            // 
            this.cmbVendorSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendorSearch.Location = new System.Drawing.Point(700, 90);
            this.cmbVendorSearch.Name = "cmbVendorSearch";
            this.cmbVendorSearch.Size = new System.Drawing.Size(230, 21);
            this.cmbVendorSearch.TabIndex = 68;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(640, 119);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 13);
            this.label27.TabIndex = 69;
            this.label27.Text = "Category";
            // 
            // cmbOTCCategory
            // 
            this.cmbOTCCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCCategory.Location = new System.Drawing.Point(700, 116);
            this.cmbOTCCategory.Name = "cmbOTCCategory";
            this.cmbOTCCategory.Size = new System.Drawing.Size(230, 21);
            this.cmbOTCCategory.TabIndex = 70;
            // 
            // dgvBatchCash
            // 
            this.dgvBatchCash.AllowUserToAddRows = false;
            this.dgvBatchCash.AllowUserToDeleteRows = false;
            this.dgvBatchCash.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgvBatchCash.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBatchCash.RowHeadersVisible = false;
            this.dgvBatchCash.Location = new System.Drawing.Point(640, 145);
            this.dgvBatchCash.Name = "dgvBatchCash";
            this.dgvBatchCash.Size = new System.Drawing.Size(365, 400);
            this.dgvBatchCash.TabIndex = 71;
            this.dgvBatchCash.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBatchCash_CellClick);
            this.dgvBatchCash.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBatchCash_CellContentClick);
            this.dgvBatchCash.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBatchCash_CellDoubleClick);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(640, 551);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAll.TabIndex = 72;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(714, 551);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(75, 23);
            this.btnUnselectAll.TabIndex = 73;
            this.btnUnselectAll.Text = "Unselect All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            // 
            // btnActive
            // 
            this.btnActive.Location = new System.Drawing.Point(793, 551);
            this.btnActive.Name = "btnActive";
            this.btnActive.Size = new System.Drawing.Size(65, 23);
            this.btnActive.TabIndex = 74;
            this.btnActive.Text = "Active";
            this.btnActive.UseVisualStyleBackColor = true;
            this.btnActive.Click += new System.EventHandler(this.btnActive_Click);
            // 
            // btnInActive
            // 
            this.btnInActive.Location = new System.Drawing.Point(862, 551);
            this.btnInActive.Name = "btnInActive";
            this.btnInActive.Size = new System.Drawing.Size(70, 23);
            this.btnInActive.TabIndex = 75;
            this.btnInActive.Text = "In-Active";
            this.btnInActive.UseVisualStyleBackColor = true;
            this.btnInActive.Click += new System.EventHandler(this.btnInActive_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(936, 551);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(69, 23);
            this.btnExport.TabIndex = 76;
            this.btnExport.Text = "E&xport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.TabIndex = 77;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.TabIndex = 78;
            // 
            // POSOneClickItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1024, 640);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "POSOneClickItem";
            this.Text = "One Click Item Master";
            this.Load += new System.EventHandler(this.POSOneClickItem_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatchCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
