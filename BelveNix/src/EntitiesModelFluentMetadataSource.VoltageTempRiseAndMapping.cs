/*
 * Describes to Telerik OpenAccess how the model's entity classes map to database tables and
 * columns, as one part of a partial fluent metadata source. PrepareMapping gathers one mapping
 * configuration per entity type into the list the library uses to build its metadata.
 * SetContainerSettings names the metadata container and sets how it generates names. A separate
 * method maps the four properties of VoltageTempRise: three not-null int columns, one of them the
 * identity, and a not-null bit column with a default.
 */
namespace BelveNix
{
    using System.Collections;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    using System.Collections.Generic;

    public partial class EntitiesModelFluentMetadataSource : FluentMetadataSource
    {
        /// <summary>
        /// Binds each VoltageTempRise property to a column of the same name and sets its SQL type.
        /// Every column is declared not nullable, and precision and scale are zero because int and
        /// bit carry neither.
        /// </summary>
        public void PrepareVoltageTempRisePropertyConfigurations(MappingConfiguration<VoltageTempRise> configuration)
        {
            // IsIdentity makes VoltageTempRiseId the key the library uses to tell instances apart;
            // ReadWrite lets the value be both loaded and stored.
            configuration.HasProperty(x => x.VoltageTempRiseId).IsIdentity().WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("VoltageTempRiseId").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
            // VoltageId and TempRiseId are mapped as plain int columns; no association to Voltage
            // or TempRise is declared on these lines.
            configuration.HasProperty(x => x.VoltageId).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("VoltageId").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.TempRiseId).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TempRiseId").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
            // HasDefaultValue marks the Default bit column as having a default value in the
            // database schema.
            configuration.HasProperty(x => x.Default).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Default").IsNotNullable().HasColumnType("bit").HasPrecision(0).HasScale(0).HasDefaultValue();
        }
    protected override IList<MappingConfiguration> PrepareMapping()
		{
			// Entries are added in the order of the calls below, one per entity type; an entity
			// type whose configuration is not added to this list gets no mapping from this source.
			List<MappingConfiguration> mappingConfigurations = new List<MappingConfiguration>();
MappingConfiguration<VoltageTempRise> voltageTempRiseMapping = this.GetVoltageTempRiseMappingConfiguration();
            mappingConfigurations.Add(voltageTempRiseMapping);
MappingConfiguration<Voltage> voltageMapping = this.GetVoltageMappingConfiguration();
            mappingConfigurations.Add(voltageMapping);
MappingConfiguration<TempRise> tempRiseMapping = this.GetTempRiseMappingConfiguration();
            mappingConfigurations.Add(tempRiseMapping);
MappingConfiguration<GensetRoleTypeTempRise> gensetRoleTypeTempRiseMapping = this.GetGensetRoleTypeTempRiseMappingConfiguration();
            mappingConfigurations.Add(gensetRoleTypeTempRiseMapping);
MappingConfiguration<GensetRoleType> gensetRoleTypeMapping = this.GetGensetRoleTypeMappingConfiguration();
            mappingConfigurations.Add(gensetRoleTypeMapping);
MappingConfiguration<FuelType> fuelTypeMapping = this.GetFuelTypeMappingConfiguration();
            mappingConfigurations.Add(fuelTypeMapping);
MappingConfiguration<Fuel> fuelMapping = this.GetFuelMappingConfiguration();
            mappingConfigurations.Add(fuelMapping);
MappingConfiguration<Country> countryMapping = this.GetCountryMappingConfiguration();
            mappingConfigurations.Add(countryMapping);
MappingConfiguration<GenApp> genAppMapping = this.GetGenAppMappingConfiguration();
            mappingConfigurations.Add(genAppMapping);
MappingConfiguration<Engine> engineMapping = this.GetEngineMappingConfiguration();
            mappingConfigurations.Add(engineMapping);
MappingConfiguration<EngineAltitudeDerate> engineAltitudeDerateMapping = this.GetEngineAltitudeDerateMappingConfiguration();
            mappingConfigurations.Add(engineAltitudeDerateMapping);
MappingConfiguration<EngineTemperatureDerate> engineTemperatureDerateMapping = this.GetEngineTemperatureDerateMappingConfiguration();
            mappingConfigurations.Add(engineTemperatureDerateMapping);
MappingConfiguration<CoolingPackage> coolingPackageMapping = this.GetCoolingPackageMappingConfiguration();
            mappingConfigurations.Add(coolingPackageMapping);
MappingConfiguration<Region> regionMapping = this.GetRegionMappingConfiguration();
            mappingConfigurations.Add(regionMapping);
MappingConfiguration<Generator> generatorMapping = this.GetGeneratorMappingConfiguration();
            mappingConfigurations.Add(generatorMapping);
MappingConfiguration<GenAppRegion> genAppRegionMapping = this.GetGenAppRegionMappingConfiguration();
            mappingConfigurations.Add(genAppRegionMapping);
MappingConfiguration<ExtendedProperty> extendedPropertyMapping = this.GetExtendedPropertyMappingConfiguration();
            mappingConfigurations.Add(extendedPropertyMapping);
MappingConfiguration<GeneratorTempRiseRating> generatorTempRiseRatingMapping = this.GetGeneratorTempRiseRatingMappingConfiguration();
            mappingConfigurations.Add(generatorTempRiseRatingMapping);
MappingConfiguration<GensetType> gensetTypeMapping = this.GetGensetTypeMappingConfiguration();
            mappingConfigurations.Add(gensetTypeMapping);
MappingConfiguration<Combo> comboMapping = this.GetComboMappingConfiguration();
            mappingConfigurations.Add(comboMapping);
MappingConfiguration<EngineExhaustCertificationGroup> engineExhaustCertificationGroupMapping = this.GetEngineExhaustCertificationGroupMappingConfiguration();
            mappingConfigurations.Add(engineExhaustCertificationGroupMapping);
			// The returned list holds 21 configurations, starting with VoltageTempRise and ending
			// with EngineExhaustCertificationGroup.
			return mappingConfigurations;
		}

/// <summary>
/// The container name and default namespace identify this model; the three name generator settings
/// derive names from properties and keep leading underscores and camel case as they are.
/// </summary>
protected override void SetContainerSettings(MetadataContainer container) {
			container.Name = @"EntitiesModel";
            container.DefaultNamespace = @"BelveNix";
            container.NameGenerator.RemoveLeadingUnderscores = false;
            container.NameGenerator.SourceStrategy = Telerik.OpenAccess.Metadata.NamingSourceStrategy.Property;
            container.NameGenerator.RemoveCamelCase = false;
        }
    }
}
