/*
 * Configures, through Telerik OpenAccess fluent mapping, how the Combo and CoolingPackage entities
 * map onto database columns and relations. For Combo, one method maps each scalar property to a
 * column with its SQL type and nullability, and another links each foreign-key id to its related
 * entity and back to that entity's Combos collection. The CoolingPackage method links its GenApps
 * collection to the CoolingPackageId column on the other side. Every property and association here
 * is marked ReadOnly for data access. Each method only adds rules to the configuration object its
 * caller passes in.
 */
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.Metadata.Relational;

namespace BelveNix
{
    public partial class EntitiesModelFluentMetadataSource : FluentMetadataSource
    {
        
        /// <summary>
        /// Each of the seven associations pairs a navigation property with the related entity's
        /// Combos collection and uses the matching Id column as the foreign key. Each is marked
        /// required, so a Combo is expected to reference one of each. In every constraint lambda, x
        /// is the Combo and y the related entity, so the Combo's id property is matched to the
        /// related entity's key.
        /// </summary>
        public void PrepareComboAssociationConfigurations(MappingConfiguration<Combo> configuration)
        {
            configuration.HasAssociation(x => x.Voltage).WithOpposite(x => x.Combos).ToColumn("VoltageId").HasConstraint((x, y) => x.VoltageId == y.VoltageId).IsRequired().WithDataAccessKind(DataAccessKind.ReadOnly);
            configuration.HasAssociation(x => x.TempRise).WithOpposite(x => x.Combos).ToColumn("TempRiseId").HasConstraint((x, y) => x.TempRiseId == y.TempRiseId).IsRequired().WithDataAccessKind(DataAccessKind.ReadOnly);
            configuration.HasAssociation(x => x.Region).WithOpposite(x => x.Combos).ToColumn("RegionId").HasConstraint((x, y) => x.RegionId == y.RegionId).IsRequired().WithDataAccessKind(DataAccessKind.ReadOnly);
            configuration.HasAssociation(x => x.GensetType).WithOpposite(x => x.Combos).ToColumn("GensetTypeId").HasConstraint((x, y) => x.GensetTypeId == y.GensetTypeId).IsRequired().WithDataAccessKind(DataAccessKind.ReadOnly);
            configuration.HasAssociation(x => x.GensetRoleType).WithOpposite(x => x.Combos).ToColumn("GensetRoleTypeId").HasConstraint((x, y) => x.GensetRoleTypeId == y.GensetRoleTypeId).IsRequired().WithDataAccessKind(DataAccessKind.ReadOnly);
            configuration.HasAssociation(x => x.FuelType).WithOpposite(x => x.Combos).ToColumn("FuelTypeId").HasConstraint((x, y) => x.FuelTypeId == y.FuelTypeId).IsRequired().WithDataAccessKind(DataAccessKind.ReadOnly);
        	configuration.HasAssociation(x => x.EngineExhaustCertificationGroup).WithOpposite(x => x.Combos).ToColumn("EngineExhaustCertificationGroupId").HasConstraint((x, y) => x.EngineExhaustCertificationGroupId == y.EngineExhaustCertificationGroupId).IsRequired().WithDataAccessKind(DataAccessKind.ReadOnly);
        }

        public void PrepareComboPropertyConfigurations(MappingConfiguration<Combo> configuration)
        {
            // ComboId is the identity, generated by the database through autoincrement. The int
            // columns here all declare precision and scale 0.
            configuration.HasProperty(x => x.ComboId).IsIdentity(KeyGenerator.Autoinc).WithDataAccessKind(DataAccessKind.ReadOnly).ToColumn("ComboId").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.VoltageId).ToColumn("VoltageId").WithDataAccessKind(DataAccessKind.ReadOnly).IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.FuelTypeId).ToColumn("FuelTypeId").WithDataAccessKind(DataAccessKind.ReadOnly).IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.GensetRoleTypeId).ToColumn("GensetRoleTypeId").WithDataAccessKind(DataAccessKind.ReadOnly).IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.TempRiseId).ToColumn("TempRiseId").WithDataAccessKind(DataAccessKind.ReadOnly).IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.RegionId).ToColumn("RegionId").WithDataAccessKind(DataAccessKind.ReadOnly).IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.GensetTypeId).ToColumn("GensetTypeId").WithDataAccessKind(DataAccessKind.ReadOnly).IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
            // EntityStatus is the only text column: a non-null nvarchar limited to 20 characters.
            configuration.HasProperty(x => x.EntityStatus).ToColumn("EntityStatus").WithDataAccessKind(DataAccessKind.ReadOnly).IsNotNullable().HasColumnType("nvarchar").HasLength(20);
            // IntakeFilter and EngineExhaustCertificationGroupId declare HasDefaultValue, marking
            // their columns as having a database-side default.
            configuration.HasProperty(x => x.IntakeFilter).ToColumn("IntakeFilter").WithDataAccessKind(DataAccessKind.ReadOnly).IsNotNullable().HasColumnType("bit").HasPrecision(0).HasScale(0).HasDefaultValue();
            configuration.HasProperty(x => x.EngineExhaustCertificationGroupId).ToColumn("EngineExhaustCertificationGroupId").WithDataAccessKind(DataAccessKind.ReadOnly).IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
        }
    
        public void PrepareCoolingPackageAssociationConfigurations(MappingConfiguration<CoolingPackage> configuration)
        {
            // The lambda parameters run the other way from the Combo constraints: y is the
            // CoolingPackage and x a GenApp, so each GenApp's CoolingPackageId is matched to the
            // package's key. The collection is backed by the field _GenApps. Unlike the Combo
            // associations, this one is not marked required.
            configuration.HasAssociation(x => x.GenApps).HasFieldName("_GenApps").WithOpposite(x => x.CoolingPackage).ToColumn("CoolingPackageId").HasConstraint((y, x) => x.CoolingPackageId == y.CoolingPackageId).WithDataAccessKind(DataAccessKind.ReadOnly);
        }
    }

    
}
