/*
 * Builds one sized test project: a 480 V three-phase project at 1000 ft and 77 °F, with a 50 kW
 * step and a 30 kW step, two notes and a user profile. The constructor hooks RequestGenApps so
 * that RunGensetAssessments receives G150 and G20 from MakeGenset. The results land in
 * Project.BestFitGensets, which Genset searches by name. The hook must be in place before the
 * assessment runs, because it is the only source of gensets here.
 */
using System.Collections.Generic;
using System.Linq;
using FennoRen;
using FennoRen.Customers;
using FennoRen.Generators;
using FennoRen.Sizing;
using FennoRen.Sizing.CoolingPackages;
using FennoRen.Sizing.Engines;
using FennoRen.Sizing.Loads;
using FennoRen.User;

namespace PsspecReports.Tests
{
    /// <summary>
    /// A small project with two steps, sized with RunGensetAssessments over two candidate gensets
    /// handed in through RequestGenApps, as the program's product-data provider does.
    /// </summary>
    internal sealed class SizedProject
    {
        public SizedProject()
        {
            // The same Voltage object goes to the project, every load and each generator, so all
            // of them agree on 480 V, three phases and 60 Hz.
            Voltage = new Voltage { Name = "480V", RangeDescription = "277/480 V", Phase = 3, PowerFactor = 0.8, Frequency = 60, Value = 480, VoltageCode = VoltageCode.G };
            Project = new Project
            {
                Name = "Plant Room",
                Country = new Country { Name = "Canada", RegionCode = "NA" },
                Customer = new Customer { Name = "Acme Water", City = "Toronto", StateRegion = "ON", PostalCode = "M5V" },
                FuelType = new FuelType { FuelTypeCode = FuelTypeCode.D, FuelTypeDescription = "Diesel", Name = "Diesel" },
                GensetRoleType = new GensetRoleType { GensetRoleTypeCode = GensetRoleTypeCode.S, Description = "Standby" },
                GensetType = new GensetType { GensetTypeCode = GensetTypeCode.Standard, Name = "Generator Set" },
                Voltage = Voltage,
                Frequency = 60,
                Altitude = 1000,
                AmbientTemperature = 77,
            };
            Step first = new Step();
            // Step one totals 40 + 10 = 50 kW and step two 30 kW, making 80 kW across both steps.
            first.Loads.Add(new ResistiveLoad(Voltage) { Name = "Heaters", KW = 40 });
            first.Loads.Add(new LightingLoad(Voltage) { Name = "Lights", KW = 10 });
            Step second = new Step();
            second.Loads.Add(new ResistiveLoad(Voltage) { Name = "Ovens", KW = 30 });
            Project.Steps.Add(first);
            Project.Steps.Add(second);
            // Only the first note has ShowOnReports set, which the notes test relies on.
            Project.Notes.Add(new ProjectNote { Subject = "Site", Content = "Genset room on the roof.", ShowOnReports = true });
            Project.Notes.Add(new ProjectNote { Subject = "Internal", Content = "Not for the customer." });

            Profile = new UserProfile
            {
                CompanyInfo = new CompanyInfo { Name = "Power Sizing Ltd" },
                UserInfo = new UserInfo { FirstName = "Ann", LastName = "Lee", City = "Ottawa", StateRegion = "ON", PostalCode = "K1A" },
            };

            // Each time the project asks, the handler hands back a new list of two freshly made
            // gensets.
            Project.RequestGenApps += (sender, args) => args.GenApps = new List<GenApp> { MakeGenset("G150", 180, 150), MakeGenset("G20", 25, 20) };
            // The assessment runs during construction, so every view the tests build reads a
            // finished result.
            Project.RunGensetAssessments(1, null, null, null, true);
        }

        public Project Project { get; private set; }

        public UserProfile Profile { get; private set; }

        public Voltage Voltage { get; private set; }

        public GenApp Genset(string name)
        {
            // Single throws if the name is absent or repeated, so asking for a genset missing from
            // BestFitGensets fails here.
            return Project.BestFitGensets.Single(g => g.GenAppName == name);
        }

        private GenApp MakeGenset(string name, double engineKWm, double generatorKW)
        {
            TempRise tempRise = new TempRise { TempRiseCode = TempRiseCode.B, Value = 105, Description = "105 C" };
            MarathonGenerator generator = new MarathonGenerator
            {
                GeneratorNumber = name + "-ALT",
                GeneratorKW = generatorKW,
                Voltage = Voltage,
                MaxTempLimit = 150,
                EffCo1 = 0.9,
                Reg1DipCo1 = 0.01,
                Reg1DipCo2 = 100 / generatorKW / 1000,
                LadCo1 = 1,
                LadCo2 = 10 / generatorKW,
            };
            // The rating at 105 is the full generator kW, matching the 105 TempRise given to the
            // genset below.
            generator.TempRiseRatings.Add(new TempRiseRating { Value = 105, Rating = generatorKW });
            DoosanEngine engine = new DoosanEngine { Name = name + "-ENG", Model = name + "-MDL", KWmNominal = engineKWm, IntakePressureMax = 100, ExhaustPressureMax = 100, HeatRejectionToCoolant = "80", HeatRejectionToCac = "N/A" };
            // The altitude rule spans 3000 to 15000 in steps of 1000 at rate 3, and the
            // temperature rule spans 104 to 140 in steps of 10 at rate 2. The project's 1000 ft
            // and 77 °F sit below both lower bounds.
            engine.AltitudeDerateCollection.Add(new DerateRule { LowerBound = 3000, UpperBound = 15000, Interval = 1000, Rate = 3 });
            engine.TempDerateCollection.Add(new DerateRule { LowerBound = 104, UpperBound = 140, Interval = 10, Rate = 2 });
            // GensetGeneratorRatedKW repeats the generator kW, and fuel type and role are the
            // project's own objects, so both gensets match the project on them.
            return new GenApp
            {
                GenAppName = name,
                Quantity = 1,
                GensetGeneratorRatedKW = generatorKW,
                Engine = engine,
                Generator = generator,
                CoolingPackage = new VirtualCoolingPackage(),
                FuelType = Project.FuelType,
                GensetRoleType = Project.GensetRoleType,
                TempRise = tempRise,
                VDipCo1 = 1, VDipCo2 = 0.1,
                FreqCo1 = 1, FreqCo2 = 0.05,
            };
        }
    }
}
