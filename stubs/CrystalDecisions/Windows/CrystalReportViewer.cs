// Stand-in for the Crystal Reports viewer control (a renderer, not rebuilt): shows the report
// given as ReportSource as read-only text (its parameters and data rows).
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : TextBox
    {
        private object reportSource;

        public CrystalReportViewer()
        {
            Multiline = true;
            ReadOnly = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            Font = new Font(FontFamily.GenericMonospace, 9f);
        }

        public object ReportSource
        {
            get
            {
                return reportSource;
            }
            set
            {
                reportSource = value;
                ReportDocument document = value as ReportDocument;
                Text = document == null ? "" : document.ToText();
            }
        }
    }
}
