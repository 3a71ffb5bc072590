using System;
using System.Windows.Forms;
using DrateFen.BLL;

namespace DrateFen.POS
{
    /// <summary>
    /// EOD menu. Its caller needs Tag = true so MDIPOS.LoadForm shows it, and the title of its menu
    /// item; on opening it leads to the user reconciliation at EOD (UserReconcileEOD), and a saved
    /// reconciliation closes the daily batch.
    /// </summary>
    public class EODClosed : Form
    {
        private Label label1;

        public EODClosed()
        {
            Tag = true;
            InitializeComponent();
        }

        private void EODClosed_Load(object sender, EventArgs e)
        {
            UserReconcileEOD frm = new UserReconcileEOD();
            ClsGeneral.FormSetting(frm);
            ClsGeneral.BackGroundPopup(frm);
            // A saved reconciliation (UserReconcileEOD marks the newest daily batch
            // ManualReconcile = 1) closes that batch; the tenders refuse sales from then on.
            DB.Query("update POS_CashLedger set IsDailyBatchClosed = 1 where isnull(ManualReconcile,0) = 1 and RecordID = (select top 1 RecordID from POS_CashLedger where [Description] = 3 order by RecordID desc)");
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 11);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "EOD";
            // 
            // EODClosed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 585);
            this.Controls.Add(this.label1);
            this.Name = "EODClosed";
            this.Text = "EOD";
            this.Load += new System.EventHandler(this.EODClosed_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
