/*
 * Sites a CachedPurchaseReport in a container, asks it twice for a report through ICachedReport,
 * and prints each report's site name, whether both calls gave one object, the cache settings and
 * key, and the five section names.
 */
namespace POS.Example
{
    using CrystalDecisions.ReportSource;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Does a report viewer's part: asks a CachedPurchaseReport for two copies of the purchase report.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Container container = new Container();
            CachedPurchaseReport component = new CachedPurchaseReport();
            // Gives the component a site named purchaseReportCache. The tests expect each report
            // to share that site, so without this line Site is null and the Site.Name lines throw.
            container.Add(component, "purchaseReportCache");
            ICachedReport cached = component;
            // The tests expect this setting to be ignored, so IsCacheable still prints True.
            cached.IsCacheable = false;

            PurchaseReport first = (PurchaseReport) cached.CreateReport();
            PurchaseReport second = (PurchaseReport) cached.CreateReport();
            Console.WriteLine("Site of the first report: " + first.Site.Name);
            Console.WriteLine("Site of the second report: " + second.Site.Name);
            Console.WriteLine("One object: " + ReferenceEquals(first, second));
            Console.WriteLine("IsCacheable: " + cached.IsCacheable);
            Console.WriteLine("ShareDBLogonInfo: " + cached.ShareDBLogonInfo);
            Console.WriteLine("CacheTimeOut: " + cached.CacheTimeOut);
            Console.WriteLine("Cache key: " + (cached.GetCustomizedCacheKey(new RequestContext()) ?? "none"));
            Console.WriteLine("Sections: " + string.Join(", ", first.Section1.Name, first.Section2.Name, first.Section3.Name, first.Section4.Name, first.Section5.Name));
        }
    }
}
