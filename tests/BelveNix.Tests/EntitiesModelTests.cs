/*
 * These tests open the product database that sits beside the test binaries and check that its rows
 * come back with their related rows reachable and in the expected order. Each fact opens its own
 * model through OpenModel and disposes it in a using block, so the two facts share no context. The
 * first fact checks lookup tables and their links, and the second follows one genset through its
 * generator, engine, derates and codes. Every expected value is a value from the data file, so
 * changing that file means changing these assertions.
 */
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
            // The path comes from the AppDomain base directory rather than the working directory,
            // so the file is found wherever the test runner puts the build output.
            return new EntitiesModel(string.Format("data source={0}", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.sdf")));
        }

        [Fact]
        public void TablesAreReadWithTheirLinksAndOrder()
        {
            using (var model = OpenModel()) {
                // ToDictionary throws on a repeated name, so two countries with the same name
                // would fail here. Every country also needs a Region, or reading RegionCode
                // throws.
                var countries = model.Countries.ToList().ToDictionary(c => c.Name, c => c.Region.RegionCode);
                Assert.Equal("NA", countries["United States"]);
                // First() has no ordering, so it checks whichever row the query returns first.
                Assert.Equal("5", model.ExtendedProperties.First().Value);
                // Single throws unless exactly one fuel type is marked Default, so this also
                // checks that the data has one default.
                var diesel = model.FuelTypes.Single(t => t.Default);
                // Assert.Equal compares the sequences in order, so the fuels must come back in
                // this order and not just as this set.
                Assert.Equal(new[] { "Diesel No. 2", "Biodiesel B20" }, diesel.Fuels.Select(f => f.Name));
                var standBy = model.GensetRoleTypes.Single(r => r.GensetRoleTypeCode == "S");
                Assert.Equal("F", standBy.GensetRoleTypeTempRises.Single(l => l.Default).TempRise.TempRiseCode);
                var voltages = model.Voltages.OrderBy(item => item.DisplayOrder).ToList();
                // The expected codes are not alphabetical, so this checks DisplayOrder itself.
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
                // The rating is formatted with the invariant culture so the decimal separator is
                // "." on any machine.
                Assert.Equal(new[] { "C:145.2", "E:158.4", "F:165" }, genset.Generator.GeneratorTempRiseRatings.Select(r => r.TempRise.TempRiseCode + ":" + r.Rating.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                Assert.Equal("D", genset.Engine.MfgCode);
                Assert.Equal(185m, genset.Engine.KWmNominal);
                // The derates are sorted before comparing, so the order in which the link returns
                // them doesn't matter.
                Assert.Equal(new[] { 1000m, 5000m }, genset.Engine.EngineAltitudeDerates.OrderBy(d => d.RangeLowerBound).Select(d => d.RangeLowerBound));
                Assert.Contains(genset.Engine.EngineTemperatureDerates, d => d.RangeUpperBound >= 77);
                // The engine's reverse link must reach both gensets built on it, and in this
                // order.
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
                // CacTubeRows can be null, and this radiator leaves it empty.
                Assert.Null(radiator.CacTubeRows);
            }
        }
    }
}
