/*
 * Checks how a project adds up its steps. Each step's totals stack on the running load of the
 * steps before it, and the project's starting and peak kW are taken from those step totals. A
 * single-phase voltage marks three-phase loads invalid. Intermittent loads picked by a percentage
 * rule are placed into corollary steps that the project builds apart from the user's own steps.
 */
using System.Linq;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using Xunit;

namespace FennoRen.Tests
{
    public class StepProjectTests
    {
        /// <summary>
        /// Decimal places used by every double comparison, since the totals are sums of derived
        /// figures.
        /// </summary>
        private const int Precision = 6;

        [Fact]
        public void EachStepStartsOnTopOfThePriorStepsRunningLoad()
        {
            var project = Host.NewProject();
            var heater = Host.NewLoad<ResistiveLoad>(project.Steps[0]);
            heater.KW = 100;
            var pumps = new Step { Name = "Pumps" };
            project.Steps.Add(pumps);
            var motor = Host.NewLoad<ThreePhaseMotorLoad>(pumps);
            motor.HP = 50;

            // Step two's running total is the heater's 100 kW carried from step one plus the
            // motor's running kW; the starting total adds the motor's starting kW to the same 100.
            Assert.Equal(100 + motor.RunningKW, pumps.TotalRunningKW, Precision);
            Assert.Equal(100 + motor.StartingKW, pumps.TotalStartingKW, Precision);
            Assert.Equal(pumps.TotalStartingKW, project.StartingKW, Precision);
            Assert.Equal(pumps.TotalPeakKW, project.PeakKW, Precision);
            Assert.True(project.IsSizeable);
            Assert.True(project.HasThreePhaseLoads);
            Assert.Equal("2 - Pumps", pumps.IndexedName);
            // StartingKWExceedsStep gives the IndexedName of the pumps step, "2 - Pumps", here.
            Assert.Equal("2 - Pumps", project.StartingKWExceedsStep);

            project.Steps.Remove(pumps);
            // With the pumps step removed, only the 100 kW heater remains, so the peak falls back
            // to 100.
            Assert.Equal(100, project.PeakKW, Precision);
        }

        [Fact]
        public void SinglePhaseProjectVoltageIsInvalidForThreePhaseLoads()
        {
            var project = Host.NewProject();
            Host.NewLoad<ThreePhaseMotorLoad>(project.Steps[0]).HP = 10;

            // Phase = 1 against the three-phase motor added above is what makes both validity
            // flags true.
            project.Voltage = new Voltage { Name = "240V", Phase = 1, Value = 240, Frequency = 60, PowerFactor = 1, VoltageCode = VoltageCode.J, RangeDescription = "240" };

            Assert.True(project.IsProjectVoltageInvalid);
            Assert.True(project.IsProjectInvalid);
        }

        [Fact]
        public void IntermittentLoadsSelectedForProcessingMoveToTheIntermittentStep()
        {
            var project = Host.NewProject();
            Host.NewLoad<ResistiveLoad>(project.Steps[0]).KW = 100;
            var shop = new Step { Name = "Shop" };
            project.Steps.Add(shop);
            var heaters = Host.NewLoad<ResistiveLoad>(shop);
            heaters.KW = 30;
            heaters.IsIntermittent = true;
            heaters.QuantityBinding = 4;
            var firePump = Host.NewLoad<ThreePhaseFirePumpLoad>(shop);
            firePump.HP = 2;
            firePump.IsIntermittent = true;
            project.IntermittentLoadProcessingMethod = IntermittentLoadProcessingMethod.PercentageByNumberOfIntermittent;
            project.IntermittentLoadProcessingPercentage = 25;

            // Selection must run before SetCorollaryStepsValues, because the intermittent step is
            // later built with exactly the three loads selected here.
            project.MarkIntermittentLoadsForProcessing();

            // The fire pump is always taken, though it starts smallest; then the first two by
            // starting kVA, as 25 % of five loads rounds up to the minimum of two.
            var selected = project.Steps.IntermittentLoads.Where(l => l.IsIntermittentSelected).ToList();
            Assert.Equal(3, selected.Count);
            Assert.IsType<IntermittentSelectableThreePhaseFirePumpLoad>(selected.Last());
            // A quantity of 4 gives four heater units, and two of them are counted as selected.
            Assert.Equal(2, heaters.IntermittentSelectedCount);

            project.SetCorollaryStepsValues();

            Assert.Equal(3, project.CorollarySteps.Count);
            Assert.Equal(3, project.IntermittentStep.Loads.Count);
            Assert.Equal(2, project.CorollarySteps[1].Loads.Count);
            // The user's own steps are left as they were.
            Assert.Equal(2, shop.Loads.Count);
            // The intermittent step starts the fire pump plus two selected 30 kW heater units (60
            // kW), on top of the running kW of CorollarySteps[1].
            Assert.Equal(firePump.StartingKW + 60 + project.CorollarySteps[1].TotalRunningKW, project.IntermittentStep.TotalStartingKW, Precision);
        }
    }
}
