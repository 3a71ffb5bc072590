/*
 * Binds a Crystal Reports document class to the report layout embedded in this assembly.
 * ResourceName and FullResourceName return fixed names for the .rpt resource. NewGenerator always
 * returns true, and every setter discards the value it is given, so none of these can be changed
 * at run time.
 */
namespace DrateFen
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed wrapper for the Crystal Reports layout DailyBatchCRYReport.rpt.
    /// </summary>
    public class DailyBatchCRYReport : ReportClass
    {
        public DailyBatchCRYReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "DailyBatchCRYReport.rpt";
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
                return "DrateFen.DailyBatchCRYReport.rpt";
            }
            set
            {
            }
        }
    }
}
