/*
 * Lays out a Telerik report in which every text box is an expression over one
 * HeatLoadDetailsReportView. The header panel shows the titles, project, model and sizing. The
 * detail section lists the project conditions beside their labels, then the heat-load rows from
 * Qht, Qht110, Qnt and Qnt110, and ends with a disclaimer. The footer shows the page number and a
 * version stamp. Labels are also fields of the view, so all the wording comes from it.
 */
using PsspecReports.Views;

namespace PsspecReports
{
    /// <summary>
    /// Heat load details of a genset: the project overview and the engine's heat loads at 100 %
    /// and 110 %.
    /// </summary>
    public partial class HeatLoadDetailsReport : Telerik.Reporting.Report
    {
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox ProjectName;
        private Telerik.Reporting.TextBox ModelLabel;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.TextBox SizingLabel;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox Voltage;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox FuelTypeDescription;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox20;
        private Telerik.Reporting.TextBox RatingType;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox Phase;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox textBox36;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox TempRiseDescription;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.TextBox textBox117;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox10;
        /// <summary>
        /// This is the only HTML item, so the view's BackPressure text is rendered as markup and
        /// any tags in it are interpreted rather than printed.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.TextBox textBox30;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.TextBox textBox33;
        private Telerik.Reporting.TextBox textBox34;
        private Telerik.Reporting.TextBox textBox35;
        private Telerik.Reporting.TextBox textBox37;
        private Telerik.Reporting.TextBox textBox38;
        private Telerik.Reporting.TextBox textBox39;
        private Telerik.Reporting.TextBox textBox40;
        /// <summary>
        /// Its value has no leading '=', so it is literal text in which {PageNumber} is replaced on
        /// each page.
        /// </summary>
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox3;

        /// <summary>
        /// Builds the layout with no data attached.
        /// </summary>
        public HeatLoadDetailsReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The view becomes the report's data source, whose fields the text boxes read.
        /// </summary>
        public HeatLoadDetailsReport(HeatLoadDetailsReportView dataSource)
            : this()
        {
            DataSource = dataSource;
        }

