/*
 * Crystal Reports wrapper that loads CRReturnItem.rpt from the assembly's embedded resources. All
 * three properties return fixed values and ignore their setters.
 */
namespace DrateFen
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed wrapper for the Crystal Reports layout CRReturnItem.rpt.
    /// </summary>
    public class CRReturnItem : ReportClass
    {
        public CRReturnItem()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "CRReturnItem.rpt";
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
                // The namespace-qualified name must match the embedded .rpt resource's name for
                // the report to load.
                return "DrateFen.CRReturnItem.rpt";
            }
            set
            {
            }
        }
    }
}
