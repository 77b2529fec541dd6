/*
 * Declares through the OpenAccess fluent API how a GenApp maps its references to related entities
 * and its collection of region rows. Each chained call sets up one association: the navigation
 * property, its opposite on the other type, the foreign-key column, and usually a predicate
 * pairing the key properties. ReadWrite access lets each association be both loaded and persisted.
 */
using BelveNix;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace BelveNix
{
    #region FluentMetadataSource

    public partial class EntitiesModelFluentMetadataSource : FluentMetadataSource
    {
        public void PrepareGenAppAssociationConfigurations(MappingConfiguration<GenApp> configuration)
        {
            // The seven references from here through GensetType share one shape: GenApp holds the
            // key column, the target type exposes a GenApps collection, and IsRequired makes the
            // reference mandatory.
            configuration.HasAssociation(x => x.TempRise)
                .WithOpposite(x => x.GenApps)
                .ToColumn("TempRiseId")
                .HasConstraint((x, y) => x.TempRiseId == y.TempRiseId)
                .IsRequired().WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);

            configuration.HasAssociation(x => x.GensetRoleType)
                .WithOpposite(x => x.GenApps)
                .ToColumn("GensetRoleTypeId")
                .HasConstraint((x, y) => x.GensetRoleTypeId == y.GensetRoleTypeId)
                .IsRequired().WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);

            configuration.HasAssociation(x => x.FuelType)
                .WithOpposite(x => x.GenApps)
                .ToColumn("FuelTypeId")
                .HasConstraint((x, y) => x.FuelTypeId == y.FuelTypeId)
                .IsRequired().WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);

            configuration.HasAssociation(x => x.Engine)
                .WithOpposite(x => x.GenApps)
                .ToColumn("EngineId")
                .HasConstraint((x, y) => x.EngineId == y.EngineId)
                .IsRequired().WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);

            configuration.HasAssociation(x => x.CoolingPackage)
                .WithOpposite(x => x.GenApps)
                .ToColumn("CoolingPackageId")
                .HasConstraint((x, y) => x.CoolingPackageId == y.CoolingPackageId)
                .IsRequired().WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);

            // Only the column is named here, with no HasConstraint predicate pairing GeneratorId
            // properties.
            configuration.HasAssociation(x => x.Generator)
                .WithOpposite(x => x.GenApps)
                .ToColumn("GeneratorId")
                .IsRequired().WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);

            configuration.HasAssociation(x => x.GensetType)
                .WithOpposite(x => x.GenApps)
                .ToColumn("GensetTypeId")
                .HasConstraint((x, y) => x.GensetTypeId == y.GensetTypeId)
                .IsRequired().WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);

            // This is the one-to-many direction: each region row carries GenAppId, the collection
            // binds to the backing field _GenAppRegions, and without IsRequired a GenApp may have
            // no regions. The lambda parameters are swapped, so y is the GenApp and x the region.
            configuration.HasAssociation(x => x.GenAppRegions)
                .HasFieldName("_GenAppRegions")
                .WithOpposite(x => x.GenApp)
                .ToColumn("GenAppId")
                .HasConstraint((y, x) => x.GenAppId == y.GenAppId).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
        }
    }
    #endregion FluentMetadataSource
}
