/*
 * Binds the Crystal layout RptEsign.rpt as a ReportClass. The engine locates the layout through
 * the resource names below.
 */
namespace DrateFen
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed wrapper for the Crystal Reports layout RptEsign.rpt.
    /// </summary>
    public class RptEsign : ReportClass
    {
        public RptEsign()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "RptEsign.rpt";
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

        /// <summary>
        /// The setters discard any value, so this namespace-qualified name must match the embedded
        /// resource's name exactly.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "DrateFen.RptEsign.rpt";
            }
            set
            {
            }
        }
    }
}
