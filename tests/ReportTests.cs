/*
 * Uses xUnit to check two things: that PurchaseReport gives its layout's five sections in order,
 * and that CachedPurchaseReport makes a new report on its own site at each call while reporting
 * fixed cache settings, whatever values were set.
 */
namespace POS.Tests
{
    using CrystalDecisions.ReportSource;
    using System;
    using System.ComponentModel;
    using Xunit;

    public class ReportTests
    {
        [Fact]
        public void PurchaseReportGivesTheLayoutsFiveSectionsInOrder()
        {
            PurchaseReport report = new PurchaseReport();
            // The same five names are still expected after FullResourceName is set to another
            // name, so the sections must not depend on this setter's value.
            report.FullResourceName = "Other.rpt";
            string[] names = { report.Section1.Name, report.Section2.Name, report.Section3.Name, report.Section4.Name, report.Section5.Name };
            Assert.Equal(new[] { "ReportHeaderSection1", "PageHeaderSection1", "DetailSection1", "ReportFooterSection1", "PageFooterSection1" }, names);
        }

        [Fact]
        public void CachedPurchaseReportGivesANewReportOnTheComponentsSiteEachTime()
        {
            Container container = new Container();
            CachedPurchaseReport component = new CachedPurchaseReport();
            container.Add(component, "purchases");
            ICachedReport cached = component;
            // Each value set here differs from what is asserted below, so the asserts prove that
            // the settings read fixed values rather than stored ones.
            cached.IsCacheable = false;
            cached.ShareDBLogonInfo = true;
            cached.CacheTimeOut = TimeSpan.Zero;

            PurchaseReport first = Assert.IsType<PurchaseReport>(cached.CreateReport());
            PurchaseReport second = Assert.IsType<PurchaseReport>(cached.CreateReport());
            Assert.NotSame(first, second);
            Assert.Same(component.Site, first.Site);
            Assert.Same(component.Site, second.Site);
            Assert.True(cached.IsCacheable);
            Assert.False(cached.ShareDBLogonInfo);
            Assert.Equal(CachedReportConstants.DEFAULT_TIMEOUT, cached.CacheTimeOut);
            Assert.Null(cached.GetCustomizedCacheKey(new RequestContext()));
        }
    }
}
