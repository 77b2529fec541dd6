/*
 * Builds the objects the FennoRen tests size against: a fixed voltage and temperature rise, a
 * project with site defaults, loads placed in a step, and engines and gensets with derate rules.
 * ThreePhase480 and TempRise105 are expression-bodied, so each read gives a new object, and a test
 * that changes one can't affect another. NewProject can hook the project's genset request to a
 * factory. Engine and Genset build the candidates that such a factory returns. NewLoad needs a
 * Step and takes its voltage from the step's project when the step is in one.
 */
using System;
using System.Collections.Generic;
using FennoRen.Generators;
using FennoRen.Sizing;
using FennoRen.Sizing.CoolingPackages;
using FennoRen.Sizing.Engines;
using FennoRen.Sizing.Loads;
using MelvoNex;
using MelvoNex.Extensions;

namespace FennoRen.Tests
{
    /// <summary>
    /// Joins FennoRen's classes the way the program's ProjectManager and product-data provider do.
    /// </summary>
    internal static class Host
    {
        public static Voltage ThreePhase480 => new Voltage { Name = "480V", Phase = 3, Value = 480, Frequency = 60, PowerFactor = 0.8, VoltageCode = VoltageCode.G, RangeDescription = "480/277" };

        public static TempRise TempRise105 => new TempRise { TempRiseCode = TempRiseCode.B, Value = 105, Description = "105C" };

        /// <summary>A new project with one empty step, its site defaults, and a genset request handler.</summary>
        public static Project NewProject(Func<List<GenApp>> gensets = null)
        {
            var project = new Project { Name = "Project 1", Voltage = ThreePhase480, Frequency = 60 };
            project.Country = new Country { Id = 1, Name = "United States", RegionCode = "NA" };
            project.FuelType = new FuelType { FuelTypeCode = FuelTypeCode.D, Name = "Diesel" };
            project.GensetRoleType = new GensetRoleType { GensetRoleTypeCode = GensetRoleTypeCode.S, Description = "Standby" };
            project.TempRise = TempRise105;
            if (gensets != null)
            {
                // The factory runs on each request, so every request gets a fresh list. Without a
                // factory, this code adds no handler to the event.
                project.RequestGenApps += (sender, args) => args.GenApps = gensets();
            }
            // The empty step gives callers a Steps[0] to pass to NewLoad.
            project.Steps.Add(new Step());
            return project;
        }

        /// <summary>A load made and added as ProjectManager.NewLoad does (dips 15 % / 10 %, NEMA motors).</summary>
        public static L NewLoad<L>(Step step) where L : Load
        {
            // L needs a public constructor that takes a Voltage, or CreateInstance throws at run
            // time. A Step that is not yet in a project falls back to a new 480 V three-phase
            // voltage.
            var load = (L)Activator.CreateInstance(typeof(L), step.StepList?.Project?.Voltage ?? ThreePhase480);
            // Only zero dips are replaced, so a load type whose constructor sets its own dip keeps
            // that dip.
            if (load.VoltageDip == 0) load.VoltageDip = 15;
            if (load.FrequencyDip == 0) load.FrequencyDip = 10;
            // This runs after the dips are set and before the load joins the step.
            load.SearchFor<IRestoreActions>().ForEach(action => action.RestoreActions());
            if (load is StandardizedMotorLoad motor)
            {
                motor.MotorStandardBindable = MotorStandard.NEMA;
            }
            // The load is added last, so the step only ever holds a load that is fully set up.
            step.Loads.Add(load);
            return load;
        }

        /// <summary>An engine derated 3 % a 1000 ft above 1000 ft and 2 % a 10 °F above 77 °F.</summary>
        public static JDEngine Engine(double kWm)
        {
            // The default pressures lie inside their ranges (25 within 10–50 and 50 within
            // 10–100). The name joins the rating, so Engine(185) is named "JD185".
            var engine = new JDEngine { Name = "JD" + kWm, KWmNominal = kWm, DefaultIntakePressure = 25, DefaultExhaustPressure = 50, IntakePressureMin = 10, IntakePressureMax = 50, ExhaustPressureMin = 10, ExhaustPressureMax = 100 };
            engine.AltitudeDerateCollection.Add(new DerateRule { LowerBound = 1000, UpperBound = 15000, Interval = 1000, Rate = 3 });
            engine.TempDerateCollection.Add(new DerateRule { LowerBound = 77, UpperBound = 150, Interval = 10, Rate = 2 });
            return engine;
        }

        /// <summary>A standby genset of the given rating on a 93 % efficient generator with 20 % headroom.</summary>
        public static GenApp Genset(string name, Engine engine, double kW)
        {
            // The generator is sized 1.2 times the genset rating. For example, Genset("G100", e,
            // 100) gives GeneratorKW and BaseKW of 120 and a 120 kW rating at code B.
            var generator = new MarathonGenerator { Name = name, GeneratorNumber = name, GeneratorKW = kW * 1.2, BaseKW = kW * 1.2, EffCo1 = 0.93, SubTranReactance = 0.12, MaxTempLimit = 150, Voltage = ThreePhase480 };
            // The rating is keyed to TempRiseCode.B, the same code as TempRise105 used by the
            // genset and by NewProject.
            generator.TempRiseRatings.Add(new TempRiseRating { TempRiseCode = TempRiseCode.B, Value = 105, Rating = kW * 1.2 });
            // The genset, rated and model kW all hold the kW that was passed in, so the generator
            // carries the 20 % above them.
            return new GenApp
            {
                Name = name, GenAppName = name, GensetName = name, GensetMfgCode = "X",
                Engine = engine, Generator = generator, CoolingPackage = new VirtualCoolingPackage(),
                FuelType = new FuelType { FuelTypeCode = FuelTypeCode.D }, TempRise = TempRise105,
                GensetRoleType = new GensetRoleType { GensetRoleTypeCode = GensetRoleTypeCode.S },
                GensetGeneratorRatedKW = kW, GensetKW = kW, ModelKW = kW, SkipVoltageDip = true,
            };
        }
    }
}
