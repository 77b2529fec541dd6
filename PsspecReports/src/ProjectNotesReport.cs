/*
 * Builds a Telerik report from a ProjectNotesView. A header panel shows the titles, the project
 * name and the report title. The detail section holds a single list, and the footer shows the page
 * number and a version stamp. The list's body panel carries the text boxes for each note.
 */
using PsspecReports.Views;

namespace PsspecReports
{
    /// <summary>
    /// The project's notes shown on reports: one block per note of ProjectNotesView.Notes, with its
    /// subject, dates, editor and content.
    /// </summary>
    public partial class ProjectNotesReport : Telerik.Reporting.Report
    {
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.List list1;
        private Telerik.Reporting.Panel panel2;
        /// <summary>
        /// Only its DataMember is set in this layout, to "Notes", and the list uses this object as
        /// its data source.
        /// </summary>
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox ProjectName;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.TextBox Subject;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox Created;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox Edited;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox Editor;
        private Telerik.Reporting.TextBox Content;

        /// <summary>
        /// Builds the layout with no data attached.
        /// </summary>
        public ProjectNotesReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The view becomes the report's data source: the header reads its fields and the list
        /// repeats over its Notes.
        /// </summary>
        public ProjectNotesReport(ProjectNotesView dataSource)
            : this()
        {
            DataSource = dataSource;
        }

        /// <summary>
        /// Fields inside panel2, the list's single body cell, resolve against each note.
        /// CreatedDatePrompt, EditedDatePrompt and EditorPrompt are therefore read from the note
        /// items, not from the view. Fields in the header panel resolve against the view.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            this.detail = new Telerik.Reporting.DetailSection();
            this.pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.panel1 = new Telerik.Reporting.Panel();
            this.list1 = new Telerik.Reporting.List();
            this.panel2 = new Telerik.Reporting.Panel();
            this.objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            this.textBox24 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.ProjectName = new Telerik.Reporting.TextBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.Subject = new Telerik.Reporting.TextBox();
            this.textBox11 = new Telerik.Reporting.TextBox();
            this.Created = new Telerik.Reporting.TextBox();
            this.textBox12 = new Telerik.Reporting.TextBox();
            this.Edited = new Telerik.Reporting.TextBox();
            this.textBox13 = new Telerik.Reporting.TextBox();
            this.Editor = new Telerik.Reporting.TextBox();
            this.Content = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.panel1});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            this.panel1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox24,
            this.textBox5,
            this.ProjectName,
            this.textBox1});
            this.panel1.Name = "panel1";
            this.textBox24.Name = "textBox24";
            this.textBox24.Value = "=Fields.BestFitReportTitleText";
            this.textBox5.Name = "textBox5";
            this.textBox5.Value = "=Fields.BestFitReportTitle1Text";
            this.ProjectName.Name = "ProjectName";
            this.ProjectName.Value = "=Fields.ProjectName";
            this.textBox1.Name = "textBox1";
            this.textBox1.Value = "=Fields.ReportTitle";
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.list1});
            this.detail.Name = "detail";
            this.list1.Body.SetCellContent(0, 0, this.panel2);
            this.list1.DataSource = this.objectDataSource1;
            this.list1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.panel2});
            this.list1.Name = "list1";
            tableGroup2.Groupings.Add(new Telerik.Reporting.Grouping(""));
            tableGroup2.Name = "DetailGroup";
            this.list1.RowGroups.Add(tableGroup2);
            this.objectDataSource1.DataMember = "Notes";
            this.objectDataSource1.Name = "objectDataSource1";
            this.panel2.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.Subject,
            this.textBox11,
            this.Created,
            this.textBox12,
            this.Edited,
            this.textBox13,
            this.Editor,
            this.Content});
            this.panel2.Name = "panel2";
            this.Subject.Name = "Subject";
            this.Subject.Value = "=Fields.Subject";
            this.textBox11.Name = "textBox11";
            this.textBox11.Value = "=Fields.CreatedDatePrompt";
            this.Created.Name = "Created";
            this.Created.Value = "=Fields.Created";
            this.textBox12.Name = "textBox12";
            this.textBox12.Value = "=Fields.EditedDatePrompt";
            this.Edited.Name = "Edited";
            this.Edited.Value = "=Fields.Edited";
            this.textBox13.Name = "textBox13";
            this.textBox13.Value = "=Fields.EditorPrompt";
            this.Editor.Name = "Editor";
            this.Editor.Value = "=Fields.Editor";
            this.Content.Name = "Content";
            this.Content.Value = "=Fields.Content";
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
            this.Name = "ProjectNotesReport";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
