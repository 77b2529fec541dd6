/*
 * Reads genset reference data from a BelveNix entity model and converts it into FennoRen sizing
 * objects. Each query opens a fresh model through GetModel, runs inside a using block and converts
 * its rows before the model is disposed, so no model outlives a call. The filtered overloads pass
 * the user's choices to GetCombos, which narrows the Combos table. GetAllowed then keeps only the
 * types, voltages, temp rises or exhaust groups that some remaining combination names, so a caller
 * can offer only values that still fit the other choices. Conversion helpers pick engine,
 * generator and cooling package subclasses from stored codes. The cooling package copy runs from
 * the most specific Transfer method down to TransferCoolingPackage, which calls Initialize last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FennoRen.Sizing.CoolingPackages;
using FennoRen;
using FennoRen.Extensions;
using FennoRen.Sizing;
using FennoRen.Sizing.Engines;
using GenApp = FennoRen.GenApp;
using GenAppData = BelveNix.GenApp;

namespace Psspec.Data
{
    /// <summary>
    /// Static, so the query methods share no cached data; what links calls is the DataConnection
    /// read on each GetModel call and the DataConnectionRefreshed flag.
    /// </summary>
    static class Provider
    {
        #region Constants

        /// <summary>
        /// Id the windows give their "Any" exhaust certification group; it filters nothing.
        /// </summary>
        const int ANY_EXHAUST_CERTIFICATION_GROUP_ID = 99;

        #endregion

        #region Static Properties

        public static bool DataConnectionRefreshed { get; set; }

        #endregion

        #region Static Methods

        /// <summary>
        /// Copies each country with the code of its Region row; countries come in the model's own
        /// order, unsorted.
        /// </summary>
        internal static List<Country> GetCountries()
        {
            var countries = new List<Country>();
            using (var model = GetModel())
            {
                foreach (var item in model.Countries)
                {
                    var country = new Country();
                    country.Id = item.CountryId;
                    country.Name = item.Name;
                    country.RegionCode = item.Region.RegionCode;
                    countries.Add(country);
                }
            }
            return countries;
        }

        internal static List<EngineExhaustCertificationGroup> GetExhaustCertificationGroups()
        {
            var groups = new List<EngineExhaustCertificationGroup>();
            using (var model = GetModel())
            {
                foreach (var item in model.EngineExhaustCertificationGroups)
                {
                    groups.Add(GetExhaustCertificationGroup(item));
                }
            }
            return groups;
        }

        /// <summary>
        /// Returns the Value of the first ExtendedProperties row. First throws when the table has
        /// no rows, so the string.Empty start value never reaches the caller.
        /// </summary>
        internal static string GetExtendedPropertySchema()
        {
            string schema = string.Empty;
            using (var model = GetModel())
            {
                schema = model.ExtendedProperties.First().Value;
            }
            return schema;
        }

        internal static List<Fuel> GetFuels()
        {
            var fuels = new List<Fuel>();
            using (var model = GetModel())
            {
                // OrderBy on a bool sorts false before true, so fuels whose fuel type is not the
                // default come first and the default type's fuels come last; within each group
                // they sort by name. Example: diesel (default type) and propane (not default) give
                // propane, then diesel.
                foreach (var item in model.Fuels.OrderBy(item => item.FuelType.Default).ThenBy(item => item.Name))
                {
                    fuels.Add(GetFuel(item));
                }
            }
            return fuels;
        }

        /// <summary>
        /// Each fuel type is returned with its own fuels, converted through GetFuel.
        /// </summary>
        internal static List<FuelType> GetFuelTypes()
        {
            var fuels = new List<FuelType>();
            using (var model = GetModel())
            {
                foreach (var item in model.FuelTypes)
                {
                    fuels.Add(GetFuelType(item));
                }
            }
            return fuels;
        }

        static GenApp GetGenApp(object dataGenApp)
        {
            return new GenApp();
        }

        /// <summary>
        /// The parameterless lists are unfiltered; the overloads taking the user's choices return
        /// only the types that some matching combination names.
        /// </summary>
        internal static List<GensetType> GetGensetTypes()
        {
            var types = new List<GensetType>();
            using (var model = GetModel())
            {
                foreach (var item in model.GensetTypes)
                {
                    types.Add(GetGensetType(item));
                }
            }
            return types;
        }
        internal static List<GensetRoleType> GetGensetRoleTypes()
        {
            var types = new List<GensetRoleType>();
            using (var model = GetModel())
            {
                foreach (var item in model.GensetRoleTypes)
                {
                    types.Add(GetGensetRoleType(item));
                }
            }
            return types;
        }

        /// <summary>
        /// Sorted by ValueOrder, the same order the filtered GetTempRises overload keeps, so both
        /// lists line up.
        /// </summary>
        internal static List<TempRise> GetTempRises()
        {
            var rises = new List<TempRise>();
            using (var model = GetModel())
            {
                foreach (var item in model.TempRises.OrderBy(item => item.ValueOrder))
                {
                    rises.Add(GetTempRise(item));
                }
            }
            return rises;
        }

        /// <summary>
        /// Sorted by DisplayOrder, the same order the filtered GetVoltages overload keeps.
        /// </summary>
        internal static List<Voltage> GetVoltages()
        {
            var voltage = new List<Voltage>();
            using (var model = GetModel())
            {
                foreach (var item in model.Voltages.OrderBy(item => item.DisplayOrder))
                {
                    voltage.Add(GetVoltage(item));
                }
            }
            return voltage;
        }

        /// <summary>
        /// Handler of <see cref="Project.RequestGenApps"/>: fills the request with every genset
        /// application that matches the project's choices. A choice left empty does not filter;
        /// temp rise X and the "Any" exhaust group mean any; UL2200 keeps only UL2200 listed
        /// voltages. The entity status is left to the caller's read filter.
        /// </summary>
        internal static void GetGenApps(object sender, GenAppsRequestEventArgs args)
        {
            var genApps = new List<GenApp>();
            using (var model = GetModel())
            {
                // Each choice becomes the string code stored in the entity rows, or null when
                // nothing is chosen; a null code switches its clause of the query off.
                var gensetTypeCode = args.GensetType != null ? args.GensetType.GensetTypeCode.ToString() : null;
                var fuelTypeCode = args.FuelType != null ? args.FuelType.FuelTypeCode.ToString() : null;
                var gensetRoleTypeCode = args.GensetRoleType != null ? args.GensetRoleType.GensetRoleTypeCode.ToString() : null;
                var voltageCode = args.Voltage != null ? args.Voltage.VoltageCode.ToString() : null;
                // A temp rise with no code is treated like a missing one, so tempRiseCode stays
                // null and does not filter.
                var tempRiseCode = args.TempRise != null && args.TempRise.TempRiseCode.HasValue && args.TempRise.TempRiseCode != TempRiseCode.X
                    ? args.TempRise.TempRiseCode.ToString()
                    : null;
                // 0 stands for no exhaust filter, and both a missing group and the "Any" group map
                // to it. Example: group 99 gives 0 and every engine passes; group 3 keeps only
                // applications whose engine has group id 3.
                var exhaustGroupId = args.ExhaustCertificationGroup != null
                    && args.ExhaustCertificationGroup.EngineExhaustCertificationGroupId != ANY_EXHAUST_CERTIFICATION_GROUP_ID
                    ? args.ExhaustCertificationGroup.EngineExhaustCertificationGroupId
                    : 0;

                // Each clause reads "not chosen, or equal", so only choices actually made narrow
                // the query; with nothing chosen and UL2200 false every GenApps row passes. Region
                // matches when any of the application's GenAppRegions rows has that code, so an
                // application listed for several regions matches each of them.
                var query = model.GenApps.Where(item =>
                    (gensetTypeCode == null || item.GensetType.GensetTypeCode == gensetTypeCode)
                    && (fuelTypeCode == null || item.FuelType.FuelTypeCode == fuelTypeCode)
                    && (gensetRoleTypeCode == null || item.GensetRoleType.GensetRoleTypeCode == gensetRoleTypeCode)
                    && (voltageCode == null || item.Generator.Voltage.VoltageCode == voltageCode)
                    && (tempRiseCode == null || item.TempRise.TempRiseCode == tempRiseCode)
                    && (args.RegionCode == null || item.GenAppRegions.Any(region => region.Region.RegionCode == args.RegionCode))
                    && (exhaustGroupId == 0 || item.Engine.EngineExhaustCertificationGroupId == exhaustGroupId)
                    && (!args.UL2200 || item.Generator.Voltage.Ul2200));

                // ToList runs the query once. The conversion stays inside the using block so that
                // GetGenApp, which walks related rows such as Generator, Engine and
                // CoolingPackage, reads them from a model that is still open.
                foreach (var item in query.ToList())
                {
                    genApps.Add(GetGenApp(item));
                }
            }
            // The result goes back through the event arguments; when nothing matches, GenApps is
            // an empty list, not null.
            args.GenApps = genApps;
        }

        /// <summary>
        /// Handler of <see cref="Project.RequestFreqValidity"/>: a frequency is valid when a
        /// combination of the region offers it, among the entity statuses the user chose to see.
        /// </summary>
        internal static void IsValidFrequency(object sender, FreqValidRequestEventArgs args)
        {
            // The four Show flags of the user's preferences become the active, custom, future and
            // deactivated status choices, in the parameter order GetFrequncies expects.
            var preferences = GlobalApp.AppManager.Instance.UserPreferences;
            // Example: if the region's combinations offer 50 and 60, a request for 60 is valid and
            // one for 55 is not. With all four preferences off no status passes, so no frequency
            // is valid.
            args.IsFreqValid = GetFrequncies(args.RegionCode, args.UL2200, preferences.ShowActiveGenApps, preferences.ShowCustomGenApps,
                preferences.ShowFutureGenApps, preferences.ShowDeactivatedGenApps).Contains(args.Frequency);
        }

        /// <summary>
        /// True when at least one combination matches every choice made.
        /// </summary>
        internal static bool IsValidModel(int frequency, string regionCode, string gensetTypeCode, string voltageCode, string fuelTypeCode,
            string tempRiseCode, string gensetRoleTypeCode, int exhaustGroupId, bool? ul2200, bool active, bool custom, bool future, bool obsolete)
        {
            // GetCombos has already loaded the matching rows into a list, so Any only checks
            // whether that list is empty.
            using (var model = GetModel())
            {
                return GetCombos(model, frequency, regionCode, gensetTypeCode, voltageCode, fuelTypeCode, tempRiseCode, gensetRoleTypeCode,
                    exhaustGroupId, ul2200, active, custom, future, obsolete).Any();
            }
        }

        /// <summary>
        /// The frequencies of the region's combinations, ascending.
        /// </summary>
        internal static List<int> GetFrequncies(string regionCode, bool? ul2200, bool active, bool custom, bool future, bool obsolete)
        {
            using (var model = GetModel())
            {
                // Only the region, UL2200 and the statuses filter here, since frequency 0, null
                // codes and exhaust group 0 switch the other clauses off. Example: combinations at
                // 60, 50 and 60 give [50, 60].
                return GetCombos(model, 0, regionCode, null, null, null, null, null, 0, ul2200, active, custom, future, obsolete)
                    .Select(item => item.Voltage.Frequency).Distinct().OrderBy(item => item).ToList();
            }
        }

        /// <summary>
        /// The exhaust group itself is one of the filters, so passing a chosen group returns at
        /// most that group; passing 0 lists every group still compatible with the other choices.
        /// </summary>
        internal static List<EngineExhaustCertificationGroup> GetExhaustCertificationGroups(int frequency, string regionCode, string gensetTypeCode,
            string voltageCode, string fuelTypeCode, string tempRiseCode, string gensetRoleTypeCode, int exhaustGroupId, bool? ul2200,
            bool active, bool custom, bool future, bool obsolete)
        {
            using (var model = GetModel())
            {
                return GetAllowed(GetCombos(model, frequency, regionCode, gensetTypeCode, voltageCode, fuelTypeCode, tempRiseCode,
                    gensetRoleTypeCode, exhaustGroupId, ul2200, active, custom, future, obsolete), item => item.EngineExhaustCertificationGroupId,
                    model.EngineExhaustCertificationGroups, item => item.EngineExhaustCertificationGroupId, GetExhaustCertificationGroup);
            }
        }

        /// <summary>
        /// As with the other filtered lists, a fuelTypeCode that is passed limits the result to
        /// that one type; null lists every fuel type the other choices allow.
        /// </summary>
        internal static List<FuelType> GetFuelTypes(int frequency, string regionCode, string gensetTypeCode, string voltageCode,
            string fuelTypeCode, string tempRiseCode, string gensetRoleTypeCode, int exhaustGroupId, bool? ul2200,
            bool active, bool custom, bool future, bool obsolete)
        {
            using (var model = GetModel())
            {
                return GetAllowed(GetCombos(model, frequency, regionCode, gensetTypeCode, voltageCode, fuelTypeCode, tempRiseCode,
                    gensetRoleTypeCode, exhaustGroupId, ul2200, active, custom, future, obsolete), item => item.FuelTypeId,
                    model.FuelTypes, item => item.FuelTypeId, GetFuelType);
            }
        }

        /// <summary>
        /// Returns the role types named by matching combinations, in the order of the
        /// GensetRoleTypes table.
        /// </summary>
        internal static List<GensetRoleType> GetGensetRoleTypes(int frequency, string regionCode, string gensetTypeCode, string voltageCode,
            string fuelTypeCode, string tempRiseCode, string gensetRoleTypeCode, int exhaustGroupId, bool? ul2200,
            bool active, bool custom, bool future, bool obsolete)
        {
            using (var model = GetModel())
            {
                return GetAllowed(GetCombos(model, frequency, regionCode, gensetTypeCode, voltageCode, fuelTypeCode, tempRiseCode,
                    gensetRoleTypeCode, exhaustGroupId, ul2200, active, custom, future, obsolete), item => item.GensetRoleTypeId,
                    model.GensetRoleTypes, item => item.GensetRoleTypeId, GetGensetRoleType);
            }
        }

        /// <summary>
        /// Returns the genset types named by matching combinations, in the order of the GensetTypes
        /// table.
        /// </summary>
        internal static List<GensetType> GetGensetTypes(int frequency, string regionCode, string gensetTypeCode, string voltageCode,
            string fuelTypeCode, string tempRiseCode, string gensetRoleTypeCode, int exhaustGroupId, bool? ul2200,
            bool active, bool custom, bool future, bool obsolete)
        {
            using (var model = GetModel())
            {
                return GetAllowed(GetCombos(model, frequency, regionCode, gensetTypeCode, voltageCode, fuelTypeCode, tempRiseCode,
                    gensetRoleTypeCode, exhaustGroupId, ul2200, active, custom, future, obsolete), item => item.GensetTypeId,
                    model.GensetTypes, item => item.GensetTypeId, GetGensetType);
            }
        }

        /// <summary>
        /// The temp rises are sorted by ValueOrder before GetAllowed, because GetAllowed keeps the
        /// order of the entity list it is given.
        /// </summary>
        internal static List<TempRise> GetTempRises(int frequency, string regionCode, string gensetTypeCode, string voltageCode,
            string fuelTypeCode, string tempRiseCode, string gensetRoleTypeCode, int exhaustGroupId, bool? ul2200,
            bool active, bool custom, bool future, bool obsolete)
        {
            using (var model = GetModel())
            {
                return GetAllowed(GetCombos(model, frequency, regionCode, gensetTypeCode, voltageCode, fuelTypeCode, tempRiseCode,
                    gensetRoleTypeCode, exhaustGroupId, ul2200, active, custom, future, obsolete), item => item.TempRiseId,
                    model.TempRises.OrderBy(item => item.ValueOrder), item => item.TempRiseId, GetTempRise);
            }
        }

        /// <summary>
        /// The voltages are sorted by DisplayOrder before GetAllowed for the same reason.
        /// </summary>
        internal static List<Voltage> GetVoltages(int frequency, string regionCode, string gensetTypeCode, string voltageCode,
            string fuelTypeCode, string tempRiseCode, string gensetRoleTypeCode, int exhaustGroupId, bool? ul2200,
            bool active, bool custom, bool future, bool obsolete)
        {
            using (var model = GetModel())
            {
                return GetAllowed(GetCombos(model, frequency, regionCode, gensetTypeCode, voltageCode, fuelTypeCode, tempRiseCode,
                    gensetRoleTypeCode, exhaustGroupId, ul2200, active, custom, future, obsolete), item => item.VoltageId,
                    model.Voltages.OrderBy(item => item.DisplayOrder), item => item.VoltageId, GetVoltage);
            }
        }

        /// <summary>
        /// The rows of a list that at least one of the combinations names, in the list's order,
        /// converted to their FennoRen form.
        /// </summary>
        static List<TResult> GetAllowed<TEntity, TResult>(IEnumerable<BelveNix.Combo> combos, Func<BelveNix.Combo, int> comboKey,
            IEnumerable<TEntity> entities, Func<TEntity, int> key, Func<TEntity, TResult> convert)
        {
            // The combination keys go into a set, so duplicates collapse and each lookup below is
            // a hash lookup rather than a scan of the combinations. Example: keys 2, 2, 5 give {2,
            // 5}; rows with ids 1, 2 and 5 yield rows 2 and 5.
            var ids = new HashSet<int>(combos.Select(comboKey));
            // The filter walks the entity list rather than the set, which is why the list's order
            // survives; with no combinations the set is empty and so is the result.
            return entities.Where(item => ids.Contains(key(item))).Select(convert).ToList();
        }

        /// <summary>
        /// The combinations that match every choice made. A null code, frequency 0 and exhaust
        /// group 0 do not filter; UL2200 keeps only UL2200 listed voltages; the four
        /// flags choose the entity statuses shown.
        /// </summary>
        static IEnumerable<BelveNix.Combo> GetCombos(BelveNix.EntitiesModel model, int frequency, string regionCode, string gensetTypeCode,
            string voltageCode, string fuelTypeCode, string tempRiseCode, string gensetRoleTypeCode, int exhaustGroupId, bool? ul2200,
            bool active, bool custom, bool future, bool obsolete)
        {
            // Status names come from EntityStatus through ToString, so they have to match the text
            // stored in Combo.EntityStatus. With all four flags false the list stays empty and no
            // combination passes.
            var statuses = new List<string>();
            if (active) { statuses.Add(EntityStatus.Active.ToString()); }
            if (custom) { statuses.Add(EntityStatus.Custom.ToString()); }
            if (future) { statuses.Add(EntityStatus.Future.ToString()); }
            if (obsolete) { statuses.Add(EntityStatus.Deactivated.ToString()); }

            // frequency <= 0 switches the frequency clause off, so a negative value acts like 0,
            // and ul2200 null and false both leave voltages unfiltered. ToList runs the query
            // here, once, and callers read the rows inside their own using block.
            return model.Combos.Where(item =>
                statuses.Contains(item.EntityStatus)
                && (frequency <= 0 || item.Voltage.Frequency == frequency)
                && (regionCode == null || item.Region.RegionCode == regionCode)
                && (gensetTypeCode == null || item.GensetType.GensetTypeCode == gensetTypeCode)
                && (voltageCode == null || item.Voltage.VoltageCode == voltageCode)
                && (fuelTypeCode == null || item.FuelType.FuelTypeCode == fuelTypeCode)
                && (tempRiseCode == null || item.TempRise.TempRiseCode == tempRiseCode)
                && (gensetRoleTypeCode == null || item.GensetRoleType.GensetRoleTypeCode == gensetRoleTypeCode)
                && (exhaustGroupId == 0 || item.EngineExhaustCertificationGroupId == exhaustGroupId)
                && (ul2200 != true || item.Voltage.Ul2200)).ToList();
        }

        static CoolingPackage GetCoolingPackage(BelveNix.CoolingPackage data)
        {
            CoolingPackage coolingPackage = null;
            // The type code picks both the subclass and how much of the row is copied: P, S and SM
            // take the Cac, JW and base fields, SI the JW and base fields, V only the base fields.
            // A code matching no case returns null.
            switch (data.CoolingPackageTypeCode.Parse<CoolingPackageTypeCode>(false))
            {
                case CoolingPackageTypeCode.P:
                {
                    var item = new ParallelCoolingPackage();
                    TransferComplexCoolingPackage(item, data);
                    coolingPackage = item;
                    break;
                }
                case CoolingPackageTypeCode.S:
                {
                    var item = new SeriesCoolingPackage();
                    TransferComplexCoolingPackage(item, data);
                    coolingPackage = item;
                    break;
                }
                case CoolingPackageTypeCode.SM:
                {
                    var item = new SeriesModifiedCoolingPackage();
                    TransferComplexCoolingPackage(item, data);
                    coolingPackage = item;
                    break;
                }
                case CoolingPackageTypeCode.SI:
                {
                    var item = new SingleCoolingPackage();
                    TransferSimpleCoolingPackage(item, data);
                    coolingPackage = item;
                    break;
                }
                case CoolingPackageTypeCode.V:
                {
                    var item = new VirtualCoolingPackage();
                    TransferCoolingPackage(item, data);
                    coolingPackage = item;
                    break;
                }
            }
            return coolingPackage;
        }

        static Engine GetEngine(BelveNix.Engine data)
        {
            Engine engine = null;
            // The manufacturer code picks the engine subclass, which is built and named in its
            // branch.
            switch (data.MfgCode.Parse<EngineManufacturersCode>(false))
            {
                // The DRALERIA branch differs from the others. It does not call TransferEngine, so it
                // gets no KWmNominal and no altitude or temperature derate rules. It carries a
                // derate id and an approach temperature instead.
                case EngineManufacturersCode.X:
                {
                    var item = new DraleriaEngine();
                    item.Name = data.Name;
                    item.EngineDerateId = data.DerateId;
                    item.ApproachTemp = decimal.ToDouble(data.ApproachTemp);
                    engine = item;
                    break;
                }
                case EngineManufacturersCode.J:
                {
                    var item = new JDEngine();
                    item.Name = data.Name;
                    TransferEngine(item, data);
                    engine = item; 
                    break;
                }
                case EngineManufacturersCode.D:
                {
                    var item = new DoosanEngine();
                    item.Name = data.Name;
                    TransferEngine(item, data);
                    engine = item; 
                    break;
                }
                case EngineManufacturersCode.G:
                {
                    var item = new GMEngine();
                    item.Name = data.Name;
                    TransferEngine(item, data);
                    engine = item; 
                    break;
                }
                case EngineManufacturersCode.F:
                {
                    var item = new FordEngine();
                    item.Name = data.Name;
                    TransferEngine(item, data);
                    engine = item; 
                    break;
                }
                case EngineManufacturersCode.M:
                {
                    var item = new MercedesEngine();
                    item.Name = data.Name;
                    TransferEngine(item, data);
                    engine = item; 
                    break;
                }
                case EngineManufacturersCode.W:
                {
                    var item = new WeichaiEngine();
                    item.Name = data.Name;
                    TransferEngine(item, data);
                    engine = item; 
                    break;
                }
                case EngineManufacturersCode.O:
                {
                    var item = new OriginEngine();
                    item.Name = data.Name;
                    TransferEngine(item, data);
                    engine = item; 
                    break;
                }
                case EngineManufacturersCode.V:
                {
                    var item = new VolvoEngine();
                    item.Name = data.Name;
                    TransferEngine(item, data);
                    engine = item; 
                    break;
                }
            }
            engine.Model = data.Model;
            engine.Aspiration = data.Aspiration;
            engine.CylinderConfiguration = data.CylinderConfig;
            engine.ExhaustCertification = data.ExhaustCertification;
            engine.Governor = data.Governor;
            engine.Displacement = decimal.ToDouble(data.Displacement);
            engine.RatedRpm = (double) data.RatedRpm;
            engine.FuelConsumption = decimal.ToDouble(data.FuelConsumption);
            engine.AspirationAirflow = decimal.ToDouble(data.AspirationAirflow);
            engine.HeatRejectionToCoolant = data.HeatRejectionToCoolant;
            engine.HeatRejectionToCac = data.HeatRejectionToCac;
            engine.HeatRejectionToFuel = data.HeatRejectionToFuel;
            engine.HeatRadiatedToAmbient = data.HeatRadiatedToAmbient;
            engine.ExhaustStackTemp = decimal.ToDouble(data.ExhaustStackTemp);
            engine.ExhaustFlowRate = decimal.ToDouble(data.ExhaustFlowRate);
            engine.DefaultIntakePressure = decimal.ToDouble(data.DefaultIntakePressure);
            engine.IntakePressureMin = decimal.ToDouble(data.IntakePressureMin);
            engine.IntakePressureMax = decimal.ToDouble(data.IntakePressureMax);
            engine.DefaultExhaustPressure = decimal.ToDouble(data.DefaultExhaustPressure);
            engine.ExhaustPressureMin = decimal.ToDouble(data.ExhaustPressureMin);
            engine.ExhaustPressureMax = decimal.ToDouble(data.ExhaustPressureMax);
            engine.Cylinders = data.Cylinders;

            return engine;
        }

        static EngineExhaustCertificationGroup GetExhaustCertificationGroup(BelveNix.EngineExhaustCertificationGroup data)
        {
            return new EngineExhaustCertificationGroup()
            {
                EngineExhaustCertificationGroupId = data.EngineExhaustCertificationGroupId,
                Description = data.Description,
                Default = data.Default
            };
        }

        /// <summary>
        /// FuelTypeCode and Default come from the fuel's parent FuelType row, so all fuels of one
        /// type share them.
        /// </summary>
        static Fuel GetFuel(BelveNix.Fuel data)
        {
            return new Fuel()
            {
                Id = data.FuelId,
                Key = data.Key,
                Name = data.Name,
                FuelTypeCode = data.FuelType.FuelTypeCode.Parse<FuelTypeCode>(false),
                Default = data.FuelType.Default
            };
        }

        static FuelType GetFuelType(BelveNix.FuelType data)
        {
            var fuelType = new FuelType();
            fuelType.FuelTypeCode = data.FuelTypeCode.Parse<FuelTypeCode>(false);
            fuelType.FuelTypeDescription = data.FuelTypeDescription;
            fuelType.Default = data.Default;
            // Fuels keep the order of data.Fuels, and each one is converted with GetFuel, which
            // reads its FuelType back for the code and default.
            foreach (var fuel in data.Fuels)
            {
                fuelType.Fuels.Add(GetFuel(fuel));
            }
            return fuelType;
        }

        /// <summary>
        /// Builds a whole application, converting each related row with its own helper, so one call
        /// reads the generator, engine, cooling package, fuel type, role type and temp rise rows.
        /// The FuelType here carries its full list of fuels.
        /// </summary>
        static GenApp GetGenApp(GenAppData data)
        {
            return new GenApp
            {
                Generator = GetGenerator(data.Generator),
                Engine = GetEngine(data.Engine),
                CoolingPackage = GetCoolingPackage(data.CoolingPackage),
                FuelType = GetFuelType(data.FuelType),
                GensetRoleType = GetGensetRoleType(data.GensetRoleType),
                TempRise = GetTempRise(data.TempRise),
                GenAppName = data.AppName,
                SpecLink = data.SpecLink,
                GensetName =  data.Name,
                GensetMfgCode = data.MfgCode,
                GensetTypeCode =  data.GensetType.GensetTypeCode.Parse<GensetTypeCode>(false),
                GensetKW =  decimal.ToDouble((decimal)data.GensetKW),
                GensetGeneratorRatedKW =  decimal.ToDouble((decimal)data.GensetGeneratorRatedKW),
                SkipVoltageDip = data.SkipVoltageDip,
                ModelKW =  decimal.ToDouble((decimal)data.ModelKW),
                FreqCo1 = decimal.ToDouble(data.FreqCo1),
                FreqCo2 = decimal.ToDouble(data.FreqCo2),
                FreqCo3 = decimal.ToDouble(data.FreqCo3),
                VDipCo1 = decimal.ToDouble(data.VDipCo1),
                VDipCo2 = decimal.ToDouble(data.VDipCo2),
                VDipCo3 = decimal.ToDouble(data.VDipCo3),
                RecoveryTime25 = decimal.ToDouble(data.RecoveryTime25),
                RecoveryTime50 = decimal.ToDouble(data.RecoveryTime50),
                RecoveryTime75 = decimal.ToDouble(data.RecoveryTime75),
                RecoveryTime100 = decimal.ToDouble(data.RecoveryTime100),
                EntityStatus =  data.EntityStatus.Parse<EntityStatus>(false),
                Eccok = decimal.ToDouble(data.Ecco0),
                Ecco1 = decimal.ToDouble(data.Ecco1),
                Ecco2 = decimal.ToDouble(data.Ecco2),
                Ecco3 = decimal.ToDouble(data.Ecco3),
            };
        }

        static FennoRen.Generators.Generator GetGenerator(BelveNix.Generator data)
        {
            FennoRen.Generators.Generator generator = null;
            // The manufacturer code only picks the subclass; everything below is copied the same
            // way for every manufacturer.
            switch (data.MfgCode.Parse<GeneratorMfgCode>(false))
            {
                case GeneratorMfgCode.M:
                    generator = new FennoRen.Generators.MarathonGenerator();
                    break;
                case GeneratorMfgCode.K:
                    generator = new FennoRen.Generators.KatoGenerator();
                    break;
                case GeneratorMfgCode.LS:
                    generator = new FennoRen.Generators.LeroySomerGenerator();
                    break;
                case GeneratorMfgCode.ML:
                    generator = new FennoRen.Generators.MarelliGenerator();
                    break;
                case GeneratorMfgCode.MA:
                    generator = new FennoRen.Generators.MeccAlteGenerator();
                    break;
            }

            // Single-phase generators get their lead count in the number. Example: model "G100"
            // with 4 leads gives "G100 (4w)"; any other phase keeps the model text alone.
            if (data.Voltage.Phase == 1)
            {
                generator.GeneratorNumber = string.Format("{0} ({1}w)", data.Model, data.Voltage.Leads);
            }
            else
            {
                generator.GeneratorNumber = data.Model;
            }
            generator.Description = data.Description;
            // GetVoltage builds a new Voltage here, so each generator holds its own Voltage
            // object.
            generator.Voltage = GetVoltage(data.Voltage);
            generator.Default = data.Default;
            generator.GeneratorKW = decimal.ToDouble(data.GeneratorKW);
            generator.EffCo1 = decimal.ToDouble(data.EffCo1);
            generator.EffCo2 = decimal.ToDouble(data.EffCo2);
            generator.EffCo3 = decimal.ToDouble(data.EffCo3);
            generator.EffCo4 = decimal.ToDouble(data.EffCo4);
            generator.EffCo5 = decimal.ToDouble(data.EffCo5);
            generator.IntakeFilter = data.IntakeFilter;
            generator.Reg1DipCo1 = decimal.ToDouble(data.Reg1DipCo1);
            generator.Reg1DipCo2 = decimal.ToDouble(data.Reg1DipCo2);
            generator.Reg1DipCo3 = decimal.ToDouble(data.Reg1DipCo3);
            generator.Reg2DipCo1 = decimal.ToDouble(data.Reg2DipCo1);
            generator.Reg2DipCo2 = decimal.ToDouble(data.Reg2DipCo2);
            generator.Reg2DipCo3 = decimal.ToDouble(data.Reg2DipCo3);
            generator.Rrb80 = decimal.ToDouble(data.Rrb80);
            generator.LadCo1 = decimal.ToDouble(data.LadCo1);
            generator.LadCo2 = decimal.ToDouble(data.LadCo2);
            generator.LadCo3 = decimal.ToDouble(data.LadCo3);
            generator.LadCo4 = decimal.ToDouble(data.LadCo4);
            generator.MaxTempLimit = data.MaxTempLimit;
            generator.InsulationName = data.InsulationName;
            // GetTempRiseRatings turns a null collection into an empty list, so TempRiseRatings is
            // never null.
            generator.TempRiseRatings = GetTempRiseRatings(data.GeneratorTempRiseRatings);
            generator.SubTranReactance = decimal.ToDouble(data.SubTranReactance);
            generator.BaseKW = decimal.ToDouble(data.BaseKW);
            generator.ElectricalDesign = data.ElectricalDesign;
            return generator;
        }

        static GensetRoleType GetGensetRoleType(BelveNix.GensetRoleType data)
        {
            var type = new GensetRoleType();
            type.GensetRoleTypeCode = data.GensetRoleTypeCode.Parse<GensetRoleTypeCode>(false);
            type.Description = data.Description;
            type.Default = data.Default;
            // Codes are added in the order of GensetRoleTypeTempRises. If several rows are marked
            // default, the last one wins; if none is, DefaultTempRiseCode keeps the value the new
            // GensetRoleType starts with.
            foreach (var item in data.GensetRoleTypeTempRises)
            {
                var code = item.TempRise.TempRiseCode.Parse<TempRiseCode>(false);
                type.TempRiseCodes.Add(code);
                if (item.Default)
                {
                    type.DefaultTempRiseCode = code;
                }
            }
            return type;
        }

        static GensetType GetGensetType(BelveNix.GensetType data)
        {
            return new GensetType()
            {
                GensetTypeCode = data.GensetTypeCode.Parse<GensetTypeCode>(false),
                Name = data.Name,
                Default = data.Default
            };
        }

        static BelveNix.EntitiesModel GetModel()
        {
            // Every call builds a fresh model from the current DataConnection, so a changed
            // connection takes effect on the next query. The caller owns the model and disposes it
            // with using, and no model is shared between methods.
            return new BelveNix.EntitiesModel(string.Format("data source={0}", GlobalApp.AppManager.Instance.DataConnection));
        }

        static TempRise GetTempRise(BelveNix.TempRise data)
        {
            // ValueOrder is copied along so callers can sort converted rises the same way the
            // lists above are sorted.
            return new TempRise()
            {
                TempRiseCode = data.TempRiseCode.Parse<TempRiseCode>(false),
                Value = data.TemperatureRise,
                ValueOrder = data.ValueOrder,
                UL2200 = data.Ul2200,
                Active = data.Active,
                DefaultForUL2200 = data.DefaultForUl2200,
                DefaultForNonUL2200 = data.DefaultForNonUl2200,
                Description = data.Description
            };
        }

        static List<FennoRen.Generators.TempRiseRating> GetTempRiseRatings(IList<BelveNix.GeneratorTempRiseRating> data)
        {
            var list = new List<FennoRen.Generators.TempRiseRating>();
            // A null collection yields an empty list, so callers never receive null.
            if (data == null)
            {
                return list;
            }
            // Each rating takes its code and value from its own TempRise row, and the list keeps
            // the order of data.
            foreach (var item in data)
            {
                list.Add(
                    new FennoRen.Generators.TempRiseRating
                    {
                        Rating = decimal.ToDouble(item.Rating),
                        TempRiseCode = item.TempRise.TempRiseCode.Parse<TempRiseCode>(false),
                        Value = item.TempRise.TemperatureRise
                    });
            }
            return list;
        }

        static Voltage GetVoltage(BelveNix.Voltage data)
        {
            // A missing V3Value becomes 0. PowerFactor is turned from decimal into double, and the
            // other columns are copied as they are.
            return new Voltage
            {
                VoltageCode = data.VoltageCode.Parse<VoltageCode>(false),
                Name = data.Name,
                Value = data.Value,
                V3Value = data.V3Value ?? 0,
                RangeDescription = data.RangeDescription,
                Phase = data.Phase,
                PowerFactor = decimal.ToDouble(data.PowerFactor),
                Frequency = data.Frequency,
                Connection = data.Connection,
                Active = data.Active,
                Default = data.Default,
                PhaseDefault = data.PhaseDefault,
                UL2200 = data.Ul2200,
                Leads = data.Leads,
            };
        }

        static T OnNull<T>(T? nullable) where T : struct
        {
            if (nullable.HasValue)
            {
                return nullable.Value;
            }
            return default(T);
        }

        static void TransferComplexCoolingPackage(ComplexCoolingPackage item, BelveNix.CoolingPackage data)
        {
            // The Cac columns can be empty, so each goes through OnNull first; an empty column
            // ends up as 0 rather than raising on .Value.
            item.CacSingleTubeWidth = decimal.ToDouble(OnNull(data.CacSingleTubeWidth));
            item.CacNumberOfTubes = OnNull(data.CacNumberOfTubes);
            item.CacTubeSpacing = decimal.ToDouble(OnNull(data.CacTubeSpacing));
            item.CacCoreHeight = decimal.ToDouble(OnNull(data.CacCoreHeight));
            item.CacFinsPerInch = decimal.ToDouble(OnNull(data.CacFinsPerInch));
            item.CacFaceArea = decimal.ToDouble(OnNull(data.CacFaceArea));
            item.CacRequiredHeatLoad = decimal.ToDouble(OnNull(data.CacRequiredHeatLoad));
            item.CacTestHeatLoad = decimal.ToDouble(OnNull(data.CacTestHeatLoad));
            item.CacTubeRows = OnNull(data.CacTubeRows);
            item.CacCoreDepth = decimal.ToDouble(OnNull(data.CacCoreDepth));
            item.CacTestFluidIn = decimal.ToDouble(OnNull(data.CacTestFluidIn));
            item.CacTestFluidOut = decimal.ToDouble(OnNull(data.CacTestFluidOut));
            item.CacTestAirIn = decimal.ToDouble(OnNull(data.CacTestAirIn));
            item.CacTestAirOut = decimal.ToDouble(OnNull(data.CacTestAirOut));
            item.CacMaxTopTankTemp = decimal.ToDouble(OnNull(data.CacMaxTopTankTemp));
            item.CacMaxTempDifference = decimal.ToDouble(OnNull(data.CacMaxTempDifference));
            item.CacMinTempDifference = decimal.ToDouble(OnNull(data.CacMinTempDifference));
            item.CacPreheatToIntake = decimal.ToDouble(OnNull(data.CacPreheatToIntake));
            item.Cap1Coeff0 = decimal.ToDouble(OnNull(data.Cap1Coeff0));
            item.Cap1Coeff1 = decimal.ToDouble(OnNull(data.Cap1Coeff1));
            item.Cap1Coeff2 = decimal.ToDouble(OnNull(data.Cap1Coeff2));
            item.Cap1Coeff3 = decimal.ToDouble(OnNull(data.Cap1Coeff3));
            item.CatCoeff0 = decimal.ToDouble(OnNull(data.CatCoeff0));
            item.CatCoeff1 = decimal.ToDouble(OnNull(data.CatCoeff1));
            item.CatCoeff2 = decimal.ToDouble(OnNull(data.CatCoeff2));
            item.CatCoeff3 = decimal.ToDouble(OnNull(data.CatCoeff3));
            item.CaiCoeff0 = decimal.ToDouble(OnNull(data.CaiCoeff0));
            item.CaiCoeff1 = decimal.ToDouble(OnNull(data.CaiCoeff1));
            item.CaiCoeff2 = decimal.ToDouble(OnNull(data.CaiCoeff2));
            item.CaiCoeff3 = decimal.ToDouble(OnNull(data.CaiCoeff3));
            item.CaeCoeff0 = decimal.ToDouble(OnNull(data.CaeCoeff0));
            item.CaeCoeff1 = decimal.ToDouble(OnNull(data.CaeCoeff1));
            item.CaeCoeff2 = decimal.ToDouble(OnNull(data.CaeCoeff2));
            item.CaeCoeff3 = decimal.ToDouble(OnNull(data.CaeCoeff3));
            item.CaaCoeff0 = decimal.ToDouble(OnNull(data.CaaCoeff0));
            item.CaaCoeff1 = decimal.ToDouble(OnNull(data.CaaCoeff1));
            item.CaaCoeff2 = decimal.ToDouble(OnNull(data.CaaCoeff2));
            item.CaaCoeff3 = decimal.ToDouble(OnNull(data.CaaCoeff3));
            // Continues with the JW and base fields. Because that chain ends in
            // TransferCoolingPackage, its Initialize call sees the Cac fields already set.
            TransferSimpleCoolingPackage(item, data);
        }

        static void TransferCoolingPackage(CoolingPackage item, BelveNix.CoolingPackage data)
        {
            item.AirFlow = decimal.ToDouble(data.AirFlow);
            item.AmbientRating = decimal.ToDouble(data.AmbientRating);
            item.Name = data.Name;
            // Initialize runs only after every field is set, because each Transfer method copies
            // its own fields first and then calls the next one down as its last step.
            item.Initialize();
        }

        static void TransferEngine(RangedDeratedEngine item, BelveNix.Engine data)
        {
            // Only this path sets KWmNominal and the derate rules, so it is reached only for the
            // RangedDeratedEngine branches of GetEngine.
            item.KWmNominal = decimal.ToDouble(data.KWmNominal);

            // Altitude derates are added sorted by lower bound, ascending, whatever order the rows
            // come in. decimal.ToInt32 truncates toward zero, so a bound of 1500.9 becomes 1500,
            // and it throws OverflowException outside the Int32 range.
            foreach (var i in data.EngineAltitudeDerates.OrderBy(dr => dr.RangeLowerBound))
            {
                item.AltitudeDerateCollection.Add(new DerateRule()
                {
                    LowerBound = decimal.ToInt32(i.RangeLowerBound),
                    UpperBound = decimal.ToInt32(i.RangeUpperBound),
                    Interval = decimal.ToInt32(i.Interval),
                    Rate = decimal.ToDouble(i.Rate)
                });
            }
            // Temperature derates get the same ascending sort and the same truncating conversion
            // as the altitude ones.
            foreach (var i in data.EngineTemperatureDerates.OrderBy(dr => dr.RangeLowerBound))
            {
                item.TempDerateCollection.Add(new DerateRule()
                {
                    LowerBound = decimal.ToInt32(i.RangeLowerBound),
                    UpperBound = decimal.ToInt32(i.RangeUpperBound),
                    Interval = decimal.ToInt32(i.Interval),
                    Rate = decimal.ToDouble(i.Rate)
                });
            }
        }

        static void TransferSimpleCoolingPackage(SimpleCoolingPackage item, BelveNix.CoolingPackage data)
        {
            // Unlike the Cac fields, these fan, test and JW columns are read directly, without
            // OnNull.
            item.FanPower = decimal.ToDouble(data.FanPower);
            item.EnginePreheat = decimal.ToDouble(data.EnginePreheat);
            // decimal.ToInt32 drops any fraction of the test altitude, so 1000.6 becomes 1000.
            item.TestAltitude = decimal.ToInt32(data.TestAltitude);
            item.TestTemperature = decimal.ToDouble(data.TestTemperature);
            item.FanCoeff0 = decimal.ToDouble(data.FanCo0);
            item.FanCoeff1 = decimal.ToDouble(data.FanCo1);
            item.FanCoeff2 = decimal.ToDouble(data.FanCo2);
            item.FanCoeff3 = decimal.ToDouble(data.FanCo3);
            item.FanCoeff4 = decimal.ToDouble(data.FanCo4);
            item.FanCoreConstant = decimal.ToDouble(data.FanCoreConstant);
            item.JWSingleTubeWidth = decimal.ToDouble(data.JwSingleTubeWidth);
            item.JWNumberOfTubes = data.JwNumberOfTubes;
            item.JWTubeSpacing = decimal.ToDouble(data.JwTubeSpacing);
            item.JWCoreHeight = decimal.ToDouble(data.JwCoreHeight);
            item.JWFinsPerInch = decimal.ToDouble(data.JwFinsPerInch);
            item.JWFaceArea = decimal.ToDouble(data.JwFaceArea);
            item.JWRequiredHeatLoad = decimal.ToDouble(data.JwRequiredHeatLoad);
            item.JWTestHeatLoad = decimal.ToDouble(data.JwTestHeatLoad);
            item.JWTubeRows = data.JwTubeRows;
            item.JWCoreDepth = decimal.ToDouble(data.JwCoreDepth);
            item.JWTestFluidIn = decimal.ToDouble(data.JwTestFluidIn);
            item.JWTestFluidOut = decimal.ToDouble(data.JwTestFluidOut);
            item.JWTestAirIn = decimal.ToDouble(data.JwTestAirIn);
            item.JWTestAirOut = decimal.ToDouble(data.JwTestAirOut);
            item.JWMaxTopTankTemp = decimal.ToDouble(data.JwMaxTopTankTemp);
            item.Jwp1Coeff0 = decimal.ToDouble(data.Jwp1Coeff0);
            item.Jwp1Coeff1 = decimal.ToDouble(data.Jwp1Coeff1);
            item.Jwp1Coeff2 = decimal.ToDouble(data.Jwp1Coeff2);
            item.Jwp1Coeff3 = decimal.ToDouble(data.Jwp1Coeff3);
            item.JwtCoeff0 = decimal.ToDouble(data.JwtCoeff0);
            item.JwtCoeff1 = decimal.ToDouble(data.JwtCoeff1);
            item.JwtCoeff2 = decimal.ToDouble(data.JwtCoeff2);
            item.JwtCoeff3 = decimal.ToDouble(data.JwtCoeff3);
            item.JwiCoeff0 = decimal.ToDouble(data.JwiCoeff0);
            item.JwiCoeff1 = decimal.ToDouble(data.JwiCoeff1);
            item.JwiCoeff2 = decimal.ToDouble(data.JwiCoeff2);
            item.JwiCoeff3 = decimal.ToDouble(data.JwiCoeff3);
            item.JweCoeff0 = decimal.ToDouble(data.JweCoeff0);
            item.JweCoeff1 = decimal.ToDouble(data.JweCoeff1);
            item.JweCoeff2 = decimal.ToDouble(data.JweCoeff2);
            item.JweCoeff3 = decimal.ToDouble(data.JweCoeff3);
            item.JwaCoeff0 = decimal.ToDouble(data.JwaCoeff0);
            item.JwaCoeff1 = decimal.ToDouble(data.JwaCoeff1);
            item.JwaCoeff2 = decimal.ToDouble(data.JwaCoeff2);
            item.JwaCoeff3 = decimal.ToDouble(data.JwaCoeff3);
            // Hands on to the base transfer, whose Initialize call therefore runs after the JW and
            // fan fields are in place.
            TransferCoolingPackage(item, data);
        }

        #endregion
    }
}
