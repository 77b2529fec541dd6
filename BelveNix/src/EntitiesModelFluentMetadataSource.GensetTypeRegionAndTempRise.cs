/*
 * Describes, through the Telerik OpenAccess fluent API, how three entities are stored: genset
 * types, regions and temperature rises. Each property method binds one property per call to a
 * column, giving its SQL type, nullability and size or precision. Each association method links a
 * parent's child collection to the navigation property on the child that points back, joined on
 * the parent's key column. The methods only add to the MappingConfiguration passed in, so each
 * expects one built for the entity it names.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace BelveNix
{
    public partial class EntitiesModelFluentMetadataSource : FluentMetadataSource
    {
		/// <summary>
		/// Maps all four GensetType columns; none accepts NULL, so every loaded instance has a
		/// code, name and default flag.
		/// </summary>
		public void PrepareGensetTypePropertyConfigurations(MappingConfiguration<GensetType> configuration)
        {
            // IsIdentity marks GensetTypeId as the key the entity is identified by; its int column
            // has precision and scale zero, as whole numbers do.
            configuration.HasProperty(x => x.GensetTypeId).IsIdentity().WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("GensetTypeId").HasColumnType("int").IsNotNullable().HasPrecision(0).HasScale(0);
            // The nvarchar length caps stored codes at 20 characters, so a 21-character code does
            // not fit the column.
            configuration.HasProperty(x => x.GensetTypeCode).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("GensetTypeCode").HasColumnType("nvarchar").IsNotNullable().HasLength(20);
            configuration.HasProperty(x => x.Name).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Name").HasColumnType("nvarchar").IsNotNullable().HasLength(100);
            // The property named Default is stored in a bit column named Default, holding true or
            // false and never NULL.
            configuration.HasProperty(x => x.Default).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Default").HasColumnType("bit").IsNotNullable().HasPrecision(0).HasScale(0);
        }

		/// <summary>
		/// Region's code is capped at 10 characters and its name at 50; RegionId is the identity
		/// key.
		/// </summary>
		public void PrepareRegionPropertyConfigurations(MappingConfiguration<Region> configuration)
        {
            configuration.HasProperty(x => x.RegionId).IsIdentity().WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("RegionId").HasColumnType("int").IsNotNullable().HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.RegionCode).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("RegionCode").HasColumnType("nvarchar").IsNotNullable().HasLength(10);
            configuration.HasProperty(x => x.Name).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Name").HasColumnType("nvarchar").IsNotNullable().HasLength(50);
        }
		/// <summary>
		/// Three child collections hang off Region, and each is joined back by the RegionId column
		/// on the child's table.
		/// </summary>
		public void PrepareRegionAssociationConfigurations(MappingConfiguration<Region> configuration)
        {
            // HasFieldName ties the Countries collection to the _Countries field, and WithOpposite
            // pairs it with Country.Region so both ends describe one relation; the constraint
            // matches the two RegionId values.
            configuration.HasAssociation(x => x.Countries).HasFieldName("_Countries").WithOpposite(x => x.Region).ToColumn("RegionId").HasConstraint((y, x) => x.RegionId == y.RegionId).WithDataAccessKind(DataAccessKind.ReadWrite);
            configuration.HasAssociation(x => x.GenAppRegions).HasFieldName("_GenAppRegions").WithOpposite(x => x.Region).ToColumn("RegionId").HasConstraint((y, x) => x.RegionId == y.RegionId).WithDataAccessKind(DataAccessKind.ReadWrite);
            configuration.HasAssociation(x => x.Combos).HasFieldName("_Combos").WithOpposite(x => x.Region).ToColumn("RegionId").HasConstraint((y, x) => x.RegionId == y.RegionId).WithDataAccessKind(DataAccessKind.ReadWrite);
        }

        /// <summary>
        /// TempRise has nine non-nullable columns: an int identity key, a one-character code, the
        /// rise value, a description, an ordering number and four bit flags.
        /// </summary>
        public void PrepareTempRisePropertyConfigurations(MappingConfiguration<TempRise> configuration)
        {
            configuration.HasProperty(x => x.TempRiseId).IsIdentity().WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TempRiseId").HasColumnType("int").IsNotNullable().HasPrecision(0).HasScale(0);
            // With length 1, a code such as "A" fits, while any two-character code does not.
            configuration.HasProperty(x => x.TempRiseCode).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TempRiseCode").HasColumnType("nvarchar").IsNotNullable().HasLength(1);
            // TemperatureRise holds the rise as a whole number, separate from its one-character
            // code and text description.
            configuration.HasProperty(x => x.TemperatureRise).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TemperatureRise").HasColumnType("int").IsNotNullable().HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.Description).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Description").HasColumnType("nvarchar").IsNotNullable().HasLength(50);
            configuration.HasProperty(x => x.Ul2200).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Ul2200").HasColumnType("bit").IsNotNullable().HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.ValueOrder).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ValueOrder").HasColumnType("int").IsNotNullable().HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.DefaultForUl2200).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DefaultForUl2200").HasColumnType("bit").IsNotNullable().HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.DefaultForNonUl2200).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DefaultForNonUl2200").HasColumnType("bit").IsNotNullable().HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.Active).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Active").HasColumnType("bit").IsNotNullable().HasPrecision(0).HasScale(0);
        }
		/// <summary>
		/// Five child collections refer to a TempRise, and all of them join on the TempRiseId
		/// column.
		/// </summary>
		public void PrepareTempRiseAssociationConfigurations(MappingConfiguration<TempRise> configuration)
        {
            // Each of these lines has the same shape: a backing field named after the collection
            // with an underscore, the child's TempRise property as the opposite end, and a
            // constraint matching TempRiseId on both sides.
            configuration.HasAssociation(x => x.VoltageTempRises).HasFieldName("_VoltageTempRises").WithOpposite(x => x.TempRise).ToColumn("TempRiseId").HasConstraint((y, x) => x.TempRiseId == y.TempRiseId).WithDataAccessKind(DataAccessKind.ReadWrite);
            configuration.HasAssociation(x => x.GenApps).HasFieldName("_GenApps").WithOpposite(x => x.TempRise).ToColumn("TempRiseId").HasConstraint((y, x) => x.TempRiseId == y.TempRiseId).WithDataAccessKind(DataAccessKind.ReadWrite);
            configuration.HasAssociation(x => x.GensetRoleTypeTempRises).HasFieldName("_GensetRoleTypeTempRises").WithOpposite(x => x.TempRise).ToColumn("TempRiseId").HasConstraint((y, x) => x.TempRiseId == y.TempRiseId).WithDataAccessKind(DataAccessKind.ReadWrite);
            configuration.HasAssociation(x => x.GeneratorTempRiseRatings).HasFieldName("_GeneratorTempRiseRatings").WithOpposite(x => x.TempRise).ToColumn("TempRiseId").HasConstraint((y, x) => x.TempRiseId == y.TempRiseId).WithDataAccessKind(DataAccessKind.ReadWrite);
            configuration.HasAssociation(x => x.Combos).HasFieldName("_Combos").WithOpposite(x => x.TempRise).ToColumn("TempRiseId").HasConstraint((y, x) => x.TempRiseId == y.TempRiseId).WithDataAccessKind(DataAccessKind.ReadWrite);
        }
    }
}
