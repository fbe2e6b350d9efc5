/*
 * Wraps PurchaseReport as a designer component implementing the Crystal Reports ICachedReport
 * interface, so a caching report source can get a fresh report and its cache settings from it.
 * CreateReport builds a new PurchaseReport on every call. The cache settings are fixed: cacheable,
 * no shared database logon, the library's default timeout and no custom cache key.
 */
namespace POS
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;

    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedPurchaseReport : Component, ICachedReport
    {
        public CachedPurchaseReport()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            PurchaseReport report = new PurchaseReport();
            // Passes on this component's Site so the new report joins the same container; Site is
            // null when the component is not sited.
            report.Site = base.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null, so no request-specific cache key is supplied.
            return null;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // The setter discards its value, so IsCacheable always reads true.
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
            // Assignments are discarded, so logon info is never shared.
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            // Assignments are discarded; the timeout always comes from CachedReportConstants.
            set
            {
            }
        }
    }
}
