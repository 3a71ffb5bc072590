/*
 * Binds this typed report to its embedded layout through fixed resource names. The setters discard
 * their values, so callers can't change what gets loaded.
 */
namespace DrateFen.POS.POSReports
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed wrapper for the Crystal Reports layout TaxReport.rpt.
    /// </summary>
    public class TaxReport : ReportClass
    {
        public TaxReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "TaxReport.rpt";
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
                // This is the namespace-qualified name of the same file as ResourceName, so both
                // must change together if the .rpt is renamed or moved.
                return "DrateFen.POS.POSReports.TaxReport.rpt";
            }
            set
            {
            }
        }
    }
}
