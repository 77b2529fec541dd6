/*
 * Tests the best-fit genset search of a sizing project and the derate figures behind it. Each test
 * builds a project over three gensets with a resistive load in its first step, runs the
 * assessments as the program does, and checks which gensets pass and why. The project is the
 * shared state: RunGensetAssessments fills AssessedGensets and BestFitGensets. Later checks read
 * each genset's ProjectGensetAssessment, or replace it and rerun it, or tabulate a genset's
 * derates by elevation and ambient.
 */
using System.Collections.Generic;
using System.Linq;
using FennoRen.Generators;
using FennoRen.Sizing;
using FennoRen.Sizing.CoolingPackages;
using FennoRen.Sizing.Engines;
using FennoRen.Sizing.Loads;
using Xunit;

namespace FennoRen.Tests
{
    public class BestFitTests
    {
        /// <summary>Two gensets with derate tables and one whose engine derates through its native routine.</summary>
        private static List<GenApp> Gensets() => new List<GenApp>
        {
            Host.Genset("G100", Host.Engine(120), 100),
            Host.Genset("G200", Host.Engine(230), 200),
            Host.Genset("DR300", new DraleriaEngine { Name = "DR300", EngineDerateId = 340, ApproachTemp = 10 }, 300),
        };

        private static Project ProjectWithLoad(double kW)
        {
            // Gensets goes in as a method, not a list, and each call of it builds new genset
            // objects, so no two projects share a genset.
            var project = Host.NewProject(Gensets);
            Host.NewLoad<ResistiveLoad>(project.Steps[0]).KW = kW;
            return project;
        }

        /// <summary>As the program runs it: only passing gensets are shown, smallest first.</summary>
        private static void RunBestFit(Project project, int quantity = 1)
        {
            // The search starts at the quantity given; the 450 kW test shows the project can end
            // with a larger GensetQuantity than asked for.
            project.RunGensetAssessments(quantity, null, g => g.ProjectGensetAssessment.AssessmentPass, (a, b) => a.GensetKW.CompareTo(b.GensetKW), true);
        }

        [Fact]
        public void BestFitKeepsTheGensetsThatCarryTheLoad()
        {
            var project = ProjectWithLoad(170);

            RunBestFit(project);

            // One genset is enough because 170 kW fits within G200, so the quantity stays at 1.
            Assert.Equal(1, project.GensetQuantity);
            // G100 fails and drops out; the rest are ordered by GensetKW, so 200 comes before 300.
            Assert.Equal(new[] { "G200", "DR300" }, project.BestFitGensets.Select(g => g.Name));
            // AssessedGensets keeps every genset tried, failures included, while BestFitGensets
            // holds only those that passed.
            Assert.Equal(3, project.AssessedGensets.Count);
            Assert.False(project.HasChanges);
            // The 100 kW genset fails on its engine (120 kWm under a 170 kW peak) and its rating.
            var small = project.AssessedGensets.Single(g => g.Name == "G100").ProjectGensetAssessment;
            Assert.False(small.EngineKWmAssessmentPass);
            Assert.False(small.GensetRatedKWPassed);
            // The derate call succeeded, so G100 fails on capacity and not on a failed derate
            // lookup.
            Assert.True(small.EngineDerateCallSuccess);
        }

        [Fact]
        public void AltitudeAndHeatDerateAGensetOutOfTheBestFit()
        {
            var project = ProjectWithLoad(170);
            project.Altitude = 6000;
            project.AmbientTemperature = 122;

            RunBestFit(project);

            // 230 kWm less 15 % for altitude and 9 % for heat leaves too little electrical kW.
            var g200 = project.AssessedGensets.Single(g => g.Name == "G200").ProjectGensetAssessment;
            // 230 × (1 − 0.15 − 0.09) = 174.8 kWm, which is only just above the 170 kW load before
            // any generator loss.
            Assert.Equal(230 * 0.76, g200.EngineKWm, 6);
            Assert.False(g200.EngineRunningKWAssessmentPass);
            Assert.Equal(new[] { "DR300" }, project.BestFitGensets.Select(g => g.Name));
        }

        [Fact]
        public void ALoadNoSingleGensetCarriesIsSharedByMoreGensets()
        {
            var project = ProjectWithLoad(450);

            RunBestFit(project);

            Assert.Equal(2, project.GensetQuantity);
            Assert.Equal(new[] { "DR300" }, project.BestFitGensets.Select(g => g.Name));
            // 450 kW exceeds one DR300 (300) and two G200s (400), so the search steps up to two
            // gensets, and only two DR300s (600) pass.
            Assert.Equal(2, project.BestFitGensets[0].Quantity);
        }

