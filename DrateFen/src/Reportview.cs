/*
 * A full-window Crystal Reports viewer. Callers set Rpt.ReportSource before showing it, since
 * nothing here loads a report.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace DrateFen
{
    /// <summary>
    /// Shows a report: the callers hand it to Rpt as its ReportSource.
    /// </summary>
    public class Reportview : Form
    {
        public CrystalReportViewer Rpt;

        public Reportview()
        {
            Tag = true;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Rpt = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // Rpt
            // 
            this.Rpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rpt.Location = new System.Drawing.Point(0, 0);
            this.Rpt.Name = "Rpt";
            this.Rpt.Size = new System.Drawing.Size(900, 600);
            this.Rpt.TabIndex = 0;
            // 
            // Reportview
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.Rpt);
            this.Name = "Reportview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report";
            this.ResumeLayout(false);
        }
    }
}
