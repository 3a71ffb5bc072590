/*
 * Binds this typed report to its embedded layout by returning fixed resource names. Every setter
 * ignores its value, so the names cannot be changed at run time.
 */
namespace DrateFen.POS.POSReports
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed wrapper for the Crystal Reports layout SaleTaxSummaryReport.rpt.
    /// </summary>
    public class SaleTaxSummaryReport : ReportClass
    {
        public SaleTaxSummaryReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "SaleTaxSummaryReport.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                // This is the namespace-qualified name of the same .rpt as ResourceName, so a
                // rename or move has to update both names.
                return "DrateFen.POS.POSReports.SaleTaxSummaryReport.rpt";
            }
            set
            {
            }
        }
    }
}
