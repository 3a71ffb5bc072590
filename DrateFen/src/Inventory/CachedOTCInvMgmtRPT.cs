/*
 * Supplies the OTC inventory management report to a report cache. Each CreateReport call builds a
 * fresh OTCInvMgmtRPT, and the remaining members return fixed values: cacheable, the default cache
 * timeout, no shared database logon info, and no custom cache key.
 */
namespace DrateFen.Inventory
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedOTCInvMgmtRPT : Component, ICachedReport
    {
        public CachedOTCInvMgmtRPT()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // A new report is built on every call, so callers never share one document; copying
            // Site places it in the same design container as this component.
            OTCInvMgmtRPT orptif = new OTCInvMgmtRPT();
            orptif.Site = this.Site;
            return orptif;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The key is null for every request, whatever the request holds.
            string str = null;
            return str;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Fixed at true; the setter discards any assigned value, as do the other setters
                // here.
                return true;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Takes the shared default rather than a per-report timeout.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
    }
}
