// Stand-in for Telerik Reporting's report items (report, sections, text boxes, pictures, panels),
// written from the reports' use: each item holds its layout, values and style. It does not render.
using System.Collections.ObjectModel;
using System.ComponentModel;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    public enum PageBreak
    {
        None,
        After
    }

    public enum DockingStyle
    {
        None,
        Top
    }

    /// <summary>
    /// The child items of a report, section or container, in the order they were added.
    /// </summary>
    public class ItemCollection : Collection<ReportItemBase>
    {
        public void AddRange(ReportItemBase[] items)
        {
            foreach (ReportItemBase item in items)
            {
                Add(item);
            }
        }
    }

    /// <summary>
    /// Any element of a report definition: it has a name, a style and child items.
    /// </summary>
    public abstract class ReportItemBase
    {
        protected ReportItemBase()
        {
            Items = new ItemCollection();
            Style = new Style();
        }

        public ItemCollection Items { get; private set; }

        public string Name { get; set; }

        public Style Style { get; private set; }
    }

    /// <summary>
    /// An item placed inside a section or container, at a location and with a size.
    /// </summary>
    public abstract class ReportItem : ReportItemBase
    {
        protected ReportItem()
        {
            ConditionalFormatting = new ConditionalFormatting();
        }

        public ConditionalFormatting ConditionalFormatting { get; private set; }

        public DockingStyle Docking { get; set; }

        public PointU Location { get; set; }

        public SizeU Size { get; set; }

        public string StyleName { get; set; }
    }

    /// <summary>
    /// A text item. A value that starts with "=" is an expression bound to the data, such as
    /// "=Fields.ProjectName"; any other value is shown as it is.
    /// </summary>
    public abstract class TextItemBase : ReportItem
    {
        public string Value { get; set; }
    }

    public class TextBox : TextItemBase
    {
        public double Angle { get; set; }

        /// <summary>
        /// A composite format such as "{0:d}" applied to the value.
        /// </summary>
        public string Format { get; set; }
    }

    /// <summary>
    /// A text item whose value may carry HTML markup.
    /// </summary>
    public class HtmlTextBox : TextItemBase
    {
    }

    public class PictureBox : ReportItem
    {
        public string MimeType { get; set; }

        public ImageSizeMode Sizing { get; set; }

        /// <summary>
        /// The image: the bytes or object read from the report's resources.
        /// </summary>
        public object Value { get; set; }
    }

    public class Panel : ReportItem
    {
    }

    public abstract class ReportSectionBase : ReportItemBase
    {
        public Unit Height { get; set; }
    }

    /// <summary>
    /// Repeated once for each record of the report's data source.
    /// </summary>
    public class DetailSection : ReportSectionBase
    {
        public PageBreak PageBreak { get; set; }
    }

    public class PageHeaderSection : ReportSectionBase
    {
    }

    public class PageFooterSection : ReportSectionBase
    {
    }

    public class PageSettings
    {
        public bool Landscape { get; set; }

        public MarginsU Margins { get; set; }

        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
    }

    /// <summary>
    /// A report definition: its sections are its items, and its data source gives the records
    /// that the sections' expressions read.
    /// </summary>
    public class Report : ReportItemBase, ISupportInitialize
    {
        public Report()
        {
            PageSettings = new PageSettings();
        }

        public object DataSource { get; set; }

        public PageSettings PageSettings { get; private set; }

        public Unit Width { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
