/*
 * Strongly typed Crystal Reports document whose layout ReportClass loads from the embedded .rpt
 * resource named here. The name properties are fixed because their setters discard assignments.
 * Section1 to Section5 read the loaded definition's sections by position, so each one maps to the
 * index one lower than its number.
 */
namespace POS
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class PurchaseReport : ReportClass
    {
        public PurchaseReport()
        {
        }

        public override string FullResourceName
        {
            get
            {
                // Must match the manifest name of the embedded report file, which is the namespace
                // followed by the file name.
                return "POS.PurchaseReport.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // Always reports true; an assigned value is ignored.
                return true;
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "PurchaseReport.rpt";
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Reads by position, so Section1 is index 0; the indexer throws if the definition
                // has fewer sections.
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                // Index 4 requires the loaded definition to contain at least five sections.
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}
