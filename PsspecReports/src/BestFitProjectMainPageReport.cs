/*
 * Defines a Telerik report class that holds fields for its sections and report items and can be
 * built with or without a view object as its data. Both constructors run InitializeComponent
 * first, and the one that takes a BestFitProjectMainPageReportView then assigns that view to the
 * report's DataSource. The fields are private and typed as Telerik report items: sections, panels,
 * a list, text boxes, HTML text boxes, picture boxes and an object data source. Neither
 * constructor shown here assigns any of these fields itself; they are referenced only by their
 * declarations.
 */
using PsspecReports.Views;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using FennoRen;
using System.Collections.Generic;
using Encompass.INotify;

namespace PsspecReports
{
    /// <summary>
    /// Main page of the project  
    /// </summary>
    public partial class BestFitProjectMainPageReport :  Report
    {
        /// <summary>
        /// The fields give access to the report's items by name, so a renamed or removed item must
        /// be changed here too. The detail section and the page footer section are the two section
        /// fields declared; every other field is an item or component.
        /// </summary>
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.TextBox textBox1;
        /// <summary>
        /// A few items, such as ProjectName, CompanyName, CustomerName, Phase and Voltage, carry
        /// descriptive names, while most keep numbered names like textBox4; go by what each item is
        /// bound to, not by its name.
        /// </summary>
        private Telerik.Reporting.TextBox ProjectName;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox14;
        /// <summary>
        /// A Telerik List is a data item that repeats its contents once for each record in its own
        /// data source, unlike a plain panel, which is laid out only once.
        /// </summary>
        private Telerik.Reporting.List list1;
        private Telerik.Reporting.Panel panel2;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox CompanyName;
        private Telerik.Reporting.TextBox CustomerName;
        /// <summary>
        /// HtmlTextBox items render a limited set of HTML formatting tags in their values, whereas
        /// plain TextBox items print their text as is. Some fields named textBoxNN are HtmlTextBox
        /// instances, so check the declared type before changing one.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.HtmlTextBox textBox2;
        private Telerik.Reporting.TextBox textBox38;
        private Telerik.Reporting.TextBox textBox36;
        private Telerik.Reporting.TextBox textBox34;
        private Telerik.Reporting.TextBox RatingType;
        private Telerik.Reporting.TextBox textBox20;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox Phase;
        private Telerik.Reporting.TextBox FuelTypeDescription;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.TextBox SafetyMargin;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox Voltage;
        private Telerik.Reporting.TextBox textBox10;
        /// <summary>
        /// An ObjectDataSource is a Telerik component that supplies a business object or collection
        /// to a report or data item. This field is the only data source component declared among
        /// the fields.
        /// </summary>
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.HtmlTextBox htmlTextBox9;
        private Telerik.Reporting.HtmlTextBox htmlTextBox8;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.TextBox textBox113;
        private Telerik.Reporting.TextBox textBox112;
        private Telerik.Reporting.TextBox textBox111;
        private Telerik.Reporting.TextBox textBox110;
        private Telerik.Reporting.TextBox textBox109;
        private Telerik.Reporting.TextBox textBox108;
        private Telerik.Reporting.TextBox textBox107;
        private Telerik.Reporting.TextBox textBox106;
        private Telerik.Reporting.TextBox textBox105;
        private Telerik.Reporting.TextBox textBox103;
        private Telerik.Reporting.TextBox textBox102;
        private Telerik.Reporting.TextBox textBox101;
        private Telerik.Reporting.TextBox textBox98;
        private Telerik.Reporting.TextBox textBox96;
        private Telerik.Reporting.TextBox textBox95;
        private Telerik.Reporting.TextBox textBox94;
        private Telerik.Reporting.TextBox textBox93;
        private Telerik.Reporting.TextBox textBox92;
        private Telerik.Reporting.TextBox textBox91;
        private Telerik.Reporting.TextBox textBox90;
        private Telerik.Reporting.TextBox textBox89;
        private Telerik.Reporting.TextBox textBox76;
        private Telerik.Reporting.TextBox textBox75;
        private Telerik.Reporting.TextBox textBox74;
        private Telerik.Reporting.TextBox textBox73;
        private Telerik.Reporting.TextBox textBox72;
        private Telerik.Reporting.TextBox textBox71;
        private Telerik.Reporting.HtmlTextBox textBox70;
        private Telerik.Reporting.TextBox textBox69;
        private Telerik.Reporting.TextBox textBox68;
        private Telerik.Reporting.HtmlTextBox textBox67;
        private Telerik.Reporting.TextBox textBox66;
        private Telerik.Reporting.TextBox textBox88;
        private Telerik.Reporting.TextBox textBox85;
        private Telerik.Reporting.HtmlTextBox textBox84;
        private Telerik.Reporting.HtmlTextBox textBox83;
        private Telerik.Reporting.HtmlTextBox textBox82;
        private Telerik.Reporting.TextBox textBox81;
        private Telerik.Reporting.TextBox textBox80;
        private Telerik.Reporting.HtmlTextBox textBox79;
        private Telerik.Reporting.HtmlTextBox textBox78;
        private Telerik.Reporting.HtmlTextBox textBox77;
        private Telerik.Reporting.HtmlTextBox textBox64;
        private Telerik.Reporting.HtmlTextBox textBox63;
        private Telerik.Reporting.HtmlTextBox textBox62;
        private Telerik.Reporting.TextBox textBox61;
        private Telerik.Reporting.TextBox textBox58;
        private Telerik.Reporting.HtmlTextBox textBox57;
        private Telerik.Reporting.HtmlTextBox textBox54;
        private Telerik.Reporting.HtmlTextBox textBox53;
        private Telerik.Reporting.TextBox textBox56;
        private Telerik.Reporting.TextBox textBox60;
        private Telerik.Reporting.TextBox textBox59;
        private Telerik.Reporting.TextBox textBox55;
        private Telerik.Reporting.TextBox textBox52;
        private Telerik.Reporting.TextBox textBox50;
        private Telerik.Reporting.TextBox textBox49;
        private Telerik.Reporting.TextBox textBox47;
        private Telerik.Reporting.TextBox textBox44;
        private Telerik.Reporting.TextBox textBox43;
        private Telerik.Reporting.TextBox textBox42;
        private Telerik.Reporting.TextBox textBox41;
        private Telerik.Reporting.HtmlTextBox textBox40;
        private Telerik.Reporting.HtmlTextBox textBox39;
        private Telerik.Reporting.TextBox textBox33;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.TextBox textBox30;
        private Telerik.Reporting.TextBox textBox29;
        private Telerik.Reporting.TextBox textBox11;
        /// <summary>
        /// RunningPF, RunningkW, RunningkVA, PeakKW and PeakKVA are declared as HtmlTextBox rather
        /// than TextBox, so their values may contain markup.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox RunningPF;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.HtmlTextBox RunningkW;
        private Telerik.Reporting.HtmlTextBox htmltextBox27;
        private Telerik.Reporting.TextBox textBox28;
        private Telerik.Reporting.HtmlTextBox RunningkVA;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.TextBox ModelLabel;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.TextBox SizingLabel;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox textBox24;
        /// <summary>
        /// Two PictureBox fields are declared; a picture box renders an image taken from its Value,
        /// which can be a fixed image or an expression.
        /// </summary>
        private Telerik.Reporting.PictureBox pictureBox1;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox textBox25;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox TempRiseDescription;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.HtmlTextBox PeakKW;
        private Telerik.Reporting.HtmlTextBox PeakKVA;
        private Telerik.Reporting.TextBox textBox35;
        private Telerik.Reporting.HtmlTextBox htmlTextBox14;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.TextBox textBox45;
        private Telerik.Reporting.TextBox textBox46;
        private Telerik.Reporting.PictureBox pictureBox2;
        private Telerik.Reporting.HtmlTextBox htmlTextBox16;
        private Telerik.Reporting.HtmlTextBox htmlTextBox15;

        /// <summary>
        /// Leaves DataSource at whatever value InitializeComponent gives it, so a caller using this
        /// constructor must assign data before rendering if the items depend on it.
        /// </summary>
        public BestFitProjectMainPageReport()
        {
            // Must be the first call, because the section and item fields are only referenced by
            // the rest of the class and nothing in the constructors creates them.
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so InitializeComponent always runs before
        /// DataSource is set. In that order, any DataSource value set during initialization is
        /// replaced by the view; in the reverse order, initialization could overwrite the view.
        /// </summary>
        public BestFitProjectMainPageReport(BestFitProjectMainPageReportView dataSource)
            : this()
        {
            // A single view object is assigned rather than a collection. The argument is not
            // checked, so a null view is stored as is and the report then has no data to bind.
            DataSource = dataSource;
        }
    }
}
