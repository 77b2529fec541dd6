/*
 * These tests check that a change to a load raises PropertyChanged on its step, on the steps after
 * it and on the project, and that the totals are recomputed. Each test builds its project through
 * Host and subscribes only after setup. Because of that, the recorded names come only from the
 * action under test.
 */
using System.Collections.Generic;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using Xunit;

namespace FennoRen.Tests
{
    public class NotificationTests
    {
        [Fact]
        public void ChangingALoadRaisesItsStepsAndProjectsTotals()
        {
            var project = Host.NewProject();
            var load = Host.NewLoad<ResistiveLoad>(project.Steps[0]);
            load.KW = 50;
            var second = new Step();
            project.Steps.Add(second);
            Host.NewLoad<ResistiveLoad>(second).KW = 20;
            // 50 kW in the first step plus 20 kW in the second gives a peak of 70 before anything
            // changes.
            Assert.Equal(70, project.PeakKW, 6);
            var stepChanges = new List<string>();
            var lastStepChanges = new List<string>();
            var projectChanges = new List<string>();
            // The handlers are attached after setup, so names raised while the loads were built
            // are not recorded.
            project.Steps[0].PropertyChanged += (s, e) => stepChanges.Add(e.PropertyName);
            second.PropertyChanged += (s, e) => lastStepChanges.Add(e.PropertyName);
            project.PropertyChanged += (s, e) => projectChanges.Add(e.PropertyName);

            load.KW = 80;

            Assert.Contains("RunningKW", stepChanges);
            Assert.Contains("TotalRunningKW", stepChanges);
            // The later step's totals build on this one.
            Assert.Contains("TotalRunningKW", lastStepChanges);
            Assert.Contains("PeakKW", projectChanges);
            Assert.Contains("StartingKW", projectChanges);
            // Raising the first load from 50 to 80 gives 80 + 20 = 100. The second step's running
            // total carries the first step's kW.
            Assert.Equal(100, project.PeakKW, 6);
            Assert.Equal(100, second.TotalRunningKW, 6);

            // A motor's window writes its new size into the load in the step: 15 HP is 11.19 kWm
            // at the table's 89 %, 30 HP is 22.38 kWm at 90 %.
            var motor = Host.NewLoad<ThreePhaseMotorLoad>(project.Steps[0]);
            motor.HPBindable = 15;
            // 100 + 11.19 / 0.89 is about 112.573, summed over both steps.
            Assert.Equal(100 + 11.19 / 0.89, project.Steps.RunningKW, 6);
            motor.HPBindable = 30;
            // The first step alone is 80 + 22.38 / 0.9, about 104.867, so the earlier 15 HP figure
            // has been replaced, not added to.
            Assert.Equal(80 + 22.38 / 0.9, project.Steps[0].RunningKW, 6);
            Assert.Equal(100 + 22.38 / 0.9, project.Steps.RunningKW, 6);
        }

        [Fact]
        public void AddingALoadToAnEmptyProjectMakesItSizeable()
        {
            var project = Host.NewProject();
            var changes = new List<string>();
            project.PropertyChanged += (s, e) => changes.Add(e.PropertyName);
            // A project whose only step is empty can't be sized.
            Assert.False(project.IsSizeable);

            // The handler is already attached, so the names raised by adding the load and by
            // setting its kW are both recorded.
            Host.NewLoad<ResistiveLoad>(project.Steps[0]).KW = 10;

            Assert.Contains("HasLoads", changes);
            Assert.Contains("IsSizeable", changes);
            Assert.True(project.IsSizeable);
            Assert.True(project.HasChanges);
        }
    }
}
