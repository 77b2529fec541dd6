/*
 * Maps four entity types onto database tables with the Telerik OpenAccess fluent API, fixing
 * column names, SQL types, nullability, identity keys and the associations between them. Each type
 * has an association method and, for three of them, a property method; each takes a
 * MappingConfiguration for that type and changes it in place, returning nothing. Associations are
 * declared from both ends: a required reference on the child (GeneratorTempRiseRating,
 * GensetRoleTypeTempRise) and a collection on the parent (GensetRoleType, GensetType). The two
 * ends name each other through WithOpposite and share one foreign-key column, so renaming either
 * side means editing both.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent;

namespace BelveNix
{
	/// <summary>
	/// FluentMetadataSource implementation containing Data Source Mapping definitions.
	/// </summary>
	public partial class EntitiesModelFluentMetadataSource : FluentMetadataSource
	{
		#region GeneratorTempRiseRating
		/// <summary>
		/// PrepareGeneratorTempRiseRatingAssociationConfigurations implementation for defining associations in the Data Source Mapping.
		/// </summary>
		public void PrepareGeneratorTempRiseRatingAssociationConfigurations(MappingConfiguration<GeneratorTempRiseRating> configuration)
		{
			// The constraint compares this rating's TempRiseId with the TempRise key, and
			// IsRequired matches the non-nullable TempRiseId property mapped below, so a rating
			// cannot be stored without a TempRise.
			configuration.HasAssociation(x => x.TempRise)
										.WithOpposite(x => x.GeneratorTempRiseRatings)
										.ToColumn("TempRiseId")
										.HasConstraint((x, y) => x.TempRiseId == y.TempRiseId)
										.IsRequired()
										.WithDataAccessKind(DataAccessKind.ReadWrite);
			// WithOpposite names the GeneratorTempRiseRatings collection on Generator, so loading
			// a Generator exposes its ratings through the same GeneratorId column.
			configuration.HasAssociation(x => x.Generator)
										.WithOpposite(x => x.GeneratorTempRiseRatings)
										.ToColumn("GeneratorId")
										.HasConstraint((x, y) => x.GeneratorId == y.GeneratorId)
										.IsRequired()
										.WithDataAccessKind(DataAccessKind.ReadWrite);
		}
		
		/// <summary>
		/// PrepareGeneratorTempRiseRatingPropertyConfigurations implementation for defining properties in the Data Source Mapping.
		/// </summary>
		public void PrepareGeneratorTempRiseRatingPropertyConfigurations(MappingConfiguration<GeneratorTempRiseRating> configuration)
		{
            // IsIdentity makes this the primary key; the other int columns here are plain foreign
            // keys without it.
            configuration.HasProperty(x => x.GeneratorTempRiseRatingId)
                .IsIdentity()
                .WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("GeneratorTempRiseRatingId")
				.IsNotNullable()
				.HasColumnType("int")
				.HasPrecision(0)
				.HasScale(0);
            configuration.HasProperty(x => x.GeneratorId)
                .WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("GeneratorId")
				.IsNotNullable()
				.HasColumnType("int")
				.HasPrecision(0)
				.HasScale(0);
            configuration.HasProperty(x => x.TempRiseId)
                .WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("TempRiseId")
				.IsNotNullable()
				.HasColumnType("int")
				.HasPrecision(0)
				.HasScale(0);
            // numeric with precision 18 and scale 10 leaves 8 digits before the decimal point, so
            // 12345678.0123456789 fits while 123456789 does not.
            configuration.HasProperty(x => x.Rating)
                .WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("Rating")
				.IsNotNullable()
				.HasColumnType("numeric")
				.HasPrecision(18)
				.HasScale(10);
		}
		#endregion GeneratorTempRiseRating
		#region GensetRoleType
		/// <summary>
		/// PrepareGensetRoleTypeAssociationConfigurations implementation for defining associations in the Data Source Mapping.
		/// </summary>
		public void PrepareGensetRoleTypeAssociationConfigurations(MappingConfiguration<GensetRoleType> configuration)
		{
			// Collection end of a one-to-many link, kept in the _GenApps backing field. In the
			// constraint the parameters are swapped, (y, x), so x is the child GenApp and y this
			// GensetRoleType: the child's GensetRoleTypeId must equal the parent's key.
			configuration.HasAssociation(x => x.GenApps)
										.HasFieldName("_GenApps")
										.WithOpposite(x => x.GensetRoleType)
										.ToColumn("GensetRoleTypeId")
										.HasConstraint((y, x) => x.GensetRoleTypeId == y.GensetRoleTypeId)
										.WithDataAccessKind(DataAccessKind.ReadWrite);
			// Opposite end of the required GensetRoleType reference configured on
			// GensetRoleTypeTempRise, so both sides use the same GensetRoleTypeId column.
			configuration.HasAssociation(x => x.GensetRoleTypeTempRises)
										.HasFieldName("_GensetRoleTypeTempRises")
										.WithOpposite(x => x.GensetRoleType)
										.ToColumn("GensetRoleTypeId")
										.HasConstraint((y, x) => x.GensetRoleTypeId == y.GensetRoleTypeId)
										.WithDataAccessKind(DataAccessKind.ReadWrite);
			// Same pattern for Combos; no IsRequired, because a collection end can hold zero
			// children.
			configuration.HasAssociation(x => x.Combos)
										.HasFieldName("_Combos")
										.WithOpposite(x => x.GensetRoleType)
										.ToColumn("GensetRoleTypeId")
										.HasConstraint((y, x) => x.GensetRoleTypeId == y.GensetRoleTypeId)
										.WithDataAccessKind(DataAccessKind.ReadWrite);
		}
		
		/// <summary>
		/// PrepareGensetRoleTypePropertyConfigurations implementation for defining properties in the Data Source Mapping.
		/// </summary>
		public void PrepareGensetRoleTypePropertyConfigurations(MappingConfiguration<GensetRoleType> configuration)
		{
            // A non-null nvarchar of length 1, so each code is exactly one character.
            configuration.HasProperty(x => x.GensetRoleTypeCode)
                .WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("GensetRoleTypeCode")
				.IsNotNullable()
				.HasColumnType("nvarchar")
				.HasLength(1);
            configuration.HasProperty(x => x.Description)
                .WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("Description")
				.IsNotNullable()
				.HasColumnType("nvarchar")
				.HasLength(50);
            // Maps to a column literally named Default; the bit type holds only true or false and
            // is never null.
            configuration.HasProperty(x => x.Default)
                .WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("Default")
				.IsNotNullable()
				.HasColumnType("bit")
				.HasPrecision(0)
				.HasScale(0);
            // Key that the three collections above join on through their GensetRoleTypeId columns.
            configuration.HasProperty(x => x.GensetRoleTypeId)
                .IsIdentity()
                .WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("GensetRoleTypeId")
				.IsNotNullable()
				.HasColumnType("int")
				.HasPrecision(0)
				.HasScale(0);
		}
		#endregion GensetRoleType
		#region GensetRoleTypeTempRise
		/// <summary>
		/// PrepareGensetRoleTypeTempRiseAssociationConfigurations implementation for defining associations in the Data Source Mapping.
		/// </summary>
		public void PrepareGensetRoleTypeTempRiseAssociationConfigurations(MappingConfiguration<GensetRoleTypeTempRise> configuration)
		{
			// Each GensetRoleTypeTempRise row links one GensetRoleType to one TempRise, and both
			// references are required.
			configuration.HasAssociation(x => x.TempRise)
										.WithOpposite(x => x.GensetRoleTypeTempRises)
										.ToColumn("TempRiseId")
										.HasConstraint((x, y) => x.TempRiseId == y.TempRiseId)
										.IsRequired()
										.WithDataAccessKind(DataAccessKind.ReadWrite);
			// Opposite of the GensetRoleTypeTempRises collection on GensetRoleType, sharing the
			// GensetRoleTypeId column.
			configuration.HasAssociation(x => x.GensetRoleType)
										.WithOpposite(x => x.GensetRoleTypeTempRises)
										.ToColumn("GensetRoleTypeId")
										.HasConstraint((x, y) => x.GensetRoleTypeId == y.GensetRoleTypeId)
										.IsRequired()
										.WithDataAccessKind(DataAccessKind.ReadWrite);
		}
		
		/// <summary>
		/// PrepareGensetRoleTypeTempRisePropertyConfigurations implementation for defining properties in the Data Source Mapping.
		/// </summary>
		public void PrepareGensetRoleTypeTempRisePropertyConfigurations(MappingConfiguration<GensetRoleTypeTempRise> configuration)
		{
            // Identity key of the link row, separate from the two foreign keys mapped next.
            configuration.HasProperty(x => x.GensetRoleTypeTempRiseId)
                .IsIdentity()
                .WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("GensetRoleTypeTempRiseId")
				.IsNotNullable()
				.HasColumnType("int")
				.HasPrecision(0)
				.HasScale(0);
            configuration.HasProperty(x => x.GensetRoleTypeId)
                .WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("GensetRoleTypeId")
				.IsNotNullable()
				.HasColumnType("int")
				.HasPrecision(0)
				.HasScale(0);
            configuration.HasProperty(x => x.TempRiseId)
                .WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("TempRiseId")
				.IsNotNullable()
				.HasColumnType("int")
				.HasPrecision(0)
				.HasScale(0);
            // A non-null bit carried on each link row, so every GensetRoleType and TempRise
            // pairing stores its own Default value.
            configuration.HasProperty(x => x.Default)
                .WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("Default")
				.IsNotNullable()
				.HasColumnType("bit")
				.HasPrecision(0)
				.HasScale(0);
		}
		#endregion GensetRoleTypeTempRise
		#region GensetType
		/// <summary>
		/// PrepareGensetTypeAssociationConfigurations implementation for defining associations in the Data Source Mapping.
		/// </summary>
		public void PrepareGensetTypeAssociationConfigurations(MappingConfiguration<GensetType> configuration)
		{
			// GensetType owns two collections, kept in the _GenApps and _Combos fields. Each child
			// carries a GensetTypeId that must match this type's key.
			configuration.HasAssociation(x => x.GenApps)
										.HasFieldName("_GenApps")
										.WithOpposite(x => x.GensetType)
										.ToColumn("GensetTypeId")
										.HasConstraint((y, x) => x.GensetTypeId == y.GensetTypeId)
										.WithDataAccessKind(DataAccessKind.ReadWrite);
			// Same constraint form as for GenApps, with x as the Combo child and y as this
			// GensetType.
			configuration.HasAssociation(x => x.Combos)
										.HasFieldName("_Combos")
										.WithOpposite(x => x.GensetType)
										.ToColumn("GensetTypeId")
										.HasConstraint((y, x) => x.GensetTypeId == y.GensetTypeId)
										.WithDataAccessKind(DataAccessKind.ReadWrite);
		}
		#endregion GensetType
	}

}
