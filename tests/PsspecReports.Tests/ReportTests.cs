using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using FennoRen;
using FennoRen.Customers;
using FennoRen.Sizing;
using PsspecReports.Views;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Xunit;

namespace PsspecReports.Tests
{
    /// <summary>
    /// The best-fit reports of a sized project, built from their views as
    /// ProjectManager.GenerateReports builds them, and bound to their data.
    /// </summary>
    public class ReportTests
    {
        private readonly SizedProject _sized = new SizedProject();

        [Fact]
        public void MainPageViewAndReportShowTheSizedGenset()
        {
            GenApp genset = _sized.Genset("G150");
            BestFitProjectMainPageReportView view = new BestFitProjectMainPageReportView(genset, _sized.Profile);

            Assert.Equal("305 m (1000 ft)", view.Altitude);
            Assert.Equal("25 \u00b0C (77 \u00b0F)", view.AmbientTemp);
            Assert.Equal(F("{0:0.0}", 80.0), view.PeakKW);
            Assert.Equal(F("{0:0.0}", 80.0), view.RunningkW);
            Assert.Equal("150 kW", view.SiteKWRating);
            Assert.Equal("Meets Requirements", view.Sizing);
            Assert.Equal(view.SiteKWRating, view.ProjDetailsList.Rows.Cast<DataRow>().Single()["SiteKWRating"]);

            Telerik.Reporting.Processing.Report report = Process(new BestFitProjectMainPageReport(view));
            Assert.Equal("Plant Room", Text(report, "ProjectName"));
            Assert.Equal("60 Hz", Text(report, "SafetyMargin"));
            Assert.Equal(view.RunningkW, Text(report, "RunningkW"));
            Assert.Equal(view.TempRiseDescription, Text(report, "TempRiseDescription"));
            Assert.Equal(view.Sizing, Text(report, "textBox1"));
        }

        [Fact]
        public void MainPageShowsTheStoredCustomerPutInOnReopening()
        {
            // Reopening a project puts in the stored customer with the same Id (ProjectValidator,
            // which reads App.AM and so does not run here), here one renamed since.
            _sized.Project.Customer = new Customer { Id = _sized.Project.Customer.Id, Name = "Acme Water Works" };

            Assert.Equal("Acme Water Works\n", new BestFitProjectMainPageReportView(_sized.Genset("G150"), _sized.Profile).CustomerCompanyName);
        }

        [Fact]
        public void SizingVerdictFollowsTheAssessment()
        {
            Assert.Equal("Does Not Meet Requirements", new BestFitProjectMainPageReportView(_sized.Genset("G20"), _sized.Profile).Sizing);

            GenApp best = _sized.Genset("G150");
            best.ProjectGensetAssessment.BestFit = true;
            Assert.Equal("Recommended", new BestFitProjectMainPageReportView(best, _sized.Profile).Sizing);
        }

        [Fact]
        public void DualFuelAndAnyTempRiseProjectsPickTheirBranches()
        {
            GenApp genset = _sized.Genset("G150");
            _sized.Project.FuelType = new FuelType { FuelTypeCode = FuelTypeCode.V, FuelTypeDescription = "Dual Fuel" };
            _sized.Project.TempRise = new TempRise { TempRiseCode = TempRiseCode.X, Value = 130 };
            genset.ProjectGensetAssessment.DualFuelAssessmentPass = false;

            BestFitProjectMainPageReportView main = new BestFitProjectMainPageReportView(genset, _sized.Profile);
            BestFitStepDetailsReportView steps = new BestFitStepDetailsReportView(genset, _sized.Profile);
            HeatLoadDetailsReportView heat = new HeatLoadDetailsReportView(genset, _sized.Profile);
            foreach (dynamic view in new object[] { main, steps, heat })
            {
                Assert.Equal("Does Not Meet Requirements", view.Sizing);
                Assert.Equal("Dual Fuel (D)", view.FuelTypeDescription);
                Assert.Equal("105 \u00b0C", view.TempRiseDescription);
            }
            Assert.EndsWith("ft3/hr)", main.FuelConsumption);

            _sized.Project.TempRise = new TempRise { TempRiseCode = TempRiseCode.B, Value = 80 };
            Assert.Equal("80 \u00b0C", new BestFitStepDetailsReportView(genset, _sized.Profile).TempRiseDescription);
        }

