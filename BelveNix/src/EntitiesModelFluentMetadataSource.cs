/*
 * Builds Telerik OpenAccess fluent mapping configurations that bind each entity type of the model
 * to its own database table, with optimistic concurrency checking. Each entity has a pair of
 * methods. The class-level builder creates a fresh MappingConfiguration, maps the type with an
 * empty member list, turns on the Changed concurrency strategy and names the table. The full
 * builder takes that object and passes it through property preparation and then association
 * preparation before returning it. No state is kept between calls, so every call yields a new,
 * independent configuration; ExtendedProperty is the one entity whose full builder skips the
 * association step.
 */
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace BelveNix
{
    #region MetadataSource

    #pragma warning disable 1591

    public partial class EntitiesModelFluentMetadataSource : FluentMetadataSource
    {

        /// <summary>
        /// Class-level settings for Combo only. On its own the result has a table name and a
        /// concurrency mode but no property columns, so a complete mapping has to come through
        /// GetComboMappingConfiguration, which starts from this object.
        /// </summary>
        public MappingConfiguration<Combo> GetComboClassConfiguration()
        {
            var config = new MappingConfiguration<Combo>();
            // The empty anonymous projection names no members, so this call maps no property by
            // itself, and the columns come from the property preparation step. With the Changed
            // strategy, an update checks the original values of the columns being written, so a
            // concurrent edit of those columns makes the write fail instead of silently
            // overwriting it.
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("Combos");
            return config;
        }

        /// <summary>
        /// The class configuration has to be created first because both preparation steps receive
        /// and modify that same object. Properties are prepared before associations, and the single
        /// object is returned with every setting from the three steps.
        /// </summary>
        public MappingConfiguration<Combo> GetComboMappingConfiguration()
        {
            // A new object is created here on every call, so two calls to this method never share
            // or overwrite each other's settings.
            var classConfiguration = this.GetComboClassConfiguration();
            this.PrepareComboPropertyConfigurations(classConfiguration);
            this.PrepareComboAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// Same pattern as Combo. The configuration is bound to the CoolingPackages table with the
        /// Changed concurrency check, and no properties are listed at this stage.
        /// </summary>
        public MappingConfiguration<CoolingPackage> GetCoolingPackageClassConfiguration()
        {
            var config = new MappingConfiguration<CoolingPackage>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("CoolingPackages");
            return config;
        }

        /// <summary>
        /// Runs the CoolingPackage class configuration through property and then association
        /// preparation. The returned object is the one created by the class-level builder, not a
        /// copy.
        /// </summary>
        public MappingConfiguration<CoolingPackage> GetCoolingPackageMappingConfiguration()
        {
            var classConfiguration = this.GetCoolingPackageClassConfiguration();
            this.PrepareCoolingPackagePropertyConfigurations(classConfiguration);
            this.PrepareCoolingPackageAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// The table name is written out, not derived from the class name. For example, Country
        /// maps to "Countries", not "Countrys", so renaming the class does not move the table.
        /// </summary>
        public MappingConfiguration<Country> GetCountryClassConfiguration()
        {
            var config = new MappingConfiguration<Country>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("Countries");
            return config;
        }

        /// <summary>
        /// The full Country mapping follows the same three steps in the same order: class settings,
        /// then properties, then associations.
        /// </summary>
        public MappingConfiguration<Country> GetCountryMappingConfiguration()
        {
            var classConfiguration = this.GetCountryClassConfiguration();
            this.PrepareCountryPropertyConfigurations(classConfiguration);
            this.PrepareCountryAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// EngineAltitudeDerate gets its own EngineAltitudeDerates table and the same Changed
        /// concurrency mode as every other entity here.
        /// </summary>
        public MappingConfiguration<EngineAltitudeDerate> GetEngineAltitudeDerateClassConfiguration()
        {
            var config = new MappingConfiguration<EngineAltitudeDerate>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("EngineAltitudeDerates");
            return config;
        }

        /// <summary>
        /// The EngineAltitudeDerate mapping is complete only after both preparation calls have run
        /// on the object from the class-level builder.
        /// </summary>
        public MappingConfiguration<EngineAltitudeDerate> GetEngineAltitudeDerateMappingConfiguration()
        {
            var classConfiguration = this.GetEngineAltitudeDerateClassConfiguration();
            this.PrepareEngineAltitudeDeratePropertyConfigurations(classConfiguration);
            this.PrepareEngineAltitudeDerateAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// Class-level builder for Engine. Its matching full builder,
        /// GetEngineMappingConfiguration, appears further down after the
        /// EngineExhaustCertificationGroup pair, but it pairs with this method the same way the
        /// adjacent pairs do.
        /// </summary>
        public MappingConfiguration<Engine> GetEngineClassConfiguration()
        {
            var config = new MappingConfiguration<Engine>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("Engines");
            return config;
        }

        /// <summary>
        /// EngineExhaustCertificationGroup is mapped to a table whose name is spelled out in full,
        /// because ToTable takes the literal string and not the class name.
        /// </summary>
        public MappingConfiguration<EngineExhaustCertificationGroup> GetEngineExhaustCertificationGroupClassConfiguration()
        {
            var config = new MappingConfiguration<EngineExhaustCertificationGroup>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("EngineExhaustCertificationGroups");
            return config;
        }

        /// <summary>
        /// Builds the complete EngineExhaustCertificationGroup mapping by layering property and
        /// association settings onto its class configuration.
        /// </summary>
        public MappingConfiguration<EngineExhaustCertificationGroup> GetEngineExhaustCertificationGroupMappingConfiguration()
        {
            var classConfiguration = this.GetEngineExhaustCertificationGroupClassConfiguration();
            this.PrepareEngineExhaustCertificationGroupPropertyConfigurations(classConfiguration);
            this.PrepareEngineExhaustCertificationGroupAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// Full Engine mapping, built from GetEngineClassConfiguration above. Calling it twice
        /// gives two separate configuration objects.
        /// </summary>
        public MappingConfiguration<Engine> GetEngineMappingConfiguration()
        {
            var classConfiguration = this.GetEngineClassConfiguration();
            this.PrepareEnginePropertyConfigurations(classConfiguration);
            this.PrepareEngineAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// EngineTemperatureDerate uses the same empty projection, so none of its columns are
        /// declared until the property preparation step runs.
        /// </summary>
        public MappingConfiguration<EngineTemperatureDerate> GetEngineTemperatureDerateClassConfiguration()
        {
            var config = new MappingConfiguration<EngineTemperatureDerate>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("EngineTemperatureDerates");
            return config;
        }

        /// <summary>
        /// Property settings are applied before association settings on the single
        /// EngineTemperatureDerate configuration object.
        /// </summary>
        public MappingConfiguration<EngineTemperatureDerate> GetEngineTemperatureDerateMappingConfiguration()
        {
            var classConfiguration = this.GetEngineTemperatureDerateClassConfiguration();
            this.PrepareEngineTemperatureDeratePropertyConfigurations(classConfiguration);
            this.PrepareEngineTemperatureDerateAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// ExtendedProperty is bound to "ExtendedProperties" with the Changed concurrency check,
        /// the same as the other entities.
        /// </summary>
        public MappingConfiguration<ExtendedProperty> GetExtendedPropertyClassConfiguration()
        {
            var config = new MappingConfiguration<ExtendedProperty>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("ExtendedProperties");
            return config;
        }

        /// <summary>
        /// Unlike every other full builder in this class, this one runs only the property
        /// preparation step. The returned ExtendedProperty configuration therefore carries no
        /// association settings from this method.
        /// </summary>
        public MappingConfiguration<ExtendedProperty> GetExtendedPropertyMappingConfiguration()
        {
            var classConfiguration = this.GetExtendedPropertyClassConfiguration();
            this.PrepareExtendedPropertyPropertyConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// Fuel is bound to the Fuels table. Like every class-level builder here, it sets only
        /// type-wide options and leaves columns to the property step.
        /// </summary>
        public MappingConfiguration<Fuel> GetFuelClassConfiguration()
        {
            var config = new MappingConfiguration<Fuel>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("Fuels");
            return config;
        }

        /// <summary>
        /// Builds the complete Fuel mapping, with class settings first, then properties, then
        /// associations.
        /// </summary>
        public MappingConfiguration<Fuel> GetFuelMappingConfiguration()
        {
            var classConfiguration = this.GetFuelClassConfiguration();
            this.PrepareFuelPropertyConfigurations(classConfiguration);
            this.PrepareFuelAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// FuelType gets its own table, FuelTypes, which is separate from the Fuels table used for
        /// Fuel.
        /// </summary>
        public MappingConfiguration<FuelType> GetFuelTypeClassConfiguration()
        {
            var config = new MappingConfiguration<FuelType>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("FuelTypes");
            return config;
        }

        /// <summary>
        /// The FuelType configuration returned here is the object from the class-level builder
        /// after both preparation steps have modified it.
        /// </summary>
        public MappingConfiguration<FuelType> GetFuelTypeMappingConfiguration()
        {
            var classConfiguration = this.GetFuelTypeClassConfiguration();
            this.PrepareFuelTypePropertyConfigurations(classConfiguration);
            this.PrepareFuelTypeAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// GenApp is bound to the GenApps table with the Changed concurrency strategy.
        /// </summary>
        public MappingConfiguration<GenApp> GetGenAppClassConfiguration()
        {
            var config = new MappingConfiguration<GenApp>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("GenApps");
            return config;
        }

        /// <summary>
        /// The three-step order is kept for GenApp as for the rest: the class configuration first,
        /// because both following calls need the object it returns.
        /// </summary>
        public MappingConfiguration<GenApp> GetGenAppMappingConfiguration()
        {
            var classConfiguration = this.GetGenAppClassConfiguration();
            this.PrepareGenAppPropertyConfigurations(classConfiguration);
            this.PrepareGenAppAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// GenAppRegion gets its own GenAppRegions table and is configured independently of the
        /// GenApp and Region mappings.
        /// </summary>
        public MappingConfiguration<GenAppRegion> GetGenAppRegionClassConfiguration()
        {
            var config = new MappingConfiguration<GenAppRegion>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("GenAppRegions");
            return config;
        }

        /// <summary>
        /// Completes the GenAppRegion mapping with its property and association settings.
        /// </summary>
        public MappingConfiguration<GenAppRegion> GetGenAppRegionMappingConfiguration()
        {
            var classConfiguration = this.GetGenAppRegionClassConfiguration();
            this.PrepareGenAppRegionPropertyConfigurations(classConfiguration);
            this.PrepareGenAppRegionAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// Generator is bound to the Generators table. The empty projection maps no columns yet.
        /// </summary>
        public MappingConfiguration<Generator> GetGeneratorClassConfiguration()
        {
            var config = new MappingConfiguration<Generator>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("Generators");
            return config;
        }

        /// <summary>
        /// The full Generator mapping is produced by preparing properties and then associations on
        /// a fresh class configuration.
        /// </summary>
        public MappingConfiguration<Generator> GetGeneratorMappingConfiguration()
        {
            var classConfiguration = this.GetGeneratorClassConfiguration();
            this.PrepareGeneratorPropertyConfigurations(classConfiguration);
            this.PrepareGeneratorAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// GeneratorTempRiseRating is mapped to GeneratorTempRiseRatings, again with the Changed
        /// concurrency check on updates.
        /// </summary>
        public MappingConfiguration<GeneratorTempRiseRating> GetGeneratorTempRiseRatingClassConfiguration()
        {
            var config = new MappingConfiguration<GeneratorTempRiseRating>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("GeneratorTempRiseRatings");
            return config;
        }

        /// <summary>
        /// Returns the GeneratorTempRiseRating configuration after both preparation steps have run
        /// on it.
        /// </summary>
        public MappingConfiguration<GeneratorTempRiseRating> GetGeneratorTempRiseRatingMappingConfiguration()
        {
            var classConfiguration = this.GetGeneratorTempRiseRatingClassConfiguration();
            this.PrepareGeneratorTempRiseRatingPropertyConfigurations(classConfiguration);
            this.PrepareGeneratorTempRiseRatingAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// GensetRoleType is bound to the GensetRoleTypes table.
        /// </summary>
        public MappingConfiguration<GensetRoleType> GetGensetRoleTypeClassConfiguration()
        {
            var config = new MappingConfiguration<GensetRoleType>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("GensetRoleTypes");
            return config;
        }

        /// <summary>
        /// The complete GensetRoleType mapping follows the shared order: class settings,
        /// properties, associations.
        /// </summary>
        public MappingConfiguration<GensetRoleType> GetGensetRoleTypeMappingConfiguration()
        {
            var classConfiguration = this.GetGensetRoleTypeClassConfiguration();
            this.PrepareGensetRoleTypePropertyConfigurations(classConfiguration);
            this.PrepareGensetRoleTypeAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// GensetRoleTypeTempRise has its own GensetRoleTypeTempRises table, separate from both
        /// GensetRoleTypes and TempRises.
        /// </summary>
        public MappingConfiguration<GensetRoleTypeTempRise> GetGensetRoleTypeTempRiseClassConfiguration()
        {
            var config = new MappingConfiguration<GensetRoleTypeTempRise>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("GensetRoleTypeTempRises");
            return config;
        }

        /// <summary>
        /// Layers GensetRoleTypeTempRise property and association settings onto a new class
        /// configuration and returns it.
        /// </summary>
        public MappingConfiguration<GensetRoleTypeTempRise> GetGensetRoleTypeTempRiseMappingConfiguration()
        {
            var classConfiguration = this.GetGensetRoleTypeTempRiseClassConfiguration();
            this.PrepareGensetRoleTypeTempRisePropertyConfigurations(classConfiguration);
            this.PrepareGensetRoleTypeTempRiseAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// GensetType is bound to the GensetTypes table with the same concurrency mode as the other
        /// entities.
        /// </summary>
        public MappingConfiguration<GensetType> GetGensetTypeClassConfiguration()
        {
            var config = new MappingConfiguration<GensetType>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("GensetTypes");
            return config;
        }

        /// <summary>
        /// Builds the full GensetType mapping. Each call creates and returns a distinct object.
        /// </summary>
        public MappingConfiguration<GensetType> GetGensetTypeMappingConfiguration()
        {
            var classConfiguration = this.GetGensetTypeClassConfiguration();
            this.PrepareGensetTypePropertyConfigurations(classConfiguration);
            this.PrepareGensetTypeAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// Region maps to the Regions table. The name is written out, as in every builder here.
        /// </summary>
        public MappingConfiguration<Region> GetRegionClassConfiguration()
        {
            var config = new MappingConfiguration<Region>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("Regions");
            return config;
        }

        /// <summary>
        /// Prepares Region properties and then associations on the class configuration before
        /// returning it.
        /// </summary>
        public MappingConfiguration<Region> GetRegionMappingConfiguration()
        {
            var classConfiguration = this.GetRegionClassConfiguration();
            this.PrepareRegionPropertyConfigurations(classConfiguration);
            this.PrepareRegionAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// TempRise is bound to the TempRises table, with an empty member list at this stage.
        /// </summary>
        public MappingConfiguration<TempRise> GetTempRiseClassConfiguration()
        {
            var config = new MappingConfiguration<TempRise>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("TempRises");
            return config;
        }

        /// <summary>
        /// The full TempRise mapping is assembled in the same three steps as the other entities.
        /// </summary>
        public MappingConfiguration<TempRise> GetTempRiseMappingConfiguration()
        {
            var classConfiguration = this.GetTempRiseClassConfiguration();
            this.PrepareTempRisePropertyConfigurations(classConfiguration);
            this.PrepareTempRiseAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// Voltage is bound to the Voltages table with the Changed concurrency check.
        /// </summary>
        public MappingConfiguration<Voltage> GetVoltageClassConfiguration()
        {
            var config = new MappingConfiguration<Voltage>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("Voltages");
            return config;
        }

        /// <summary>
        /// Returns the Voltage configuration once its property and association steps have both run.
        /// </summary>
        public MappingConfiguration<Voltage> GetVoltageMappingConfiguration()
        {
            var classConfiguration = this.GetVoltageClassConfiguration();
            this.PrepareVoltagePropertyConfigurations(classConfiguration);
            this.PrepareVoltageAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }

        /// <summary>
        /// VoltageTempRise has its own VoltageTempRises table and its own configuration object.
        /// </summary>
        public MappingConfiguration<VoltageTempRise> GetVoltageTempRiseClassConfiguration()
        {
            var config = new MappingConfiguration<VoltageTempRise>();
            config.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("VoltageTempRises");
            return config;
        }

        /// <summary>
        /// The last full builder in the class. It follows the same order as the others: class
        /// settings first, then properties, then associations, on one object that is then returned.
        /// </summary>
        public MappingConfiguration<VoltageTempRise> GetVoltageTempRiseMappingConfiguration()
        {
            var classConfiguration = this.GetVoltageTempRiseClassConfiguration();
            this.PrepareVoltageTempRisePropertyConfigurations(classConfiguration);
            this.PrepareVoltageTempRiseAssociationConfigurations(classConfiguration);
            return classConfiguration;
        }
    }

    #pragma warning restore 1591

    #endregion
}
