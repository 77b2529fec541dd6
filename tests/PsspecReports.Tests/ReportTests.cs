/*
 * Checks the text and table rows that the best-fit report views produce for one sized project.
 * xUnit makes a new class instance for each test, so each test gets its own SizedProject, and
 * changes one test makes to the project or gensets reach no other. Views are built from a GenApp
 * picked by name plus the user profile. Expected numbers go through F, which formats them in the
 * current culture.
 */
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using FennoRen;
using FennoRen.Customers;
using FennoRen.Sizing;
using PsspecReports.Views;
using Xunit;

namespace PsspecReports.Tests
{
    /// <summary>
    /// The data the best-fit reports' views give for a sized project, built as
    /// ProjectManager.GenerateReports builds them.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Built once per test instance; tests change project settings on it before building a
        /// view.
        /// </summary>
        private readonly SizedProject _sized = new SizedProject();

        [Fact]
        public void MainPageViewShowsTheSizedGenset()
        {
            GenApp genset = _sized.Genset("G150");
            // With the override on, the view reports the project's StaticPressure of 1 as 1 inH2O,
            // alongside its 249 Pa equivalent.
            _sized.Project.OverrideDefaultStaticPressure = true;
            _sized.Project.StaticPressure = 1;
            BestFitProjectMainPageReportView view = new BestFitProjectMainPageReportView(genset, _sized.Profile);

            // SizedProject gives 1000 ft and 77 °F; the view leads with metric, 1000 ft being
            // 304.8 m (shown as 305) and 77 °F being 25 °C.
            Assert.Equal("305 m (1000 ft)", view.Altitude);
            Assert.Equal("25 \u00b0C (77 \u00b0F)", view.AmbientTemp);
            // Both figures are 80 kW, the running total at step two: 40 + 10 kW from step one plus
            // 30 kW.
            Assert.Equal(F("{0:0.0}", 80.0), view.PeakKW);
            Assert.Equal(F("{0:0.0}", 80.0), view.RunningkW);
            // The site rating stays at G150's 150 kW. The derate rules set in MakeGenset start at
            // 3000 and 104, above this project's 1000 ft and 77 °F.
            Assert.Equal("150 kW", view.SiteKWRating);
            Assert.Equal("Meets Requirements", view.Sizing);

            DataRow row = view.ProjDetailsList.Rows.Cast<DataRow>().Single();
            Assert.Equal(view.SiteKWRating, row["SiteKWRating"]);
            Assert.Equal("60 Hz", row["Frequency"]);
            Assert.Equal("G150-MDL", row["Model"]);
            Assert.Equal("249 Pa (1 inH2O)", row["StaticPressure"]);
        }

        [Fact]
        public void MainPageShowsTheStoredCustomerPutInOnReopening()
        {
            // Reopening a project puts in the stored customer with the same Id (ProjectValidator,
            // which reads App.AM and so does not run here), here one renamed since.
            _sized.Project.Customer = new Customer { Id = _sized.Project.Customer.Id, Name = "Acme Water Works" };

            // The view shows the replacement customer's name, followed by a newline, rather than
            // the name set in SizedProject.
            Assert.Equal("Acme Water Works\n", new BestFitProjectMainPageReportView(_sized.Genset("G150"), _sized.Profile).CustomerCompanyName);
        }

        [Fact]
        public void SizingVerdictFollowsTheAssessment()
        {
            // G20 is rated 20 kW against an 80 kW load, so its verdict is the failing one. Setting
            // BestFit on the passing G150 turns its verdict into Recommended.
            Assert.Equal("Does Not Meet Requirements", new BestFitProjectMainPageReportView(_sized.Genset("G20"), _sized.Profile).Sizing);

            GenApp best = _sized.Genset("G150");
            best.ProjectGensetAssessment.BestFit = true;
            Assert.Equal("Recommended", new BestFitProjectMainPageReportView(best, _sized.Profile).Sizing);
        }

