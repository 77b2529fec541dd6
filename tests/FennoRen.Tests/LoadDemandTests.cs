using System;
using FennoRen.Sizing.Loads;
using Xunit;

namespace FennoRen.Tests
{
    public class LoadDemandTests
    {
        private const int Precision = 6;

        [Fact]
        public void ResistiveLoadDrawsItsKWAtUnityPowerFactor()
        {
            var project = Host.NewProject();
            var load = Host.NewLoad<ResistiveLoad>(project.Steps[0]);

            load.KW = 100;
            load.Quantity = 2;

            Assert.Equal(100, load.Kva, Precision);
            Assert.Equal(100000 / (Math.Sqrt(3) * 480), load.Amps, Precision);
            Assert.Equal(100, load.StartingKW, Precision);
            Assert.Equal(200, load.TotalRunningKW, Precision);
            Assert.Equal(200, load.TotalStartingKva, Precision);
        }

        [Fact]
        public void SinglePhaseVoltageDrawsLineCurrentWithoutRootThree()
        {
            var project = Host.NewProject();
            var load = Host.NewLoad<ResistiveLoad>(project.Steps[0]);
            load.KW = 24;

            // A load in a project follows the project's voltage.
            project.Voltage = new Voltage { Name = "240V", Phase = 1, Value = 240, Frequency = 60, PowerFactor = 1, VoltageCode = VoltageCode.J, RangeDescription = "240" };

            Assert.Equal(100, load.Amps, Precision);
        }

        [Fact]
        public void ThreePhaseMotorStartingDemandFollowsItsStartingMethod()
        {
            var project = Host.NewProject();
            var motor = Host.NewLoad<ThreePhaseMotorLoad>(project.Steps[0]);
            // Typed in the window: the size looks up the table's code (G, 5.95 kVA/HP) and figures.
            motor.HPBindable = 50;
            Assert.Equal(NemaMotorCode.G, motor.NemaMotorCode);
            Assert.Equal(297.5, motor.StartingKva, Precision);

            // Across the line: the locked rotor current at the line voltage.
            Assert.Equal(motor.KWm / motor.Efficiency.Value * 100, motor.KW, Precision);
            Assert.Equal(motor.LockedRotorAmps * Math.Sqrt(3) * 480 / 1000, motor.StartingKva, Precision);
            Assert.False(motor.IsNonLinear);

            // Solid state starter: a percentage (200 by default) of the running kVA, non-linear.
            motor.MotorStartingMethodBindable = ThreePhaseMotorStartingMethod.SolidStateStarter;
            Assert.Equal(200, motor.SolidStateStarterPercent);
            Assert.Equal(motor.RunningKva * 2, motor.StartingKva, Precision);

            // Variable frequency drive: half the running kVA, a 12-pulse rectifier and its harmonics.
            motor.MotorStartingMethodBindable = ThreePhaseMotorStartingMethod.VariableFrequencyDrive;
            Assert.Equal(motor.RunningKva * 0.5, motor.StartingKva, Precision);
            Assert.Equal(0.9, motor.StartingPowerFactor);
            Assert.Equal(motor.StartingKva * 0.9, motor.StartingKW, Precision);
            Assert.Equal(12, motor.Thid);
            Assert.Equal(motor.TotalRunningKva, motor.NonLinearKva, Precision);
            Assert.Equal(motor.TotalRunningKva, motor.Pulse12Kva, Precision);
        }

        [Fact]
        public void UpsRunningDemandAddsConversionLossAndBatteryRecharge()
        {
            var project = Host.NewProject();
            var ups = Host.NewLoad<UpsLoad>(project.Steps[0]);

            ups.KW = 94;

            // 94 kW out at 94 % efficiency is 100 kW in, plus 25 % for recharging the batteries.
            Assert.Equal(125, ups.RunningKW, Precision);
            ups.BatteryRechargePercentage = 50;
            Assert.Equal(130, ups.RunningKW, Precision);
            Assert.Equal(Rectifier.Rectifier12, ups.Rectifier);
            Assert.True(ups.IsNonLinear);

            // The window's rectifier choice brings that rectifier's harmonics.
            ups.RectifierBindable = Rectifier.Rectifier6;
            Assert.Equal(30, ups.Thid);
        }

        [Fact]
        public void BatteryChargerFilterCutsItsHarmonicsOnce()
        {
            var project = Host.NewProject();
            var charger = Host.NewLoad<BatteryChargerLoad>(project.Steps[0]);

            charger.RectifierBindable = Rectifier.Rectifier6;
            Assert.Equal(30, charger.Thid, Precision);

            // Writing the box's unchanged value leaves the harmonics; ticking it takes 85 % off once.
            charger.IsFilteredBindable = false;
            Assert.Equal(30, charger.Thid, Precision);
            charger.IsFilteredBindable = true;
            Assert.Equal(4.5, charger.Thid, Precision);
        }

        [Fact]
        public void LightingPowerFactorAndStartFollowTheLampType()
        {
            var project = Host.NewProject();
            var lighting = Host.NewLoad<LightingLoad>(project.Steps[0]);

            lighting.LightingLoadTypeBindable = LightingLoadType.HighIntensityDischarge;
            lighting.KW = 90;
            Assert.Equal(100, lighting.RunningKva, Precision);
            Assert.Equal(90, lighting.StartingKW, Precision);
            Assert.Equal(20, lighting.VoltageDip);

            // The starting kW of a discharge lamp follows its running kW.
            lighting.KW = 45;
            Assert.Equal(45, lighting.StartingKW, Precision);

            // A new lamp type brings its power factor; the kVA entered (lighting's priority) stays.
            lighting.LightingLoadTypeBindable = LightingLoadType.Incandescent;
            Assert.Equal(50, lighting.RunningKva, Precision);
            Assert.Equal(50, lighting.KW, Precision);
            Assert.False(lighting.IsNonLinear);
        }

        [Fact]
        public void WelderRunsAboveItsStartingDemandAndCountsTheSafetyMargin()
        {
            var project = Host.NewProject();
            var welder = Host.NewLoad<WelderLoad>(project.Steps[0]);

            welder.KW = 9;
            Assert.Equal(10, welder.StartingKva, Precision);
            Assert.Equal(17, welder.RunningKva, Precision);
            Assert.Equal(15.3, welder.RunningKW, Precision);

            project.SafetyMargin = 10;
            Assert.Equal(11, welder.StartingKva, Precision);
            Assert.Equal(18.7, welder.RunningKva, Precision);
        }
    }
}