        /// <summary>
        /// A value that begins with '=' is an expression evaluated against the data source, and
        /// Fields.Name reads that member of the view. A misspelt name is not caught here and only
        /// fails when the report is processed. BeginInit and EndInit bracket the setup. The footer
        /// stamp textBox3 joins Fields.Version, a slash, and today's date as eight digits: year,
        /// month, day.
        /// </summary>
        private void InitializeComponent()
        {
            this.detail = new Telerik.Reporting.DetailSection();
            this.pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.panel1 = new Telerik.Reporting.Panel();
            this.textBox24 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.ProjectName = new Telerik.Reporting.TextBox();
            this.ModelLabel = new Telerik.Reporting.TextBox();
            this.textBox6 = new Telerik.Reporting.TextBox();
            this.SizingLabel = new Telerik.Reporting.TextBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.textBox15 = new Telerik.Reporting.TextBox();
            this.textBox17 = new Telerik.Reporting.TextBox();
            this.Voltage = new Telerik.Reporting.TextBox();
            this.textBox18 = new Telerik.Reporting.TextBox();
            this.FuelTypeDescription = new Telerik.Reporting.TextBox();
            this.textBox19 = new Telerik.Reporting.TextBox();
            this.textBox11 = new Telerik.Reporting.TextBox();
            this.textBox20 = new Telerik.Reporting.TextBox();
            this.RatingType = new Telerik.Reporting.TextBox();
            this.textBox21 = new Telerik.Reporting.TextBox();
            this.Phase = new Telerik.Reporting.TextBox();
            this.textBox14 = new Telerik.Reporting.TextBox();
            this.textBox36 = new Telerik.Reporting.TextBox();
            this.textBox12 = new Telerik.Reporting.TextBox();
            this.TempRiseDescription = new Telerik.Reporting.TextBox();
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.textBox16 = new Telerik.Reporting.TextBox();
            this.textBox117 = new Telerik.Reporting.TextBox();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.textBox10 = new Telerik.Reporting.TextBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.textBox30 = new Telerik.Reporting.TextBox();
            this.textBox31 = new Telerik.Reporting.TextBox();
            this.textBox32 = new Telerik.Reporting.TextBox();
            this.textBox33 = new Telerik.Reporting.TextBox();
            this.textBox34 = new Telerik.Reporting.TextBox();
            this.textBox35 = new Telerik.Reporting.TextBox();
            this.textBox37 = new Telerik.Reporting.TextBox();
            this.textBox38 = new Telerik.Reporting.TextBox();
            this.textBox39 = new Telerik.Reporting.TextBox();
            this.textBox40 = new Telerik.Reporting.TextBox();
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.textBox3 = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.panel1});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            this.panel1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox24,
            this.textBox5,
            this.ProjectName,
            this.ModelLabel,
            this.textBox6,
            this.SizingLabel,
            this.textBox1});
            this.panel1.Name = "panel1";
            this.textBox24.Name = "textBox24";
            this.textBox24.Value = "=Fields.BestFitReportTitleText";
            this.textBox5.Name = "textBox5";
            this.textBox5.Value = "=Fields.BestFitReportTitle1Text";
            this.ProjectName.Name = "ProjectName";
            this.ProjectName.Value = "=Fields.ProjectName";
            this.ModelLabel.Name = "ModelLabel";
            this.ModelLabel.Value = "=Fields.HeaderModelLabel";
            this.textBox6.Name = "textBox6";
            this.textBox6.Value = "=Fields.GensetModel";
            this.SizingLabel.Name = "SizingLabel";
            this.SizingLabel.Value = "=Fields.SizingLabel";
            this.textBox1.Name = "textBox1";
            this.textBox1.Value = "=Fields.Sizing";
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox15,
            this.textBox17,
            this.Voltage,
            this.textBox18,
            this.FuelTypeDescription,
            this.textBox19,
            this.textBox11,
            this.textBox20,
            this.RatingType,
            this.textBox21,
            this.Phase,
            this.textBox14,
            this.textBox36,
            this.textBox12,
            this.TempRiseDescription,
            this.textBox8,
            this.textBox16,
            this.textBox117,
            this.textBox4,
            this.textBox10,
            this.htmlTextBox1,
            this.textBox30,
            this.textBox31,
            this.textBox32,
            this.textBox33,
            this.textBox34,
            this.textBox35,
            this.textBox37,
            this.textBox38,
            this.textBox39,
            this.textBox40});
            this.detail.Name = "detail";
            this.textBox15.Name = "textBox15";
            this.textBox15.Value = "=Fields.ProjectOverviewLabel";
            this.textBox17.Name = "textBox17";
            this.textBox17.Value = "=Fields.VoltageLabel";
            this.Voltage.Name = "Voltage";
            this.Voltage.Value = "=Fields.Voltage";
            this.textBox18.Name = "textBox18";
            this.textBox18.Value = "=Fields.FuelTypeLabel";
            this.FuelTypeDescription.Name = "FuelTypeDescription";
            this.FuelTypeDescription.Value = "=Fields.FuelTypeDescription";
            this.textBox19.Name = "textBox19";
            this.textBox19.Value = "=Fields.FrequencyLabel";
            this.textBox11.Name = "textBox11";
            this.textBox11.Value = "=Fields.Frequency";
            this.textBox20.Name = "textBox20";
            this.textBox20.Value = "=Fields.RatingTypeLabel";
            this.RatingType.Name = "RatingType";
            this.RatingType.Value = "=Fields.RatingType";
            this.textBox21.Name = "textBox21";
            this.textBox21.Value = "=Fields.PhaseLabel";
            this.Phase.Name = "Phase";
            this.Phase.Value = "=Fields.Phase";
            this.textBox14.Name = "textBox14";
            this.textBox14.Value = "=Fields.AltitudeLabel";
            this.textBox36.Name = "textBox36";
            this.textBox36.Value = "=Fields.Altitude";
            this.textBox12.Name = "textBox12";
            this.textBox12.Value = "=Fields.TempRiseLabel";
            this.TempRiseDescription.Name = "TempRiseDescription";
            this.TempRiseDescription.Value = "=Fields.TempRiseDescription";
            this.textBox8.Name = "textBox8";
            this.textBox8.Value = "=Fields.AmbientTempLabel";
            this.textBox16.Name = "textBox16";
            this.textBox16.Value = "=Fields.AmbientTemp";
            this.textBox117.Name = "textBox117";
            this.textBox117.Value = "=Fields.StaticPressureLabel";
            this.textBox4.Name = "textBox4";
            this.textBox4.Value = "=Fields.StaticPressure";
            this.textBox10.Name = "textBox10";
            this.textBox10.Value = "=Fields.BackPressureLabel";
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Value = "=Fields.BackPressure";
            this.textBox30.Name = "textBox30";
            this.textBox30.Value = "=Fields.HeatLoadLabel";
            this.textBox31.Name = "textBox31";
            this.textBox31.Value = "=Fields.Percent100Label";
            this.textBox32.Name = "textBox32";
            this.textBox32.Value = "=Fields.Percent110Label";
            this.textBox33.Name = "textBox33";
            this.textBox33.Value = "=Fields.JWLabel";
            this.textBox34.Name = "textBox34";
            this.textBox34.Value = "=Fields.Qht";
            this.textBox35.Name = "textBox35";
            this.textBox35.Value = "=Fields.Qht110";
            this.textBox37.Name = "textBox37";
            this.textBox37.Value = "=Fields.CALabel";
            this.textBox38.Name = "textBox38";
            this.textBox38.Value = "=Fields.Qnt";
            this.textBox39.Name = "textBox39";
            this.textBox39.Value = "=Fields.Qnt110";
            this.textBox40.Name = "textBox40";
            this.textBox40.Value = "=Fields.HeatLoadDisclaimerText";
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox9,
            this.textBox3});
            this.pageFooterSection1.Name = "pageFooterSection1";
            this.textBox9.Name = "textBox9";
            this.textBox9.Value = "Page {PageNumber}";
            this.textBox3.Name = "textBox3";
            this.textBox3.Value = "=Fields.Version + \"/\" + Now().ToString(\'yyyyMMdd\')";
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail,
            this.pageFooterSection1,
            this.pageHeaderSection1});
            this.Name = "HeatLoadDetailsReport";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
