/*
 * Binds this typed report to its embedded layout through constant resource names. Each setter is
 * empty, so assigning a name has no effect.
 */
namespace DrateFen.POS.POSReports
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed wrapper for the Crystal Reports layout rptNursingHomePatientByCopay.rpt.
    /// </summary>
    public class rptNursingHomePatientByCopay : ReportClass
    {
        public rptNursingHomePatientByCopay()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptNursingHomePatientByCopay.rpt";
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
                // rename or move of the layout has to be made in both places.
                return "DrateFen.POS.POSReports.rptNursingHomePatientByCopay.rpt";
            }
            set
            {
            }
        }
    }
}
