/*
 * Describes how each GenApp property is stored, by chaining fluent calls on the
 * MappingConfiguration that is passed in. Each HasProperty chain picks one property by lambda and
 * sets its column name, SQL type, nullability and size. Every column gets the same name as its
 * property and ReadWrite access. The method returns nothing: its only effect is what it records on
 * the configuration object, so callers must pass the GenApp configuration they go on to use.
 */
using System.Data.Common;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.Metadata.Relational;
using BelveNix;



namespace BelveNix
{
    public partial class EntitiesModelFluentMetadataSource : FluentMetadataSource
    {
        /// <summary>
        /// Each chain below is independent, so their order does not matter. A new GenApp property
        /// needs its own chain here, with column facts that match the table. A chain's ToColumn
        /// name, type or size that differs from the real schema will only show up when the mapping
        /// meets the database.
        /// </summary>
        public void PrepareGenAppPropertyConfigurations(MappingConfiguration<GenApp> configuration)
        {
            // IsIdentity marks GenAppId as the entity's identity member. It is the only chain in
            // the method that calls it.
            configuration.HasProperty(x=>x.GenAppId)
            .IsIdentity()
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("GenAppId")
            .HasColumnType("int")
            .IsNotNullable()
            .HasPrecision(0)
            .HasScale(0)
            ;
            // nvarchar(20) holds at most 20 characters, so a Name of 21 characters does not fit
            // the column. Together with IsNotNullable, a null Name is not allowed either.
            configuration.HasProperty(x=>x.Name)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("Name")
            .HasColumnType("nvarchar")
            .IsNotNullable()
            .HasLength(20);
            configuration.HasProperty(x=>x.AppName)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("AppName")
            .HasColumnType("nvarchar")
            .IsNotNullable()
            .HasLength(20);
            // SpecLink is the only property in this method mapped with IsNullable, so it is the
            // only column that may hold null. Its length of 2083 is far wider than the other text
            // columns.
            configuration.HasProperty(x=>x.SpecLink)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("SpecLink")
            .HasColumnType("nvarchar")
            .IsNullable()
            .HasLength(2083);
            // MfgCode is capped at 2 characters and cannot be null.
            configuration.HasProperty(x=>x.MfgCode)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("MfgCode")
            .HasColumnType("nvarchar")
            .IsNotNullable()
            .HasLength(2);
            // numeric(10,0) holds whole numbers of up to 10 digits, so 9999999999 is the largest
            // value and any fraction is lost. GensetKW and ModelKW share this shape.
            configuration.HasProperty(x=>x.GensetKW)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("GensetKW")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(10)
            .HasScale(0);
            configuration.HasProperty(x=>x.ModelKW)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("ModelKW")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(10)
            .HasScale(0);
            // numeric(35,25) keeps 25 digits after the decimal point and leaves 35 − 25 = 10
            // before it. For example, 1.2345 fits easily, but any value of 10,000,000,000 or more
            // does not. FreqCo1 to FreqCo3 use this shape.
            configuration.HasProperty(x=>x.FreqCo1)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("FreqCo1")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(35)
            .HasScale(25);
            configuration.HasProperty(x=>x.FreqCo2)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("FreqCo2")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(35)
            .HasScale(25);
            configuration.HasProperty(x=>x.FreqCo3)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("FreqCo3")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(35)
            .HasScale(25);
            // VDipCo1 to VDipCo3 repeat the numeric(35,25) layout of the FreqCo columns. That
            // allows up to 10 integer digits and 25 fractional digits.
            configuration.HasProperty(x=>x.VDipCo1)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("VDipCo1")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(35)
            .HasScale(25);
            configuration.HasProperty(x=>x.VDipCo2)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("VDipCo2")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(35)
            .HasScale(25);
            configuration.HasProperty(x=>x.VDipCo3)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("VDipCo3")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(35)
            .HasScale(25);
            // numeric(18,4) keeps 4 decimal places and 18 − 4 = 14 integer digits. So 12.5 is
            // stored as 12.5000, while a fifth decimal place cannot be kept. RecoveryTime25, 50,
            // 75 and 100 all share this shape.
            configuration.HasProperty(x=>x.RecoveryTime25)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("RecoveryTime25")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(18)
            .HasScale(4);
            configuration.HasProperty(x=>x.RecoveryTime50)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("RecoveryTime50")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(18)
            .HasScale(4);
            configuration.HasProperty(x=>x.RecoveryTime75)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("RecoveryTime75")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(18)
            .HasScale(4);
            configuration.HasProperty(x=>x.RecoveryTime100)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("RecoveryTime100")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(18)
            .HasScale(4);
            // EntityStatus is free text of at most 20 characters and cannot be null. Nothing in
            // this mapping limits which values it may take.
            configuration.HasProperty(x=>x.EntityStatus)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("EntityStatus")
            .HasColumnType("nvarchar")
            .IsNotNullable()
            .HasLength(20);
            // Ecco0 to Ecco3 are four more numeric(35,25) columns, each with 10 integer and 25
            // fractional digits.
            configuration.HasProperty(x=>x.Ecco0)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("Ecco0")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(35)
            .HasScale(25);
            configuration.HasProperty(x=>x.Ecco1)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("Ecco1")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(35)
            .HasScale(25);
            configuration.HasProperty(x=>x.Ecco2)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("Ecco2")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(35)
            .HasScale(25);
            configuration.HasProperty(x=>x.Ecco3)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("Ecco3")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(35)
            .HasScale(25);
            // TempRiseId and the Id columns after it are non-null int columns. None of these
            // chains calls IsIdentity, so GenAppId stays the only identity member.
            configuration.HasProperty(x=>x.TempRiseId)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("TempRiseId")
            .HasColumnType("int")
            .IsNotNullable()
            .HasPrecision(0)
            .HasScale(0);
            configuration.HasProperty(x=>x.GensetRoleTypeId)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("GensetRoleTypeId")
            .HasColumnType("int")
            .IsNotNullable()
            .HasPrecision(0)
            .HasScale(0);
            configuration.HasProperty(x=>x.FuelTypeId)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("FuelTypeId")
            .HasColumnType("int")
            .IsNotNullable()
            .HasPrecision(0)
            .HasScale(0);
            configuration.HasProperty(x=>x.GeneratorId)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("GeneratorId")
            .HasColumnType("int")
            .IsNotNullable()
            .HasPrecision(0)
            .HasScale(0);
            configuration.HasProperty(x=>x.EngineId)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("EngineId")
            .HasColumnType("int")
            .IsNotNullable()
            .HasPrecision(0)
            .HasScale(0);
            configuration.HasProperty(x=>x.CoolingPackageId)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("CoolingPackageId")
            .HasColumnType("int")
            .IsNotNullable()
            .HasPrecision(0)
            .HasScale(0);
            configuration.HasProperty(x=>x.GensetTypeId)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("GensetTypeId")
            .HasColumnType("int")
            .IsNotNullable()
            .HasPrecision(0)
            .HasScale(0);
            // GensetGeneratorRatedKW has the same numeric(10,0) shape as GensetKW. In addition,
            // HasDefaultValue flags that the column carries a default value.
            configuration.HasProperty(x=>x.GensetGeneratorRatedKW)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("GensetGeneratorRatedKW")
            .HasColumnType("numeric")
            .IsNotNullable()
            .HasPrecision(10)
            .HasScale(0)
            .HasDefaultValue();
            // SkipVoltageDip is a bit column that cannot be null. Like GensetGeneratorRatedKW, it
            // is flagged with HasDefaultValue, and these two are the only columns here that carry
            // that flag.
            configuration.HasProperty(x=>x.SkipVoltageDip)
            .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
            .ToColumn("SkipVoltageDip")
            .HasColumnType("bit")
            .IsNotNullable()
            .HasPrecision(0)
            .HasScale(0)
            .HasDefaultValue();
        }
    }
}
