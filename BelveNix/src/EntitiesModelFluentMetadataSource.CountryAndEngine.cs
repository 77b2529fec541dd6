/*
 * Maps the Country, EngineAltitudeDerate, Engine and EngineExhaustCertificationGroup entities to
 * database columns and foreign-key associations through the Telerik OpenAccess fluent mapping API.
 * Each method receives the MappingConfiguration of one entity and adds either its scalar property
 * mappings (column, SQL type, length or precision, nullability, identity) or its association
 * mappings. Relationships are declared from both ends: a required reference on the child and a
 * collection with a named backing field on the parent, joined on the same foreign-key column. The
 * methods share no state; each only adds to the configuration it is passed.
 */
namespace BelveNix
{
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    
    public partial class EntitiesModelFluentMetadataSource : FluentMetadataSource
    {
        /// <summary>
        /// Declares the many-to-one link from Country to Region; WithOpposite ties it to the
        /// Region.Countries collection so both navigation ends describe one relationship.
        /// </summary>
        public void PrepareCountryAssociationConfigurations(MappingConfiguration<Country> configuration)
        {
            // IsRequired means a Country cannot be stored without a Region, which matches the
            // non-nullable RegionId property mapped below.
            configuration.HasAssociation(x => x.Region)
                .WithOpposite(x => x.Countries)
                .ToColumn("RegionId")
                .HasConstraint((x, y) => ((x.RegionId==y.RegionId)))
                .IsRequired()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
        }

        /// <summary>
        /// Scalar columns of Country; the RegionId column here is the same column the Region
        /// association writes through, so the two mappings must keep the same name and type.
        /// </summary>
        public void PrepareCountryPropertyConfigurations(MappingConfiguration<Country> configuration)
        {
            // Identity marks CountryId as database-generated; precision and scale 0 simply
            // describe a plain int.
            configuration.HasProperty(x => x.CountryId)
                .ToColumn("CountryId")
                .HasColumnType("int")
                .HasPrecision(0)
                .HasScale(0)
                .IsIdentity()
                .IsNotNullable()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
            configuration.HasProperty(x => x.Name)
                .ToColumn("Name")
                .HasColumnType("nvarchar")
                .HasLength(100)
                .IsNotNullable()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
            // Iso is the only nullable property in this file, so a Country may be saved without
            // it, while Name must be present and at most 100 characters.
            configuration.HasProperty(x => x.Iso)
                .ToColumn("Iso")
                .HasColumnType("nvarchar")
                .HasLength(20)
                .IsNullable()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
            configuration.HasProperty(x => x.RegionId)
                .ToColumn("RegionId")
                .HasColumnType("int")
                .HasPrecision(0)
                .HasScale(0)
                .IsNotNullable()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
        }
        /// <summary>
        /// Child end of the Engine to EngineAltitudeDerate relationship; its column and constraint
        /// must match the EngineAltitudeDerates collection declared on Engine.
        /// </summary>
        public void PrepareEngineAltitudeDerateAssociationConfigurations(MappingConfiguration<EngineAltitudeDerate> configuration)
        {
            configuration.HasAssociation(x => x.Engine)
                .WithOpposite(x => x.EngineAltitudeDerates)
                .ToColumn("EngineId")
                .HasConstraint((x, y) => ((x.EngineId==y.EngineId)))
                .IsRequired()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
        }

        /// <summary>
        /// All four numeric bounds and rates use numeric(18,10), leaving 8 digits before the
        /// decimal point: 12345678.0123456789 fits, while 123456789 exceeds the column.
        /// </summary>
        public void PrepareEngineAltitudeDeratePropertyConfigurations(MappingConfiguration<EngineAltitudeDerate> configuration)
        {
            configuration.HasProperty(x => x.EngineAltitudeDerateId)
                .ToColumn("EngineAltitudeDerateId")
                .HasColumnType("int")
                .HasPrecision(0)
                .HasScale(0)
                .IsIdentity()
                .IsNotNullable()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
            configuration.HasProperty(x => x.EngineId)
                .ToColumn("EngineId")
                .HasColumnType("int")
                .HasPrecision(0)
                .HasScale(0)
                .IsNotNullable()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
            // RangeLowerBound and RangeUpperBound are stored independently; nothing in this
            // mapping requires the lower bound to be smaller.
            configuration.HasProperty(x => x.RangeLowerBound)
                .ToColumn("RangeLowerBound")
                .HasColumnType("numeric")
                .HasPrecision(18)
                .HasScale(10)
                .IsNotNullable()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
            configuration.HasProperty(x => x.RangeUpperBound)
                .ToColumn("RangeUpperBound")
                .HasColumnType("numeric")
                .HasPrecision(18)
                .HasScale(10)
                .IsNotNullable()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
            configuration.HasProperty(x => x.Interval)
                .ToColumn("Interval")
                .HasColumnType("numeric")
                .HasPrecision(18)
                .HasScale(10)
                .IsNotNullable()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
            configuration.HasProperty(x => x.Rate)
                .ToColumn("Rate")
                .HasColumnType("numeric")
                .HasPrecision(18)
                .HasScale(10)
                .IsNotNullable()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
        }

