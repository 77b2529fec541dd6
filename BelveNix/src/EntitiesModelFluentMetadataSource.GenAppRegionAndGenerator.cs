/*
 * Maps the GenAppRegion and Generator entities to database columns and relationships through the
 * OpenAccess fluent API. The association methods tie each navigation property to a foreign-key
 * column and to its opposite collection on the related entity. The property method sets the column
 * name, int type and non-null rule for each of GenAppRegion's scalar fields.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

#pragma warning disable 1591

namespace BelveNix
{
    #region Metadata
    
	public partial class EntitiesModelFluentMetadataSource : FluentMetadataSource
	{
		public void PrepareGenAppRegionAssociationConfigurations(MappingConfiguration<BelveNix.GenAppRegion> configuration)
		{
			// Required many-to-one link: each GenAppRegion row holds its region's key in RegionId,
			// and the constraint pairs that column with Region.RegionId.
			configuration.HasAssociation(x => x.Region)
				.WithOpposite(x => x.GenAppRegions)
				.ToColumn("RegionId")
				.HasConstraint((x, y) => x.RegionId == y.RegionId)
				.IsRequired()
				.WithDataAccessKind(DataAccessKind.ReadWrite);
			
			configuration.HasAssociation(x => x.GenApp)
				.WithOpposite(x => x.GenAppRegions)
				.ToColumn("GenAppId")
				.HasConstraint((x, y) => x.GenAppId == y.GenAppId)
				.IsRequired()
				.WithDataAccessKind(DataAccessKind.ReadWrite);
		}
		
		public void PrepareGenAppRegionPropertyConfigurations(MappingConfiguration<BelveNix.GenAppRegion> configuration)
		{
			// GenAppRegionId is the identity (key) property; a precision and scale of 0 suit a
			// plain int column.
			configuration.HasProperty(x => x.GenAppRegionId)
				.IsIdentity()
				.WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("GenAppRegionId")
				.HasColumnType("int")
				.IsNotNullable()
				.HasPrecision(0)
				.HasScale(0);
			configuration.HasProperty(x => x.RegionId)
				.WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("RegionId")
				.HasColumnType("int")
				.IsNotNullable()
				.HasPrecision(0)
				.HasScale(0);
			configuration.HasProperty(x => x.GenAppId)
				.WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("GenAppId")
				.HasColumnType("int")
				.IsNotNullable()
				.HasPrecision(0)
				.HasScale(0);
		}
		
		public void PrepareGeneratorAssociationConfigurations(MappingConfiguration<BelveNix.Generator> configuration)
		{
			configuration.HasAssociation(x => x.Voltage)
				.WithOpposite(x => x.Generators)
				.ToColumn("VoltageId")
				.HasConstraint((x, y) => x.VoltageId == y.VoltageId)
				.IsRequired()
				.WithDataAccessKind(DataAccessKind.ReadWrite);
			
			// One-to-many side: GenApp rows carry GeneratorId, and the collection is read and
			// written through the backing field _GenApps. Unlike the link to Voltage, this
			// association sets no HasConstraint or IsRequired.
			configuration.HasAssociation(x => x.GenApps)
				.HasFieldName("_GenApps")
				.WithOpposite(x => x.Generator)
				.ToColumn("GeneratorId")
				.WithDataAccessKind(DataAccessKind.ReadWrite);
		
			configuration.HasAssociation(x => x.GeneratorTempRiseRatings)
				.HasFieldName("_GeneratorTempRiseRatings")
				.WithOpposite(x => x.Generator)
				.ToColumn("GeneratorId")
				.HasConstraint((y, x) => x.GeneratorId == y.GeneratorId)
				.WithDataAccessKind(DataAccessKind.ReadWrite);
		}
	}
    #endregion
}
