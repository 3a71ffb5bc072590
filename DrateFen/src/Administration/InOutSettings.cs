/*
 * Shows the whole clock in/out log, newest entry first, with each entry's login name taken from
 * RX_User. Double-clicking an entry lets it be edited. The list is then reloaded by running the
 * Load handler again.
 */
using System;
using System.Windows.Forms;
using DrateFen.BLL;

namespace DrateFen.Administration
{
    /// <summary>
    /// Settings ▸ Clock In and Out Settings (after a manager's password): the clock in/out log.
    /// Its caller needs Tag = true so MDIPOS.LoadForm shows it, and the title of its menu item; a
    /// double click on an entry opens EditInOutTimings for it.
    /// </summary>
    public class InOutSettings : Form
    {
        private Label label1;
        private DataGridView dgvSearch;

        public InOutSettings()
        {
            Tag = true;
            InitializeComponent();
        }

        private void InOutSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // The left join keeps entries whose user row is missing; they show with an empty
                // Userid.
                dgvSearch.DataSource = DB.Query("select t.RecordID, u.Userid, t.ComputerName, t.TimeIn, t.TimeOut, t.Remarks from POS_TimingLog t left outer join RX_User u on u.RecordID = t.UserID order by t.RecordID desc");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InOutSettings", "InOutSettings_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            EditInOutTimings frm = new EditInOutTimings();
            frm.RecordID = dgvSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString();
            ClsGeneral.FormSetting(frm);
            ClsGeneral.BackGroundPopup(frm);
            // Calling the Load handler again re-queries the log, so any change made in the editor
            // appears in the grid.
            InOutSettings_Load(sender, e);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 11);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Clock In and Out Settings";
            // 
            // dgvSearch
            // 
            this.dgvSearch.AllowUserToAddRows = false;
            this.dgvSearch.AllowUserToDeleteRows = false;
            this.dgvSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(3, 48);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.ReadOnly = true;
            this.dgvSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearch.Size = new System.Drawing.Size(962, 534);
            this.dgvSearch.TabIndex = 1;
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            // 
            // InOutSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 585);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.label1);
            this.Name = "InOutSettings";
            this.Text = "Clock In and Out Settings";
            this.Load += new System.EventHandler(this.InOutSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