        /// <summary>
        /// Parent-side mappings for Engine: one required reference to its certification group and
        /// three collections whose children hold an EngineId foreign key.
        /// </summary>
        public void PrepareEngineAssociationConfigurations(MappingConfiguration<Engine> configuration)
        {
            // Required, so every Engine must belong to an EngineExhaustCertificationGroup; the
            // opposite end is the Engines collection configured further down.
            configuration.HasAssociation(x => x.EngineExhaustCertificationGroup)
                .WithOpposite(x => x.Engines)
                .ToColumn("EngineExhaustCertificationGroupId")
                .HasConstraint((x, y) => ((x.EngineExhaustCertificationGroupId==y.EngineExhaustCertificationGroupId)))
                .IsRequired()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
            // HasFieldName points OpenAccess at the _EngineTemperatureDerates backing field rather
            // than the property; the (y, x) order keeps x naming the child that owns EngineId,
            // matching the child-side lambdas.
            configuration.HasAssociation(x => x.EngineTemperatureDerates)
                .HasFieldName("_EngineTemperatureDerates")
                .WithOpposite(x => x.Engine)
                .ToColumn("EngineId")
                .HasConstraint((y, x) => ((x.EngineId==y.EngineId)))
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
            // Mirror of the association on EngineAltitudeDerate; both ends use column EngineId and
            // the same equality, so changing one requires changing the other.
            configuration.HasAssociation(x => x.EngineAltitudeDerates)
                .HasFieldName("_EngineAltitudeDerates")
                .WithOpposite(x => x.Engine)
                .ToColumn("EngineId")
                .HasConstraint((y, x) => ((x.EngineId==y.EngineId)))
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
            // GenApps follows the same pattern: a collection stored in _GenApps, loaded by
            // matching each child's EngineId to this Engine.
            configuration.HasAssociation(x => x.GenApps)
                .HasFieldName("_GenApps")
                .WithOpposite(x => x.Engine)
                .ToColumn("EngineId")
                .HasConstraint((y, x) => ((x.EngineId==y.EngineId)))
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
        }

        /// <summary>
        /// Two collections on the group share the EngineExhaustCertificationGroupId key: Combos and
        /// the Engines whose required reference points back here.
        /// </summary>
        public void PrepareEngineExhaustCertificationGroupAssociationConfigurations(MappingConfiguration<EngineExhaustCertificationGroup> configuration)
        {
            // The Combos collection is kept in the _Combos field and pairs with a reference named
            // EngineExhaustCertificationGroup on each Combo.
            configuration.HasAssociation(x => x.Combos)
                .HasFieldName("_Combos")
                .WithOpposite(x => x.EngineExhaustCertificationGroup)
                .ToColumn("EngineExhaustCertificationGroupId")
                .HasConstraint((y, x) => ((x.EngineExhaustCertificationGroupId==y.EngineExhaustCertificationGroupId)))
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
            configuration.HasAssociation(x => x.Engines)
                .HasFieldName("_Engines")
                .WithOpposite(x => x.EngineExhaustCertificationGroup)
                .ToColumn("EngineExhaustCertificationGroupId")
                .HasConstraint((y, x) => ((x.EngineExhaustCertificationGroupId==y.EngineExhaustCertificationGroupId)))
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
        }

        /// <summary>
        /// Scalar columns of the certification group: an identity key, a required description of up
        /// to 100 characters, and a flag.
        /// </summary>
        public void PrepareEngineExhaustCertificationGroupPropertyConfigurations(MappingConfiguration<EngineExhaustCertificationGroup> configuration)
        {
            configuration.HasProperty(x => x.EngineExhaustCertificationGroupId)
                .ToColumn("EngineExhaustCertificationGroupId")
                .HasColumnType("int")
                .HasPrecision(0)
                .HasScale(0)
                .IsIdentity()
                .IsNotNullable()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
            configuration.HasProperty(x => x.Description)
                .ToColumn("Description")
                .HasColumnType("nvarchar")
                .HasLength(100)
                .IsNotNullable()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
            // Default is a non-nullable bit, so every group stores an explicit true or false;
            // precision and scale 0 only describe the bit type.
            configuration.HasProperty(x => x.Default)
                .ToColumn("Default")
                .HasColumnType("bit")
                .HasPrecision(0)
                .HasScale(0)
                .IsNotNullable()
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);
        }
    }
}