        [Fact]
        public void CheckGensetDeratesTheDraleriaEngineAndItsIntakePreheat()
        {
            var project = ProjectWithLoad(170);
            project.Altitude = 6000;
            project.AmbientTemperature = 104;
            project.UseVirtualCooling = true;
            RunBestFit(project);
            // As the diagnostic window does, for one genset of the best fit.
            var genset = project.BestFitGensets.Single(g => g.Name == "DR300");

            // A fresh assessment with no intake preheat replaces the one from the best fit, so
            // that CheckGenset recomputes the figures for this site alone.
            genset.ProjectGensetAssessment = new ProjectGensetAssessment(project, 0);
            genset.ProjectGensetAssessment.CheckGenset();
            var site = genset.ProjectGensetAssessment;
            var engine = (DraleriaEngine)genset.Engine;

            Assert.True(site.AssessmentPass);
            // The derated kWm must still cover the 170 kW load.
            Assert.InRange(site.EngineKWm, 170, 339);
            Assert.True(engine.Qht > 0);
            Assert.True(engine.Qht110 > engine.Qht);
            // Pressures passed as doubles count as the same pressures passed as ints.
            Assert.Equal(engine.GetHeatRejection(6000, 104, 250.0, 90, 190), engine.GetHeatRejection(6000, 104, 250.0, 90.0, 190.0));

            // 36 °F of intake preheat takes the engine past 55 °C, where its derate is extrapolated.
            var preheated = new ProjectGensetAssessment(project, 36);
            genset.ProjectGensetAssessment = preheated;
            preheated.CheckGenset();
            Assert.True(preheated.EngineKWm < site.EngineKWm);
        }

        [Fact]
        public void CoolingCheckIsSkippedForAPackageWithoutFanDataUnderAnOverriddenStaticPressure()
        {
            var project = Host.NewProject(() =>
            {
                var genset = Host.Genset("G200", Host.Engine(230), 200);
                genset.CoolingPackage = new SingleCoolingPackage();
                return new List<GenApp> { genset };
            });
            Host.NewLoad<ResistiveLoad>(project.Steps[0]).KW = 170;
            project.OverrideDefaultStaticPressure = true;

            RunBestFit(project);

            Assert.Equal(new[] { "G200" }, project.BestFitGensets.Select(g => g.Name));
            // Null marks the cooling check as skipped, neither passed nor failed, and the genset
            // still reaches the best fit.
            Assert.Null(project.BestFitGensets[0].ProjectGensetAssessment.CoolingPackageRunningKWAssessmentSkipPass);
        }

        [Fact]
        public void MeccAlteGeneratorDeratesMoreOnAHigherSite()
        {
            var generator = new MeccAlteGenerator { GeneratorKW = 100 };

            // 40 °C at 1981 m (the 2000 m row) and at 2499 m (the 3000 m row).
            Assert.True(generator.GetKWe(8200, 104, Host.TempRise105) < generator.GetKWe(6500, 104, Host.TempRise105));
        }

        [Fact]
        public void DerateGensetTabulatesSiteKWByElevationAndAmbient()
        {
            var project = ProjectWithLoad(170);
            RunBestFit(project);
            var genset = project.BestFitGensets.Single(g => g.Name == "G200");
            genset.GensetMultipleDerateAssessment = new GensetMultipleDerateAssessment(project);

            // The ambients 25, 35 and 45 °C, from 25 to 45 in steps of 10, give the three
            // temperature columns after the elevation column.
            genset.GensetMultipleDerateAssessment.DerateGenset(25, 45, 10);
            var table = genset.GensetMultipleDerateAssessment.GensetMultipleDerates;

            Assert.Equal(30, table.Count);
            Assert.Equal(new[] { "Elevation(m)", "25°C", "35°C", "45°C" }, table[0].GetDynamicMemberNames());
            Assert.Equal("100", table[0]["Elevation(m)"]);
            // Cells hold formatted strings, so they are parsed back to numbers for comparison.
            double KW(int row, string column) => double.Parse((string)table[row][column]);
            Assert.True(KW(0, "45°C") < KW(0, "25°C"));
            // The last row is a higher elevation than the first (100 m), so its site kW at the
            // same ambient is lower.
            Assert.True(KW(29, "25°C") < KW(0, "25°C"));
        }
    }
}
