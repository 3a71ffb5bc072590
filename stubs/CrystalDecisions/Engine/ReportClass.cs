// Stand-in for the Crystal Reports runtime (a renderer, not rebuilt): the base of a typed report.
// The layout it names is not read; it keeps data and parameters like any ReportDocument.
namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }

        /// <summary>The file named to Load, or else the report's own resource name.</summary>
        public override string FileName
        {
            get
            {
                return base.FileName ?? ResourceName;
            }
        }
    }
}
