/*
 * Holds the item fields of a partial Telerik report and the code that binds data to it. The view
 * constructor first chains to the parameterless one so the layout exists, then stores the view as
 * DataSource. When the step table is processed, its handler casts DataSource back to
 * BestFitStepDetailsReportView and gives StepDetailsTable to the processing table. The view must
 * therefore be set before rendering: a null DataSource makes the handler throw
 * NullReferenceException, and any other type makes the cast throw InvalidCastException.
 */
using System;
using PsspecReports.Views;

namespace PsspecReports
{
    /// <summary>
    /// Step details of the project: one table row per step row of the view's StepDetailsTable.
    /// </summary>
    public partial class BestFitStepDetailsReport
    {
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.TextBox textBox25;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.TextBox textBox29;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.TextBox textBox33;
        /// <summary>
        /// An HtmlTextBox renders its value as HTML markup rather than as plain text, unlike the
        /// TextBox fields.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.DetailSection detail;
        /// <summary>
        /// This is the design-time table. The handler sets rows on the
        /// Telerik.Reporting.Processing.Table passed to it as sender, not on this field.
        /// </summary>
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox37;
        private Telerik.Reporting.TextBox textBox38;
        private Telerik.Reporting.TextBox textBox43;
        private Telerik.Reporting.TextBox textBox44;
        private Telerik.Reporting.TextBox textBox45;
        private Telerik.Reporting.TextBox textBox46;
        private Telerik.Reporting.TextBox textBox47;
        private Telerik.Reporting.TextBox textBox48;
        private Telerik.Reporting.TextBox textBox49;
        private Telerik.Reporting.TextBox textBox50;
        private Telerik.Reporting.TextBox textBox28;
        /// <summary>
        /// The page header and footer sections print on every rendered page, unlike the detail
        /// section.
        /// </summary>
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.PictureBox pictureBox1;
        private Telerik.Reporting.TextBox ModelLabel;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.TextBox SizingLabel;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox ProjectName;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.TextBox RatingType;
        private Telerik.Reporting.TextBox Phase;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.TextBox textBox36;
        private Telerik.Reporting.TextBox SafetyMargin;
        private Telerik.Reporting.TextBox textBox20;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox TempRiseDescription;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox FuelTypeDescription;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox117;
        private Telerik.Reporting.PictureBox pictureBox2;

        /// <summary>
        /// Builds the layout with no data attached.
        /// </summary>
        public BestFitStepDetailsReport()
        {
            // The fields above have no initializers, so they stay null until this call creates
            // them; nothing may touch them before it runs.
            InitializeComponent();
        }

        /// <summary>
        /// The view becomes the report's data source: the page header and footer read its fields,
        /// and the step table asks for its rows when it is processed.
        /// </summary>
        public BestFitStepDetailsReport(BestFitStepDetailsReportView dataSource)
            : this()
        {
            // The object is stored with the type shown here because the step table's handler casts
            // DataSource back to BestFitStepDetailsReportView.
            DataSource = dataSource;
        }

        /// <summary>
        /// The step table has no data source of its own: it is given the view's step rows.
        /// </summary>
        private void Table1NeedDataSource1(object sender, EventArgs e)
        {
            ((Telerik.Reporting.Processing.Table)sender).DataSource = ((BestFitStepDetailsReportView)DataSource).StepDetailsTable;
        }
    }
}