        [Fact]
        public void StepDetailsViewAndReportListEachStepsRows()
        {
            GenApp genset = _sized.Genset("G150");
            BestFitStepDetailsReportView view = new BestFitStepDetailsReportView(genset, _sized.Profile);

            List<DataRow> rows = view.StepDetailsTable.Rows.Cast<DataRow>().ToList();
            Assert.Equal(new[] { "Step First Row", "Load", "Load", "Load", "Load", "%Total", "ProjectTotal", "Step First Row", "Load", "Load", "%Total", "ProjectTotal" },
                         rows.Select(r => (string)r["Type"]));
            StepAssessment first = genset.ProjectGensetAssessment.StepAssessments[0];
            Assert.Equal(F("{0:0.#} %", first.VoltDipPercentage), rows[0]["VDIP"]);
            Assert.StartsWith("Heaters\n", (string)rows[1]["Description"]);
            Assert.Equal(F("{0:0.0}", 40.0), rows[1]["RkW"]);
            Assert.Equal(F("{0:0.0}", 50.0), rows[5]["RkW"]);
            Assert.Equal(F("{0:0.0}", 30.0), rows[10]["RkW"]);
            Assert.Equal(F("{0:0.0}", 80.0), rows[11]["RkW"]);

            Telerik.Reporting.Processing.Report report = Process(new BestFitStepDetailsReport(view));
            Assert.Equal(rows.Select(r => (string)r["Step"]).Distinct(), Texts(report, "textBox26"));
            Assert.Equal(rows.Select(r => (string)r["Description"]), Texts(report, "textBox37"));
            Assert.Equal("Plant Room", Text(report, "ProjectName"));
        }

        [Fact]
        public void HeatLoadAndNotesReportsShowTheirViews()
        {
            GenApp genset = _sized.Genset("G150");
            HeatLoadDetailsReportView heat = new HeatLoadDetailsReportView(genset, _sized.Profile);
            Assert.Equal("N/A", heat.Qht);
            Telerik.Reporting.Processing.Report heatReport = Process(new HeatLoadDetailsReport(heat));
            Assert.Equal(heat.Qht, Text(heatReport, "textBox34"));
            Assert.Equal(heat.AltitudeLabel, Text(heatReport, "textBox14"));

            ProjectNotesView notes = new ProjectNotesView(genset);
            Assert.True(notes.HasNotes);
            Telerik.Reporting.Processing.Report notesReport = Process(new ProjectNotesReport(notes));
            Assert.Equal("Project Notes", Text(notesReport, "textBox1"));
            Assert.Equal(new[] { "Site" }, Texts(notesReport, "Subject"));
            Assert.Equal(new[] { "Genset room on the roof." }, Texts(notesReport, "Content"));
        }

        [Fact]
        public void ReportBookHoldsTheGensetsReportsInOrder()
        {
            Project project = _sized.Project;
            GenApp genset = _sized.Genset("G150");

            // As ProjectManager.GenerateReports joins them for one genset.
            List<Telerik.Reporting.Report> reports = new List<Telerik.Reporting.Report>();
            reports.Add(new BestFitProjectMainPageReport(new BestFitProjectMainPageReportView(genset, _sized.Profile)));
            if (project.IsSizeable && !genset.SkipVoltageDip)
            {
                reports.Add(new BestFitStepDetailsReport(new BestFitStepDetailsReportView(genset, _sized.Profile)));
            }
            reports.Add(new HeatLoadDetailsReport(new HeatLoadDetailsReportView(genset, _sized.Profile)));
            ProjectNotesView projectNotesView = new ProjectNotesView(genset);
            if (projectNotesView.HasNotes)
            {
                reports.Add(new ProjectNotesReport(projectNotesView));
            }

            using (FennoRen.ReportBook book = new FennoRen.ReportBook(project, genset))
            {
                foreach (Telerik.Reporting.Report report in reports)
                {
                    book.ReportSources.Add(new InstanceReportSource { ReportDocument = report });
                }

                Assert.StartsWith("Plant Room_G150_G150-ALT_Virtual_", book.DocumentName);
                Assert.Equal(new[] { typeof(BestFitProjectMainPageReport), typeof(BestFitStepDetailsReport), typeof(HeatLoadDetailsReport), typeof(ProjectNotesReport) },
                             book.ReportSources.Cast<InstanceReportSource>().Select(s => s.ReportDocument.GetType()));
                Assert.All(book.ReportSources, source => Assert.Equal("Plant Room", Text(new ReportProcessor().ProcessReport(source), "ProjectName")));
            }
        }

        private static string F(string format, object value)
        {
            return string.Format(CultureInfo.CurrentCulture, format, value);
        }

        private static Telerik.Reporting.Processing.Report Process(Telerik.Reporting.Report report)
        {
            return new ReportProcessor().ProcessReport(new InstanceReportSource { ReportDocument = report });
        }

        private static string Text(Telerik.Reporting.Processing.ReportItem report, string name)
        {
            return Texts(report, name).Single();
        }

        private static IEnumerable<string> Texts(Telerik.Reporting.Processing.ReportItem report, string name)
        {
            return report.Find(name).Cast<Telerik.Reporting.Processing.TextBox>().Select(t => t.Text).ToList();
        }
    }
}
