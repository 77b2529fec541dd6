/*
 * Tells Telerik OpenAccess how each property of the CoolingPackage entity maps to a database
 * column. For each property it sets the column name, the SQL type, whether the column accepts
 * NULL, and either a length or a precision and scale. The single method works only by side effect:
 * each HasProperty chain adds one property mapping to the MappingConfiguration passed in, and
 * nothing is returned. The required columns are the identity, the type code, the Jw-prefixed
 * block, the general fan and air values and the Fan coefficients. The Cat, Cap1, Cai, Cae, Cac and
 * Caa columns and Name may hold NULL.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent;
using System.Linq.Expressions;

namespace BelveNix
{
    public partial class EntitiesModelFluentMetadataSource : FluentMetadataSource
    {
        /// <summary>
        /// Fills the given configuration with one property mapping per call. It reads no other
        /// state and does not depend on the order of the calls. Every chain uses
        /// DataAccessKind.ReadWrite, so OpenAccess both loads each property from its column and
        /// writes it back on save. Each column name is a string literal that matches the property
        /// name. Renaming a property therefore leaves its column name unchanged unless the matching
        /// ToColumn literal is edited as well.
        /// </summary>
        public void PrepareCoolingPackagePropertyConfigurations(MappingConfiguration<CoolingPackage> configuration)
        {
            // Marks CoolingPackageId as the identity member, which OpenAccess uses to tell
            // persisted CoolingPackage instances apart. It is the only call here with IsIdentity.
            // The column is an int that must not be NULL, and precision and scale are both 0, as
            // on every int column in this method.
            configuration.HasProperty(x => x.CoolingPackageId).IsIdentity().WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CoolingPackageId").HasColumnType("int").IsNotNullable().HasPrecision(0).HasScale(0);
            // The type code is an nvarchar limited by HasLength(2) and declared NOT NULL. Every
            // row needs a value of at most two characters, so a three-character code does not fit
            // the column.
            configuration.HasProperty(x => x.CoolingPackageTypeCode).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CoolingPackageTypeCode").HasColumnType("nvarchar").IsNotNullable().HasLength(2);
            // Every numeric(18,10) column here allows 18 digits in total, 10 of them after the
            // decimal point, which leaves 8 before it. For example, 25 is stored as 25.0000000000
            // and 12345678.5 fits, but 123456789 has nine integer digits and exceeds the column.
            configuration.HasProperty(x => x.TestTemperature).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TestTemperature").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.TestAltitude).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TestAltitude").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            // The Jw-prefixed columns from here down to JwaCoeff0 are all declared NOT NULL. Each
            // one therefore needs a value before a CoolingPackage row can be saved.
            configuration.HasProperty(x => x.JwTubeSpacing).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwTubeSpacing").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            // JwTubeRows is the first of the int counts, alongside JwNumberOfTubes, CacTubeRows
            // and CacNumberOfTubes. Each of them repeats the zero precision and scale used on the
            // identity column rather than a numeric size.
            configuration.HasProperty(x => x.JwTubeRows).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwTubeRows").HasColumnType("int").IsNotNullable().HasPrecision(0).HasScale(0);
            // The measured and design quantities in the Jw block share the numeric(18,10) size. A
            // value with more than 10 fractional digits cannot be kept exactly in these columns.
            configuration.HasProperty(x => x.JwTestHeatLoad).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwTestHeatLoad").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.JwTestFluidOut).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwTestFluidOut").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.JwTestFluidIn).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwTestFluidIn").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.JwTestAirOut).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwTestAirOut").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.JwTestAirIn).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwTestAirIn").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            // The coefficient columns use numeric(35,25), which allows 35 digits with 25 after the
            // point and 10 before it. For example, 0.0000000000123 keeps all of its digits here
            // but would be cut to 0.0000000000 in a numeric(18,10) column. Each coefficient group,
            // here Jwt, lists indices 3 down to 0 as four separate columns.
            configuration.HasProperty(x => x.JwtCoeff3).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwtCoeff3").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.JwtCoeff2).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwtCoeff2").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.JwtCoeff1).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwtCoeff1").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.JwtCoeff0).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwtCoeff0").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.JwSingleTubeWidth).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwSingleTubeWidth").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.JwRequiredHeatLoad).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwRequiredHeatLoad").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            // Jwp1 follows the same four-column, numeric(35,25), NOT NULL pattern as Jwt. A new
            // group added to this block needs all four calls with the same precision and scale to
            // match.
            configuration.HasProperty(x => x.Jwp1Coeff3).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Jwp1Coeff3").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.Jwp1Coeff2).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Jwp1Coeff2").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.Jwp1Coeff1).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Jwp1Coeff1").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.Jwp1Coeff0).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Jwp1Coeff0").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            // JwNumberOfTubes is an int column that must hold a value for every row.
            configuration.HasProperty(x => x.JwNumberOfTubes).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwNumberOfTubes").HasColumnType("int").IsNotNullable().HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.JwMaxTopTankTemp).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwMaxTopTankTemp").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            // Jwi is another four-coefficient group, sized numeric(35,25) and NOT NULL like the
            // other Jw groups.
            configuration.HasProperty(x => x.JwiCoeff3).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwiCoeff3").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.JwiCoeff2).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwiCoeff2").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.JwiCoeff1).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwiCoeff1").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.JwiCoeff0).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwiCoeff0").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            // JwFinsPerInch and JwFaceArea return to the numeric(18,10) size used for the
            // non-coefficient Jw values.
            configuration.HasProperty(x => x.JwFinsPerInch).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwFinsPerInch").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.JwFaceArea).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwFaceArea").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            // Jwe is a four-coefficient group with the same mapping as Jwt, Jwp1 and Jwi.
            configuration.HasProperty(x => x.JweCoeff3).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JweCoeff3").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.JweCoeff2).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JweCoeff2").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.JweCoeff1).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JweCoeff1").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.JweCoeff0).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JweCoeff0").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            // The core height and depth columns are required numeric(18,10) values.
            configuration.HasProperty(x => x.JwCoreHeight).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwCoreHeight").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.JwCoreDepth).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwCoreDepth").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            // Jwa is the last Jw coefficient group; after it the mapping leaves the Jw block.
            configuration.HasProperty(x => x.JwaCoeff3).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwaCoeff3").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.JwaCoeff2).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwaCoeff2").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.JwaCoeff1).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwaCoeff1").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.JwaCoeff0).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("JwaCoeff0").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            // FanPower, EnginePreheat, AmbientRating and AirFlow carry no group prefix. They are
            // required numeric(18,10) columns, so every row needs them even when every nullable
            // column below is empty.
            configuration.HasProperty(x => x.FanPower).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("FanPower").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.EnginePreheat).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("EnginePreheat").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.AmbientRating).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("AmbientRating").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.AirFlow).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("AirFlow").HasColumnType("numeric").IsNotNullable().HasPrecision(18).HasScale(10);
            // From here through CaaCoeff0, every column is IsNullable, so a row can be saved with
            // all of these left empty. Code that reads these properties has to expect missing
            // values. The coefficient groups keep the numeric(35,25) size used for the Jw
            // coefficients.
            configuration.HasProperty(x => x.CatCoeff3).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CatCoeff3").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.CatCoeff2).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CatCoeff2").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.CatCoeff1).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CatCoeff1").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.CatCoeff0).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CatCoeff0").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            // Cap1 follows the same nullable four-coefficient pattern as Cat, from index 3 down to
            // 0.
            configuration.HasProperty(x => x.Cap1Coeff3).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Cap1Coeff3").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.Cap1Coeff2).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Cap1Coeff2").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.Cap1Coeff1).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Cap1Coeff1").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.Cap1Coeff0).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Cap1Coeff0").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            // Cai is a nullable four-coefficient group, mapped the same way as Jwi apart from
            // allowing NULL.
            configuration.HasProperty(x => x.CaiCoeff3).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CaiCoeff3").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.CaiCoeff2).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CaiCoeff2").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.CaiCoeff1).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CaiCoeff1").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.CaiCoeff0).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CaiCoeff0").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            // Cae is a nullable four-coefficient group, with the same size as the other
            // coefficient groups.
            configuration.HasProperty(x => x.CaeCoeff3).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CaeCoeff3").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.CaeCoeff2).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CaeCoeff2").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.CaeCoeff1).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CaeCoeff1").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.CaeCoeff0).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CaeCoeff0").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            // The Cac columns mirror most of the Jw layout, including tube spacing and rows, test
            // loads and temperatures, and core size. Unlike the Jw columns, each of them accepts
            // NULL.
            configuration.HasProperty(x => x.CacTubeSpacing).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacTubeSpacing").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            // CacTubeRows is an int column with zero precision and scale like JwTubeRows, but it
            // may be NULL where JwTubeRows may not.
            configuration.HasProperty(x => x.CacTubeRows).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacTubeRows").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.CacTestHeatLoad).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacTestHeatLoad").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.CacTestFluidOut).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacTestFluidOut").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.CacTestFluidIn).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacTestFluidIn").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.CacTestAirOut).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacTestAirOut").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.CacTestAirIn).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacTestAirIn").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.CacSingleTubeWidth).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacSingleTubeWidth").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.CacRequiredHeatLoad).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacRequiredHeatLoad").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            // CacPreheatToIntake, CacMinTempDifference and CacMaxTempDifference have no column of
            // the same kind in the Jw block. They are nullable numeric(18,10) columns.
            configuration.HasProperty(x => x.CacPreheatToIntake).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacPreheatToIntake").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            // CacNumberOfTubes is the nullable int counterpart of JwNumberOfTubes.
            configuration.HasProperty(x => x.CacNumberOfTubes).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacNumberOfTubes").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
            configuration.HasProperty(x => x.CacMinTempDifference).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacMinTempDifference").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.CacMaxTopTankTemp).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacMaxTopTankTemp").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            // CacMaxTempDifference pairs with CacMinTempDifference above. Each is mapped on its
            // own, and nothing here links the two values.
            configuration.HasProperty(x => x.CacMaxTempDifference).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacMaxTempDifference").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.CacFinsPerInch).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacFinsPerInch").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            // The Cac face area and core dimensions use numeric(18,10) and may be NULL.
            configuration.HasProperty(x => x.CacFaceArea).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacFaceArea").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.CacCoreHeight).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacCoreHeight").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            configuration.HasProperty(x => x.CacCoreDepth).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CacCoreDepth").HasColumnType("numeric").IsNullable().HasPrecision(18).HasScale(10);
            // Caa is the last nullable coefficient group. After CaaCoeff0 the remaining columns
            // other than Name are required again.
            configuration.HasProperty(x => x.CaaCoeff3).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CaaCoeff3").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.CaaCoeff2).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CaaCoeff2").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.CaaCoeff1).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CaaCoeff1").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.CaaCoeff0).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("CaaCoeff0").HasColumnType("numeric").IsNullable().HasPrecision(35).HasScale(25);
            // Name is an nvarchar with HasLength(100), so it holds at most 100 characters. Unlike
            // the two-character type code, it may be NULL. These are the only two string columns
            // in the mapping.
            configuration.HasProperty(x => x.Name).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Name").HasColumnType("nvarchar").IsNullable().HasLength(100);
            // The Fan columns return to NOT NULL and use the numeric(35,25) coefficient size. The
            // group has six columns: FanCoreConstant plus FanCo4 down to FanCo0, which is five
            // indexed coefficients rather than the four used by every other group.
            configuration.HasProperty(x => x.FanCoreConstant).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("FanCoreConstant").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            // FanCo4 is the only coefficient index above 3 in this mapping. Code that treats every
            // group as four coefficients would leave this column out.
            configuration.HasProperty(x => x.FanCo4).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("FanCo4").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.FanCo3).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("FanCo3").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.FanCo2).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("FanCo2").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            configuration.HasProperty(x => x.FanCo1).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("FanCo1").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
            // FanCo0 is the last mapping added. Any CoolingPackage property without a HasProperty
            // call here receives no explicit column settings from this method.
            configuration.HasProperty(x => x.FanCo0).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("FanCo0").HasColumnType("numeric").IsNotNullable().HasPrecision(35).HasScale(25);
        }
    }
}