        [Fact]
        public void DualFuelAndAnyTempRiseProjectsPickTheirBranches()
        {
            GenApp genset = _sized.Genset("G150");
            // Fuel code V shows as "Dual Fuel (D)". With temperature-rise code X, the views show
            // the genset's own 105 °C rather than the project's 130. With code B further down, the
            // project's 80 °C is shown instead.
            _sized.Project.FuelType = new FuelType { FuelTypeCode = FuelTypeCode.V, FuelTypeDescription = "Dual Fuel" };
            _sized.Project.TempRise = new TempRise { TempRiseCode = TempRiseCode.X, Value = 130 };
            // A failed dual-fuel assessment makes every view say Does Not Meet Requirements,
            // though G150 passes otherwise.
            genset.ProjectGensetAssessment.DualFuelAssessmentPass = false;

            BestFitProjectMainPageReportView main = new BestFitProjectMainPageReportView(genset, _sized.Profile);
            BestFitStepDetailsReportView steps = new BestFitStepDetailsReportView(genset, _sized.Profile);
            HeatLoadDetailsReportView heat = new HeatLoadDetailsReportView(genset, _sized.Profile);
            // Using dynamic lets one set of asserts read like-named properties from three
            // unrelated view types.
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
        public void StepDetailsViewListsEachStepsRows()
        {
            GenApp genset = _sized.Genset("G150");
            BestFitStepDetailsReportView view = new BestFitStepDetailsReportView(genset, _sized.Profile);

            List<DataRow> rows = view.StepDetailsTable.Rows.Cast<DataRow>().ToList();
            // Rows run per step: a first row, Load rows, a %Total and a ProjectTotal. Step one's
            // two loads give four Load rows, and step two's single load gives two.
            Assert.Equal(new[] { "Step First Row", "Load", "Load", "Load", "Load", "%Total", "ProjectTotal", "Step First Row", "Load", "Load", "%Total", "ProjectTotal" },
                         rows.Select(r => (string)r["Type"]));
            StepAssessment first = genset.ProjectGensetAssessment.StepAssessments[0];
            Assert.Equal(F("{0:0.#} %", first.VoltDipPercentage), rows[0]["VDIP"]);
            Assert.StartsWith("Heaters\n", (string)rows[1]["Description"]);
            // Row 1 is Heaters at 40 kW, and row 5 is step one's %Total at 50 (40 + 10). Row 10 is
            // step two's %Total at 30, and row 11 is the project total of 80.
            Assert.Equal(F("{0:0.0}", 40.0), rows[1]["RkW"]);
            Assert.Equal(F("{0:0.0}", 50.0), rows[5]["RkW"]);
            Assert.Equal(F("{0:0.0}", 30.0), rows[10]["RkW"]);
            Assert.Equal(F("{0:0.0}", 80.0), rows[11]["RkW"]);
        }

        [Fact]
        public void HeatLoadViewShowsTheSizedGenset()
        {
            HeatLoadDetailsReportView heat = new HeatLoadDetailsReportView(_sized.Genset("G150"), _sized.Profile);

            Assert.Equal("Meets Requirements", heat.Sizing);
            Assert.Equal("305 m (1000 ft)", heat.Altitude);
            Assert.Equal("N/A", heat.Qht);
        }

        [Fact]
        public void NotesViewListsTheNotesShownOnReports()
        {
            ProjectNotesView notes = new ProjectNotesView(_sized.Genset("G150"));

            // Only the note with ShowOnReports set is listed; the Internal note is left out.
            Assert.True(notes.HasNotes);
            Assert.Equal(new[] { "Site" }, notes.Notes.Select(n => n.Subject));
            Assert.Equal(new[] { "Genset room on the roof." }, notes.Notes.Select(n => n.Content));
        }

        /// <summary>
        /// Formatting in CurrentCulture keeps decimal separators the same as the views' output on
        /// any test machine.
        /// </summary>
        private static string F(string format, object value)
        {
            return string.Format(CultureInfo.CurrentCulture, format, value);
        }
    }
}
