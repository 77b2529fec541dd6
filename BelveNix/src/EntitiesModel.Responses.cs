/*
 * Maps each persisted property of Engine to a database column through Telerik OpenAccess fluent
 * mapping, fixing for each one the column name, SQL type, nullability and size.
 * PrepareEnginePropertyConfigurations only records settings on the MappingConfiguration<Engine> it
 * is given. The property lambdas and the column names must match the entity and table exactly, or
 * the mapping will not line up with the data. Every property is mapped ReadWrite, so it is both
 * loaded from and saved to its column.
 */
using System.ComponentModel.DataAnnotations;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;


namespace BelveNix
{
    /// <summary>
    /// No metadatainfo available
    /// </summary>
    public partial class EntitiesModelFluentMetadataSource : FluentMetadataSource
    {
        /// <summary>
        /// No metadatainfo available
        /// </summary>
        public void PrepareEnginePropertyConfigurations(MappingConfiguration<Engine> configuration)
        {            
            // EngineId is the only property marked IsIdentity, so it serves as the key of the
            // Engine mapping; precision and scale 0 simply describe a plain int column.
            configuration.HasProperty(x => x.EngineId).IsIdentity().WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("EngineId").HasColumnType("int").IsNotNullable().HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.Name).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Name").HasColumnType("nvarchar").IsNotNullable().HasLength(100);
            // MfgCode is capped at two characters and cannot be null, so any longer value does not
            // fit the mapped column.
            configuration.HasProperty(x => x.MfgCode).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("MfgCode").HasColumnType("nvarchar").IsNotNullable().HasLength(2);
            configuration.HasProperty(x => x.DerateId).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DerateId").HasColumnType("int").IsNotNullable().HasPrecision(0).HasScale(0);
            // numeric(18,4) allows 18 digits in total with 4 after the decimal point, leaving at
            // most 14 before it. For example, 1234.5678 fits exactly, while a fifth fractional
            // digit exceeds the declared scale.
            configuration.HasProperty(x => x.ApproachTemp).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ApproachTemp").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(4);
            // Model is the only 100-character text column here that may be null; Name, Aspiration,
            // CylinderConfig, ExhaustCertification and Governor are all mapped as not nullable.
            configuration.HasProperty(x => x.Model).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Model").HasColumnType("nvarchar").IsNullable().HasLength(100);
            configuration.HasProperty(x => x.Aspiration).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Aspiration").HasColumnType("nvarchar").IsNotNullable().HasLength(100);
            configuration.HasProperty(x => x.CylinderConfig).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CylinderConfig").HasColumnType("nvarchar").IsNotNullable().HasLength(100);
            configuration.HasProperty(x => x.ExhaustCertification).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ExhaustCertification").HasColumnType("nvarchar").IsNotNullable().HasLength(100);
            configuration.HasProperty(x => x.Governor).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Governor").HasColumnType("nvarchar").IsNotNullable().HasLength(100);
            configuration.HasProperty(x => x.Displacement).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Displacement").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(4);
            // RatedRpm is a whole-number int column, unlike the other engine figures, which are
            // mapped as decimal numeric columns.
            configuration.HasProperty(x => x.RatedRpm).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("RatedRpm").HasColumnType("int").IsNotNullable().HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.FuelConsumption).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("FuelConsumption").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(4);
            configuration.HasProperty(x => x.AspirationAirflow).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("AspirationAirflow").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(4);
            // The heat-rejection and heat-radiated values are mapped as nullable nvarchar(50) text
            // rather than numeric, so the column itself places no numeric format on them, and code
            // that reads them gets strings that may be null.
            configuration.HasProperty(x => x.HeatRejectionToCoolant).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("HeatRejectionToCoolant").HasColumnType("nvarchar").IsNullable().HasLength(50);
            // numeric(18,10) keeps 10 fractional digits, so only 8 digits remain before the
            // decimal point; a value of 100000000 (nine digits) would not fit.
            configuration.HasProperty(x => x.KWmNominal).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("KWmNominal").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.HeatRejectionToCac).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("HeatRejectionToCac").HasColumnType("nvarchar").IsNullable().HasLength(50);
            configuration.HasProperty(x => x.HeatRejectionToFuel).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("HeatRejectionToFuel").HasColumnType("nvarchar").IsNullable().HasLength(50);
            configuration.HasProperty(x => x.HeatRadiatedToAmbient).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("HeatRadiatedToAmbient").HasColumnType("nvarchar").IsNullable().HasLength(50);
            configuration.HasProperty(x => x.ExhaustStackTemp).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ExhaustStackTemp").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(4);
            configuration.HasProperty(x => x.ExhaustFlowRate).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ExhaustFlowRate").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(4);
            // The intake and exhaust pressures each have a default, a minimum and a maximum, all
            // at numeric(18,10). No ordering between min, default and max is enforced by this
            // mapping.
            configuration.HasProperty(x => x.DefaultIntakePressure).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DefaultIntakePressure").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.IntakePressureMin).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IntakePressureMin").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.IntakePressureMax).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IntakePressureMax").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.DefaultExhaustPressure).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DefaultExhaustPressure").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.ExhaustPressureMin).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ExhaustPressureMin").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.ExhaustPressureMax).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ExhaustPressureMax").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.Cylinders).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Cylinders").HasColumnType("int").IsNotNullable().HasPrecision(0).HasScale(0);
            // HasDefaultValue tells the mapping that this column has a default value on the
            // database side, which the other 28 mapped properties do not declare.
            configuration.HasProperty(x => x.EngineExhaustCertificationGroupId).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("EngineExhaustCertificationGroupId").HasColumnType("int").IsNotNullable().HasPrecision(0).HasScale(0).HasDefaultValue();
        }
    }
}
