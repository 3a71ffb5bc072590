/*
 * Binds the Crystal report layout embedded as DrateFen.Inventory.OTCInvMgmtRPT.rpt to a typed
 * class and gives named access to its parts. The five Section properties and the two parameter
 * properties read the report definition by position. Their meaning therefore depends on the order
 * of sections and parameter fields inside the .rpt file. CachedOTCInvMgmtRPT creates a new
 * instance of this class for each cache request.
 */
namespace DrateFen.Inventory
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class OTCInvMgmtRPT : ReportClass
    {
        public OTCInvMgmtRPT()
        {
        }

        public override string ResourceName
        {
            get
            {
                // Short resource name; FullResourceName gives the same file under its
                // namespace-qualified name.
                return "OTCInvMgmtRPT.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // Fixed at true; the setter drops any assigned value.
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
                return "DrateFen.Inventory.OTCInvMgmtRPT.rpt";
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Index 0 is the first section of the layout, and Section2 to Section5 take
                // indices 1 to 4. Adding, removing or reordering sections in the .rpt changes
                // which section each property returns.
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PharmacyName
        {
            get
            {
                // Parameters are also read by position: index 0 here and index 1 for
                // Parameter_Address. Their order in the .rpt has to match these names.
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Address
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
    }
}
