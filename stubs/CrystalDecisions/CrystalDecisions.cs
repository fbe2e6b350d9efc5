// Stand-in for the report engine's assemblies, which no registry here serves: only the members that
// src/ uses. A layout is plain text, one section name a line; nothing is rendered, printed or exported.
namespace CrystalDecisions.CrystalReports.Engine
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Resources;

    /// <summary>
    /// ReportDocument has no members in this stub, unlike the library's class, which loads, prints
    /// and exports reports.
    /// </summary>
    public class ReportDocument : Component
    {
    }

    public class ReportClass : ReportDocument
    {
        private ReportDefinition reportDefinition;

        public virtual string FullResourceName { get; set; }

        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        /// <summary>
        /// Loaded once from the resource named FullResourceName in the assembly of the report's type.
        /// </summary>
        public ReportDefinition ReportDefinition
        {
            get
            {
                if (this.reportDefinition == null)
                {
                    Stream stream = this.GetType().Assembly.GetManifestResourceStream(this.FullResourceName);
                    if (stream == null)
                    {
                        throw new MissingManifestResourceException("No embedded report layout " + this.FullResourceName);
                    }
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        this.reportDefinition = new ReportDefinition(reader.ReadToEnd());
                    }
                }
                return this.reportDefinition;
            }
        }
    }

    public class ReportDefinition
    {
        internal ReportDefinition(string layout)
        {
            string[] names = layout.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            this.Sections = Array.ConvertAll(names, name => new Section(name));
        }

        public Section[] Sections { get; }
    }

    public class Section
    {
        internal Section(string name)
        {
            this.Name = name;
        }

        public string Name { get; }
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using System;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }

        bool ShareDBLogonInfo { get; set; }

        TimeSpan CacheTimeOut { get; set; }

        ReportDocument CreateReport();

        string GetCustomizedCacheKey(RequestContext request);
    }

    public class RequestContext
    {
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(10);
    }
}

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// ExportOptions is empty here, unlike the library's class, which holds the export format and
    /// destination settings.
    /// </summary>
    public class ExportOptions
    {
    }
}
