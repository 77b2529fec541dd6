using System;
using System.IO;
using System.Linq;
using Xunit;

namespace BelveNix.Tests {
    /// <summary>
    /// Reads the product database that the build makes (Data.sdf next to the tests) the way the
    /// program's Provider does: a new EntitiesModel on "data source=path" for each read.
    /// </summary>
    public class EntitiesModelTests {
        private static EntitiesModel OpenModel()
        {
            return new EntitiesModel(string.Format("data source={0}", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.sdf")));
        }

        [Fact]
        public void CountriesGroupsTypesAndSchemaVersionAreRead()
        {
            using (var model = OpenModel()) {
                var countries = model.Countries.ToList().ToDictionary(c => c.Name, c => c.Region.RegionCode);
                Assert.Equal("NA", countries["United States"]);
                Assert.Equal("EU", countries["Germany"]);
                Assert.Equal(new[] { "EPA Emergency Stationary", "EU Stage II" }, model.EngineExhaustCertificationGroups.Select(g => g.Description));
                Assert.Equal(new[] { "Standard", "PowerStation", "RentalUnit" }, model.GensetTypes.Select(t => t.GensetTypeCode));
                Assert.Equal("5", model.ExtendedProperties.First().Value);
            }
        }

        [Fact]
        public void FuelsComeOrderedByTheirTypesDefaultThenName()
        {
            using (var model = OpenModel()) {
                var fuels = model.Fuels.OrderBy(item => item.FuelType.Default).ThenBy(item => item.Name).Select(f => f.Name + "/" + f.FuelType.FuelTypeCode);
                Assert.Equal(new[] { "Pipeline Natural Gas/NG", "Propane Vapor/LP", "Biodiesel B20/D", "Diesel No. 2/D" }, fuels);
                var diesel = model.FuelTypes.Single(t => t.Default);
                Assert.Equal(new[] { "Diesel No. 2", "Biodiesel B20" }, diesel.Fuels.Select(f => f.Name));
            }
        }

        [Fact]
        public void RolesTempRisesAndVoltagesComeWithTheirLinksAndOrder()
        {
            using (var model = OpenModel()) {
                var standBy = model.GensetRoleTypes.Single(r => r.GensetRoleTypeCode == "S");
                Assert.Equal(new[] { "C", "E", "F" }, standBy.GensetRoleTypeTempRises.Select(l => l.TempRise.TempRiseCode));
                Assert.Equal("F", standBy.GensetRoleTypeTempRises.Single(l => l.Default).TempRise.TempRiseCode);
                Assert.Equal(new[] { 80, 105, 120, 125, 130 }, model.TempRises.OrderBy(item => item.ValueOrder).Select(t => t.TemperatureRise));
                var voltages = model.Voltages.OrderBy(item => item.DisplayOrder).ToList();
                Assert.Equal(new[] { "G", "J", "P", "D", "L13800", "V50", "A" }, voltages.Select(v => v.VoltageCode));
                Assert.Null(voltages.Single(v => v.VoltageCode == "L13800").V3Value);
                Assert.Equal(0.8m, voltages[0].PowerFactor);
            }
        }

        [Fact]
        public void GensetIsReadWithItsWholeGraph()
        {
            using (var model = OpenModel()) {
                var genset = model.GenApps.Single(g => g.Name == "SD150");

                Assert.Equal("K", genset.Generator.MfgCode);
                Assert.Equal("J", genset.Generator.Voltage.VoltageCode);
                Assert.Equal(new[] { "C:145.2", "E:158.4", "F:165" }, genset.Generator.GeneratorTempRiseRatings.Select(r => r.TempRise.TempRiseCode + ":" + r.Rating.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                Assert.Equal("D", genset.Engine.MfgCode);
                Assert.Equal(185m, genset.Engine.KWmNominal);
                Assert.Equal(new[] { 1000m, 5000m }, genset.Engine.EngineAltitudeDerates.OrderBy(d => d.RangeLowerBound).Select(d => d.RangeLowerBound));
                Assert.Contains(genset.Engine.EngineTemperatureDerates, d => d.RangeUpperBound >= 77);
                Assert.Equal(new[] { "SD150", "SD150P" }, genset.Engine.GenApps.Select(g => g.Name));
                Assert.Equal("V", genset.CoolingPackage.CoolingPackageTypeCode);
                Assert.Equal("D", genset.FuelType.FuelTypeCode);
                Assert.Equal("S", genset.GensetRoleType.GensetRoleTypeCode);
                Assert.Equal("F", genset.TempRise.TempRiseCode);
                Assert.Equal("Standard", genset.GensetType.GensetTypeCode);
                Assert.Equal(150L, genset.GensetGeneratorRatedKW);

                var radiator = model.GenApps.Single(g => g.Name == "SG100").CoolingPackage;
                Assert.Equal("SI", radiator.CoolingPackageTypeCode);
                Assert.Equal(0.55m, radiator.Jwp1Coeff1);
                Assert.Null(radiator.CacTubeRows);
            }
        }

        [Fact]
        public void CombosAndGensetsFilterAsBestFitFilters()
        {
            using (var model = OpenModel()) {
                var combos = model.Combos.Where(c => c.Voltage.VoltageCode == "J" && c.Voltage.Frequency == 60 && c.TempRise.TempRiseCode == "F"
                    && c.Region.RegionCode == "NA" && c.FuelType.FuelTypeCode == "D" && c.EntityStatus == "Active").ToList();
                var combo = Assert.Single(combos);
                Assert.Equal("S", combo.GensetRoleType.GensetRoleTypeCode);
                Assert.Equal("Standard", combo.GensetType.GensetTypeCode);
                Assert.Equal(new[] { 60 }, model.Combos.Where(c => c.Region.RegionCode == "NA").Select(c => c.Voltage.Frequency).Distinct());
                Assert.Equal(new[] { 50 }, model.Combos.Where(c => c.Region.RegionCode == "EU").Select(c => c.Voltage.Frequency).Distinct());

                var gensets = model.GenApps.Where(g => g.Generator.Voltage.VoltageCode == "J" && g.TempRise.TempRiseCode == "F" && g.FuelType.FuelTypeCode == "D"
                    && g.GenAppRegions.Any(r => r.Region.RegionCode == "NA") && g.EntityStatus == "Active").Select(g => g.Name);
                Assert.Equal(new[] { "SD050", "SD150", "SD300", "SD400" }, gensets);
            }
        }

        [Fact]
        public void DataSourceNamingNoDatabaseFailsAndCreatesNone()
        {
            var missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "Data.sdf");
            using (var model = new EntitiesModel(string.Format("data source={0}", missing))) {
                Assert.Throws<FileNotFoundException>(() => model.Countries.ToList());
            }
            Assert.False(File.Exists(missing));
        }
    }
}
