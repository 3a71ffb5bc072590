/*
 * Maintains OTC one-click categories: a grid shows POS_OneClickCategoryMaster ordered by name,
 * clicking a row loads its name, tax and active flag into the edit fields, and Save either updates
 * that row or inserts a new one. The constructor first checks user rights and keeps the resulting
 * access level in Flag, which later gates saving, so read-only users can browse but not save.
 * RecordID ties the steps together: a row click sets it, a successful save or Add New clears it,
 * and a numeric non-zero value makes the next save an update. After each save the grid is
 * reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;



using System.ComponentModel;
using DrateFen.BLL;
using GlobalData;

namespace DrateFen.POS
{
    public class OneClickItemCategoryMaster : Form
    {
        Control[] Allctrls = null;


        private Panel grpCategory;
        private DataGridView dgvDept;
        private Label label10;
        private Button btnClear;
        private Button btnAddCategory;
        private CheckBox chkCategory;
        private Label label7;
        private TextBox txtCategoryName;
        private Label label5;
        private Button btnCancel;
        public string Flag = "";
        public string RecordID = "";
        private Label label3;
        private TextBox txttax;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public OneClickItemCategoryMaster()
        {
            try
            {
                // The rights check runs before InitializeComponent; when it fails, Close is called
                // and the constructor returns with no controls built, and Tag keeps false.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    Close();
                    return;
                }
                this.InitializeComponent();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("OneClickItemCategoryMaster", "OneClickItemCategoryMaster", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Returns true only for the levels FullAccess and ReadOnly, and stores the level in Flag
        /// for the save button's later check; any exception shows its message and counts as denied.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("568");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("OneClickItemCategoryMaster", "CheckUserRights", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers so a focused button looks the same as a
        /// hovered one.
        /// </summary>
        private void cmdProcess_Enter(object sender, EventArgs e)
        {
            cmdProcess_MouseEnter(sender, e);
        }
        private void cmdProcess_Leave(object sender, EventArgs e)
        {
            cmdProcess_MouseLeave(sender, e);
        }
        private void cmdProcess_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void cmdProcess_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }


        private void OneClickItemCategoryMaster_Load(object sender, EventArgs e)
        {
            GetCategory();
            txtCategoryName.Focus();
            txtCategoryName.SelectAll();

        }

        private void GetCategory()

        {
            try
            {

                // isnull turns a missing tax into 0, and the case expression maps active 1 to Y
                // and anything else, including null, to N; that Y/N text is what the row-click
                // handler later tests.
                DataTable DtCheckOTCAccess = DB.GetData(@"select RecordID,CategoryName,isnull(Tax,'0') Tax,case isnull(active,0) when 1 then 'Y' else 'N' end Active from POS_OneClickCategoryMaster order by categoryname");
                dgvDept.DataSource = DtCheckOTCAccess;
                ClsGeneral.DgvSetting(dgvDept, false, "", "Active");
                dgvDept.Columns["RecordID"].Visible = false;
                dgvDept.Columns["CategoryName"].Width = 300;
                dgvDept.Columns["Tax"].Width = 50;
                dgvDept.Columns["Active"].Width = 100;
            }
            catch
            {


            }
        }
        private void dgvDept_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    txtCategoryName.Text = dgvDept.CurrentRow.Cells["CategoryName"].Value.ToString();
                    txttax.Text = dgvDept.CurrentRow.Cells["Tax"].Value.ToString();
                    // Lower-casing lets the Y produced by GetCategory match "y"; any other value
                    // unchecks Active.
                    string status = dgvDept.CurrentRow.Cells["Active"].Value.ToString().ToLower().Trim();
                    if (status == "y")
                    {
                        chkCategory.Checked = true;
                    }
                    else
                    {
                        chkCategory.Checked = false;
                    }
                    // Remembering the row's RecordID makes the next save an update of this row
                    // instead of an insert.
                    RecordID = dgvDept.CurrentRow.Cells["RecordID"].Value.ToString();
                    txtCategoryName.Focus();
                    txtCategoryName.SelectAll();

                }
            }
            catch (Exception ex)
            {

                Errorlog.WriteError("POSDepartment", "dgvDept_CellClick", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);

            }
            finally
            {
                this.BringToFront();
                this.Cursor = Cursors.Default;
            }
        }
        private void btnAddCategory_Click(object sender, EventArgs e)
        {
            try
            {
                // ReadOnly users pass the constructor's check but stop here, so only FullAccess
                // can insert or update.
                if (Flag != "FullAccess")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return;
                }
                // Quotes are stripped before the empty test, so a name made only of apostrophes
                // and spaces is rejected like a blank one; the same stripping is applied when the
                // name is looked up and stored.
                if (txtCategoryName.Text.Trim().Replace("'", "") == "")
                {
                    Validation.v.MsgBox("Invalid Category Name");
                    txtCategoryName.Focus();
                    txtCategoryName.SelectAll();
                    return;
                }
                if (txttax.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Tax");
                    txttax.Focus();
                    txttax.SelectAll();
                    return;
                }
                // Tax goes through three checks in turn: non-empty, numeric, then not below zero;
                // 0 passes the last test, while -5 would fail it.
                if (!(ClsGeneral.IsNumeric(txttax.Text.Trim())))
                {
                    Validation.v.MsgBox("Invalid Tax");
                    txttax.Focus();
                    txttax.SelectAll();
                    return;
                }
                if (Convert.ToDouble(txttax.Text.Trim()) < 0)
                {
                    Validation.v.MsgBox("Invalid Tax");
                    txttax.Focus();
                    txttax.SelectAll();
                    return;
                }
                bool ret = false;
                string str = "";
                string Active = "0";
                if (chkCategory.Checked)
                    Active = "1";

                // The duplicate lookup normalises the name the same way it is stored: quotes
                // removed, trimmed, upper-cased.
                DataTable DtCheckOTCAccess = DB.GetData("select * from POS_OneClickCategoryMaster where CategoryName='" + txtCategoryName.Text.Replace("'", "").Trim().ToUpper() + "'");
                if (DtCheckOTCAccess.Rows.Count > 0)
                {
                    string existingID = DtCheckOTCAccess.Rows[0]["Recordid"].ToString().Trim();
                    // A clash only counts when a different existing row is being edited. Otherwise
                    // RecordID takes the existing row's id, so saving a new entry under a taken
                    // name updates that row: with RecordID empty and VITAMINS already stored as id
                    // 7, the save rewrites row 7's tax and active flag.
                    if (ClsGeneral.IsNumeric(RecordID) && RecordID != "0" && RecordID != existingID)
                    {
                        Validation.v.MsgBox("Category Name already exists");
                        txtCategoryName.Focus();
                        txtCategoryName.SelectAll();
                        return;
                    }
                    RecordID = existingID;
                }
                // An empty or 0 RecordID falls through to the insert branch.
                if (ClsGeneral.IsNumeric(RecordID) && RecordID != "0")
                {
                    DB.GetData("update POS_OneClickCategoryMaster set Tax='" + txttax.Text.Trim() + "', CategoryName='" + txtCategoryName.Text.Replace("'", "").Trim().ToUpper() + "',Active='" + Active + "',ModifiedDate=getdate(),ModifiedBy='" + GlobalVariables.UserRID + "' where Recordid='" + RecordID + "'");
                    // The category's tax is also copied onto every POS_oneclickitem row whose
                    // CategoryID is this record, keeping item tax in line with the category.
                    DB.GetData("update POS_oneclickitem set tax='" + txttax.Text.Trim() + "' where CategoryID='" + RecordID + "'");
                    str = "Category Updated successfully.";
                    ret = true;
                }
                else
                {
                    // The insert fills both the created and the modified stamps with the current
                    // time and user.
                    DB.GetData("insert into POS_OneClickCategoryMaster(Tax,CategoryName,Active,CreatedDate,CreatedBy,ModifiedDate,ModifiedBy) values('" + txttax.Text.Trim() + "','" + txtCategoryName.Text.Replace("'", "").Trim().ToUpper() + "','" + Active + "',getdate(),'" + GlobalVariables.UserRID + "',getdate(),'" + GlobalVariables.UserRID + "')");
                    str = "Category Added successfully.";
                    ret = true;
                }
                if (ret)
                {
                    // Resetting RecordID returns the form to new-entry mode; the tax box keeps its
                    // last value.
                    chkCategory.Checked = true;
                    txtCategoryName.Text = "";
                    txtCategoryName.Text = "";
                    chkCategory.Checked = true;
                    RecordID = "";
                    Validation.v.MsgBox(str);

                    // Reloading picks up the new or changed row in its place in name order.
                    GetCategory();

                }
            }
            catch (Exception ex)
            {
                // Errors from Convert, GetData or the updates end here with their message shown;
                // nothing already written is undone.
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Puts the form into new-entry mode: Active checked, empty name, tax 0 and no RecordID, so
        /// the next save inserts.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            chkCategory.Checked = true;
            txtCategoryName.Text = "";
            txttax.Text = "0";
            RecordID = "";
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCategory = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txttax = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvDept = new System.Windows.Forms.DataGridView();
            this.label10 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnAddCategory = new System.Windows.Forms.Button();
            this.chkCategory = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCategoryName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.grpCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDept)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCategory
            // 
            this.grpCategory.BackgroundImage = global::DrateFen.Properties.Resources.panel_blue;
            this.grpCategory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grpCategory.Controls.Add(this.label3);
            this.grpCategory.Controls.Add(this.txttax);
            this.grpCategory.Controls.Add(this.btnCancel);
            this.grpCategory.Controls.Add(this.dgvDept);
            this.grpCategory.Controls.Add(this.label10);
            this.grpCategory.Controls.Add(this.btnClear);
            this.grpCategory.Controls.Add(this.btnAddCategory);
            this.grpCategory.Controls.Add(this.chkCategory);
            this.grpCategory.Controls.Add(this.label7);
            this.grpCategory.Controls.Add(this.txtCategoryName);
            this.grpCategory.Controls.Add(this.label5);
            this.grpCategory.Location = new System.Drawing.Point(54, 12);
            this.grpCategory.Name = "grpCategory";
            this.grpCategory.Size = new System.Drawing.Size(806, 669);
            this.grpCategory.TabIndex = 7;
            this.grpCategory.Text = "Category";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(273, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Tax %";
            // 
            // txttax
            // 
            this.txttax.BackColor = System.Drawing.Color.White;
            this.txttax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttax.Location = new System.Drawing.Point(319, 77);
            this.txttax.Name = "txttax";
            this.txttax.Size = new System.Drawing.Size(56, 20);
            this.txttax.TabIndex = 18;
            this.txttax.Text = "0";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(462, 101);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.cmdProcess_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.cmdProcess_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.cmdProcess_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.cmdProcess_MouseLeave);
            // 
            // dgvDept
            // 
            this.dgvDept.AllowUserToAddRows = false;
            this.dgvDept.AllowUserToDeleteRows = false;
            this.dgvDept.AllowUserToResizeColumns = false;
            this.dgvDept.AllowUserToResizeRows = false;
            this.dgvDept.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgvDept.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.dgvDept.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDept.Location = new System.Drawing.Point(198, 134);
            this.dgvDept.Name = "dgvDept";
            this.dgvDept.ReadOnly = true;
            this.dgvDept.Size = new System.Drawing.Size(393, 532);
            this.dgvDept.TabIndex = 0;
            this.dgvDept.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDept_CellClick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(3, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(168, 20);
            this.label10.TabIndex = 17;
            this.label10.Text = "OTC Product Category";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(360, 101);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(96, 27);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "Add &New";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Enter += new System.EventHandler(this.cmdProcess_Enter);
            this.btnClear.Leave += new System.EventHandler(this.cmdProcess_Leave);
            this.btnClear.MouseEnter += new System.EventHandler(this.cmdProcess_MouseEnter);
            this.btnClear.MouseLeave += new System.EventHandler(this.cmdProcess_MouseLeave);
            // 
            // btnAddCategory
            // 
            this.btnAddCategory.Location = new System.Drawing.Point(248, 101);
            this.btnAddCategory.Name = "btnAddCategory";
            this.btnAddCategory.Size = new System.Drawing.Size(106, 27);
            this.btnAddCategory.TabIndex = 3;
            this.btnAddCategory.Text = "Save &Category";
            this.btnAddCategory.UseVisualStyleBackColor = true;
            this.btnAddCategory.Click += new System.EventHandler(this.btnAddCategory_Click);
            this.btnAddCategory.Enter += new System.EventHandler(this.cmdProcess_Enter);
            this.btnAddCategory.Leave += new System.EventHandler(this.cmdProcess_Leave);
            this.btnAddCategory.MouseEnter += new System.EventHandler(this.cmdProcess_MouseEnter);
            this.btnAddCategory.MouseLeave += new System.EventHandler(this.cmdProcess_MouseLeave);
            // 
            // chkCategory
            // 
            this.chkCategory.AutoSize = true;
            this.chkCategory.Checked = true;
            this.chkCategory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCategory.Location = new System.Drawing.Point(199, 80);
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.Size = new System.Drawing.Size(15, 14);
            this.chkCategory.TabIndex = 2;
            this.chkCategory.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(156, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Active";
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCategoryName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCategoryName.Location = new System.Drawing.Point(199, 54);
            this.txtCategoryName.MaxLength = 50;
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.Size = new System.Drawing.Size(393, 20);
            this.txtCategoryName.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(108, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Category Name";
            // 
            // OneClickItemCategoryMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DrateFen.Properties.Resources.panel_blue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(903, 693);
            this.Controls.Add(this.grpCategory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OneClickItemCategoryMaster";
            this.Text = "OneClickItemCategoryMaster";
            this.Load += new System.EventHandler(this.OneClickItemCategoryMaster_Load);
            this.grpCategory.ResumeLayout(false);
            this.grpCategory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDept)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
