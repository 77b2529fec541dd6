/*
 * Holds the stored values of one cooling package as plain properties: scalar numbers, two strings,
 * and a list of related GenApp objects. Each property reads and writes its own private backing
 * field directly, with no validation, conversion or cross-field checks, so the object accepts
 * whatever values callers assign, in any order. Two parallel groups of values exist: the
 * Cac-prefixed and Caa/Cae/Cai/Cap1/Cat groups use nullable types and start as null, while the
 * Jw-prefixed, fan and test groups use plain decimal or int and start at zero. The class is
 * declared partial, so other declarations of CoolingPackage may add members to the same type.
 */
using System;


using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;


namespace BelveNix
{
    public partial class CoolingPackage
    {
        #region Scalar properties
    
        /// <summary>
        /// Backing field for AirFlow; as a non-nullable decimal it starts at 0 after construction,
        /// so a package whose air flow was never assigned reads exactly like one that was assigned
        /// 0.
        /// </summary>
        private decimal _airFlow;
        public decimal AirFlow
        {
        get
            {
                return this._airFlow;
            }
            set
            {
                this._airFlow = value;
            }
        }
        
        /// <summary>
        /// The setter stores any decimal as given, including negative values or zero; nothing here
        /// rejects out-of-range ratings, so any range rule has to be enforced by the code that
        /// fills or consumes this object.
        /// </summary>
        private decimal _ambientRating;
        public decimal AmbientRating
        {
        get
            {
                return this._ambientRating;
            }
            set
            {
                this._ambientRating = value;
            }
        }
        
        /// <summary>
        /// First of a group of four nullable coefficients indexed 0 through 3; each starts as null
        /// and is set independently, so assigning CaaCoeff0 leaves CaaCoeff1 to CaaCoeff3 untouched
        /// and a reader must check HasValue on every member of the group rather than assuming the
        /// set is complete.
        /// </summary>
        private System.Nullable<decimal> _caaCoeff0;
        public System.Nullable<decimal> CaaCoeff0
        {
        get
            {
                return this._caaCoeff0;
            }
            set
            {
                this._caaCoeff0 = value;
            }
        }
        
        /// <summary>
        /// Reading CaaCoeff1.Value while it is null throws InvalidOperationException, whereas
        /// GetValueOrDefault() returns 0, so callers choose between failing fast and treating a
        /// missing coefficient as zero.
        /// </summary>
        private System.Nullable<decimal> _caaCoeff1;
        public System.Nullable<decimal> CaaCoeff1
        {
        get
            {
                return this._caaCoeff1;
            }
            set
            {
                this._caaCoeff1 = value;
            }
        }
        
        private System.Nullable<decimal> _caaCoeff2;
        public System.Nullable<decimal> CaaCoeff2
        {
        get
            {
                return this._caaCoeff2;
            }
            set
            {
                this._caaCoeff2 = value;
            }
        }
        
        private System.Nullable<decimal> _caaCoeff3;
        public System.Nullable<decimal> CaaCoeff3
        {
        get
            {
                return this._caaCoeff3;
            }
            set
            {
                this._caaCoeff3 = value;
            }
        }
        
        /// <summary>
        /// Start of the Cac-prefixed geometry values, all nullable and null until assigned; the
        /// Jw-prefixed fields with matching suffixes (JwCoreDepth, JwCoreHeight and so on) are
        /// non-nullable, so only this group can record that a value is absent.
        /// </summary>
        private System.Nullable<decimal> _cacCoreDepth;
        public System.Nullable<decimal> CacCoreDepth
        {
        get
            {
                return this._cacCoreDepth;
            }
            set
            {
                this._cacCoreDepth = value;
            }
        }
        
        private System.Nullable<decimal> _cacCoreHeight;
        public System.Nullable<decimal> CacCoreHeight
        {
        get
            {
                return this._cacCoreHeight;
            }
            set
            {
                this._cacCoreHeight = value;
            }
        }
        
        /// <summary>
        /// CacFaceArea is stored on its own and is not derived from CacCoreHeight or CacCoreDepth;
        /// the three can disagree, and updating one never updates the others.
        /// </summary>
        private System.Nullable<decimal> _cacFaceArea;
        public System.Nullable<decimal> CacFaceArea
        {
        get
            {
                return this._cacFaceArea;
            }
            set
            {
                this._cacFaceArea = value;
            }
        }
        
        private System.Nullable<decimal> _cacFinsPerInch;
        public System.Nullable<decimal> CacFinsPerInch
        {
        get
            {
                return this._cacFinsPerInch;
            }
            set
            {
                this._cacFinsPerInch = value;
            }
        }
        
        /// <summary>
        /// The minimum and maximum temperature difference are two unrelated fields; nothing keeps
        /// CacMinTempDifference at or below CacMaxTempDifference, and either may be null while the
        /// other is set.
        /// </summary>
        private System.Nullable<decimal> _cacMaxTempDifference;
        public System.Nullable<decimal> CacMaxTempDifference
        {
        get
            {
                return this._cacMaxTempDifference;
            }
            set
            {
                this._cacMaxTempDifference = value;
            }
        }
        
        private System.Nullable<decimal> _cacMaxTopTankTemp;
        public System.Nullable<decimal> CacMaxTopTankTemp
        {
        get
            {
                return this._cacMaxTopTankTemp;
            }
            set
            {
                this._cacMaxTopTankTemp = value;
            }
        }
        
        private System.Nullable<decimal> _cacMinTempDifference;
        public System.Nullable<decimal> CacMinTempDifference
        {
        get
            {
                return this._cacMinTempDifference;
            }
            set
            {
                this._cacMinTempDifference = value;
            }
        }
        
        /// <summary>
        /// Nullable int, unlike the decimal fields around it; a whole-number count fits here, and
        /// null means no count was assigned, which differs from an explicit 0.
        /// </summary>
        private System.Nullable<int> _cacNumberOfTubes;
        public System.Nullable<int> CacNumberOfTubes
        {
        get
            {
                return this._cacNumberOfTubes;
            }
            set
            {
                this._cacNumberOfTubes = value;
            }
        }
        
        /// <summary>
        /// Nullable counterpart of nothing on the Jw side; EnginePreheat further down is a separate
        /// non-nullable decimal, so the two values are stored and read independently.
        /// </summary>
        private System.Nullable<decimal> _cacPreheatToIntake;
        public System.Nullable<decimal> CacPreheatToIntake
        {
        get
            {
                return this._cacPreheatToIntake;
            }
            set
            {
                this._cacPreheatToIntake = value;
            }
        }
        
        /// <summary>
        /// Stored as given and never recomputed from the test values below; CacRequiredHeatLoad and
        /// CacTestHeatLoad may both be null, both set, or either one alone.
        /// </summary>
        private System.Nullable<decimal> _cacRequiredHeatLoad;
        public System.Nullable<decimal> CacRequiredHeatLoad
        {
        get
            {
                return this._cacRequiredHeatLoad;
            }
            set
            {
                this._cacRequiredHeatLoad = value;
            }
        }
        
        private System.Nullable<decimal> _cacSingleTubeWidth;
        public System.Nullable<decimal> CacSingleTubeWidth
        {
        get
            {
                return this._cacSingleTubeWidth;
            }
            set
            {
                this._cacSingleTubeWidth = value;
            }
        }
        
        /// <summary>
        /// The four test temperatures are nullable, so C# lifted arithmetic applies: with
        /// CacTestAirIn = 30 and CacTestAirOut still null, CacTestAirIn - CacTestAirOut yields null
        /// rather than 30, and any comparison such as CacTestAirIn &gt; CacTestAirOut is false.
        /// </summary>
        private System.Nullable<decimal> _cacTestAirIn;
        public System.Nullable<decimal> CacTestAirIn
        {
        get
            {
                return this._cacTestAirIn;
            }
            set
            {
                this._cacTestAirIn = value;
            }
        }
        
        private System.Nullable<decimal> _cacTestAirOut;
        public System.Nullable<decimal> CacTestAirOut
        {
        get
            {
                return this._cacTestAirOut;
            }
            set
            {
                this._cacTestAirOut = value;
            }
        }
        
        private System.Nullable<decimal> _cacTestFluidIn;
        public System.Nullable<decimal> CacTestFluidIn
        {
        get
            {
                return this._cacTestFluidIn;
            }
            set
            {
                this._cacTestFluidIn = value;
            }
        }
        
        private System.Nullable<decimal> _cacTestFluidOut;
        public System.Nullable<decimal> CacTestFluidOut
        {
        get
            {
                return this._cacTestFluidOut;
            }
            set
            {
                this._cacTestFluidOut = value;
            }
        }
        
        /// <summary>
        /// Independent of the in and out temperatures; assigning them does not fill this value, and
        /// assigning it does not check that it matches them.
        /// </summary>
        private System.Nullable<decimal> _cacTestHeatLoad;
        public System.Nullable<decimal> CacTestHeatLoad
        {
        get
            {
                return this._cacTestHeatLoad;
            }
            set
            {
                this._cacTestHeatLoad = value;
            }
        }
        
        /// <summary>
        /// Nullable int row count; null and 0 are distinct states here, while the Jw counterpart
        /// JwTubeRows cannot be null and reads 0 when unassigned.
        /// </summary>
        private System.Nullable<int> _cacTubeRows;
        public System.Nullable<int> CacTubeRows
        {
        get
            {
                return this._cacTubeRows;
            }
            set
            {
                this._cacTubeRows = value;
            }
        }
        
        private System.Nullable<decimal> _cacTubeSpacing;
        public System.Nullable<decimal> CacTubeSpacing
        {
        get
            {
                return this._cacTubeSpacing;
            }
            set
            {
                this._cacTubeSpacing = value;
            }
        }
        
        /// <summary>
        /// Second nullable four-member set, indices 0 through 3; like the Caa set, each member is
        /// null until individually assigned and nothing requires the set to be filled together.
        /// </summary>
        private System.Nullable<decimal> _caeCoeff0;
        public System.Nullable<decimal> CaeCoeff0
        {
        get
            {
                return this._caeCoeff0;
            }
            set
            {
                this._caeCoeff0 = value;
            }
        }
        
        private System.Nullable<decimal> _caeCoeff1;
        public System.Nullable<decimal> CaeCoeff1
        {
        get
            {
                return this._caeCoeff1;
            }
            set
            {
                this._caeCoeff1 = value;
            }
        }
        
        private System.Nullable<decimal> _caeCoeff2;
        public System.Nullable<decimal> CaeCoeff2
        {
        get
            {
                return this._caeCoeff2;
            }
            set
            {
                this._caeCoeff2 = value;
            }
        }
        
        private System.Nullable<decimal> _caeCoeff3;
        public System.Nullable<decimal> CaeCoeff3
        {
        get
            {
                return this._caeCoeff3;
            }
            set
            {
                this._caeCoeff3 = value;
            }
        }
        
        /// <summary>
        /// Third nullable four-member set; the member types and the index range are the same as the
        /// Caa and Cae sets, so code that walks one set by index 0 to 3 walks this one the same
        /// way.
        /// </summary>
        private System.Nullable<decimal> _caiCoeff0;
        public System.Nullable<decimal> CaiCoeff0
        {
        get
            {
                return this._caiCoeff0;
            }
            set
            {
                this._caiCoeff0 = value;
            }
        }
        
        private System.Nullable<decimal> _caiCoeff1;
        public System.Nullable<decimal> CaiCoeff1
        {
        get
            {
                return this._caiCoeff1;
            }
            set
            {
                this._caiCoeff1 = value;
            }
        }
        
        private System.Nullable<decimal> _caiCoeff2;
        public System.Nullable<decimal> CaiCoeff2
        {
        get
            {
                return this._caiCoeff2;
            }
            set
            {
                this._caiCoeff2 = value;
            }
        }
        
        private System.Nullable<decimal> _caiCoeff3;
        public System.Nullable<decimal> CaiCoeff3
        {
        get
            {
                return this._caiCoeff3;
            }
            set
            {
                this._caiCoeff3 = value;
            }
        }
        
        /// <summary>
        /// Fourth nullable four-member set; the digit in the prefix is part of the property name,
        /// and the set still uses indices 0 through 3.
        /// </summary>
        private System.Nullable<decimal> _cap1Coeff0;
        public System.Nullable<decimal> Cap1Coeff0
        {
        get
            {
                return this._cap1Coeff0;
            }
            set
            {
                this._cap1Coeff0 = value;
            }
        }
        
        private System.Nullable<decimal> _cap1Coeff1;
        public System.Nullable<decimal> Cap1Coeff1
        {
        get
            {
                return this._cap1Coeff1;
            }
            set
            {
                this._cap1Coeff1 = value;
            }
        }
        
        private System.Nullable<decimal> _cap1Coeff2;
        public System.Nullable<decimal> Cap1Coeff2
        {
        get
            {
                return this._cap1Coeff2;
            }
            set
            {
                this._cap1Coeff2 = value;
            }
        }
        
        private System.Nullable<decimal> _cap1Coeff3;
        public System.Nullable<decimal> Cap1Coeff3
        {
        get
            {
                return this._cap1Coeff3;
            }
            set
            {
                this._cap1Coeff3 = value;
            }
        }
        
        /// <summary>
        /// Fifth and last nullable four-member set; after construction all twenty nullable
        /// coefficients from Caa to Cat are null.
        /// </summary>
        private System.Nullable<decimal> _catCoeff0;
        public System.Nullable<decimal> CatCoeff0
        {
        get
            {
                return this._catCoeff0;
            }
            set
            {
                this._catCoeff0 = value;
            }
        }
        
        private System.Nullable<decimal> _catCoeff1;
        public System.Nullable<decimal> CatCoeff1
        {
        get
            {
                return this._catCoeff1;
            }
            set
            {
                this._catCoeff1 = value;
            }
        }
        
        private System.Nullable<decimal> _catCoeff2;
        public System.Nullable<decimal> CatCoeff2
        {
        get
            {
                return this._catCoeff2;
            }
            set
            {
                this._catCoeff2 = value;
            }
        }
        
        private System.Nullable<decimal> _catCoeff3;
        public System.Nullable<decimal> CatCoeff3
        {
        get
            {
                return this._catCoeff3;
            }
            set
            {
                this._catCoeff3 = value;
            }
        }
        
        /// <summary>
        /// Plain int starting at 0; nothing in this class assigns it or checks uniqueness, so any
        /// identity it carries comes from whatever fills the object.
        /// </summary>
        private int _coolingPackageId;
        public int CoolingPackageId
        {
        get
            {
                return this._coolingPackageId;
            }
            set
            {
                this._coolingPackageId = value;
            }
        }
        
        /// <summary>
        /// String reference that starts as null because the constructor does not assign it; the
        /// setter accepts null, empty or any text without checking its form.
        /// </summary>
        private string _coolingPackageTypeCode;
        public string CoolingPackageTypeCode
        {
        get
            {
                return this._coolingPackageTypeCode;
            }
            set
            {
                this._coolingPackageTypeCode = value;
            }
        }
        
        /// <summary>
        /// Non-nullable decimal starting at 0; see CacPreheatToIntake for the separate nullable
        /// value, which this property neither reads nor updates.
        /// </summary>
        private decimal _enginePreheat;
        public decimal EnginePreheat
        {
        get
            {
                return this._enginePreheat;
            }
            set
            {
                this._enginePreheat = value;
            }
        }
        
        /// <summary>
        /// First of five fan values indexed 0 through 4, one more than the four-member coefficient
        /// sets; all are non-nullable decimals, so an unassigned member reads as 0 and cannot be
        /// told apart from a stored 0.
        /// </summary>
        private decimal _fanCo0;
        public decimal FanCo0
        {
        get
            {
                return this._fanCo0;
            }
            set
            {
                this._fanCo0 = value;
            }
        }
        
        private decimal _fanCo1;
        public decimal FanCo1
        {
        get
            {
                return this._fanCo1;
            }
            set
            {
                this._fanCo1 = value;
            }
        }
        
        private decimal _fanCo2;
        public decimal FanCo2
        {
        get
            {
                return this._fanCo2;
            }
            set
            {
                this._fanCo2 = value;
            }
        }
        
        private decimal _fanCo3;
        public decimal FanCo3
        {
        get
            {
                return this._fanCo3;
            }
            set
            {
                this._fanCo3 = value;
            }
        }
        
        /// <summary>
        /// Highest index of the fan set; code that handles the fan values and the four-member sets
        /// with one loop must allow for this extra member.
        /// </summary>
        private decimal _fanCo4;
        public decimal FanCo4
        {
        get
            {
                return this._fanCo4;
            }
            set
            {
                this._fanCo4 = value;
            }
        }
        
        /// <summary>
        /// Stored independently of FanCo0 to FanCo4 and FanPower; none of these fan properties is
        /// computed from another.
        /// </summary>
        private decimal _fanCoreConstant;
        public decimal FanCoreConstant
        {
        get
            {
                return this._fanCoreConstant;
            }
            set
            {
                this._fanCoreConstant = value;
            }
        }
        
        /// <summary>
        /// Any decimal is accepted, including negatives; no relation to AirFlow is kept by this
        /// class.
        /// </summary>
        private decimal _fanPower;
        public decimal FanPower
        {
        get
            {
                return this._fanPower;
            }
            set
            {
                this._fanPower = value;
            }
        }
        
        /// <summary>
        /// Non-nullable four-member set indexed 0 through 3, parallel in shape to the nullable Caa
        /// set; here an unassigned coefficient reads as 0, so a missing value is indistinguishable
        /// from a real zero coefficient.
        /// </summary>
        private decimal _jwaCoeff0;
        public decimal JwaCoeff0
        {
        get
            {
                return this._jwaCoeff0;
            }
            set
            {
                this._jwaCoeff0 = value;
            }
        }
        
        private decimal _jwaCoeff1;
        public decimal JwaCoeff1
        {
        get
            {
                return this._jwaCoeff1;
            }
            set
            {
                this._jwaCoeff1 = value;
            }
        }
        
        private decimal _jwaCoeff2;
        public decimal JwaCoeff2
        {
        get
            {
                return this._jwaCoeff2;
            }
            set
            {
                this._jwaCoeff2 = value;
            }
        }
        
        private decimal _jwaCoeff3;
        public decimal JwaCoeff3
        {
        get
            {
                return this._jwaCoeff3;
            }
            set
            {
                this._jwaCoeff3 = value;
            }
        }
        
        /// <summary>
        /// Start of the non-nullable Jw geometry values; all begin at 0, so a divide by
        /// JwCoreDepth, JwCoreHeight or JwFaceArea on a fresh object would throw
        /// DivideByZeroException for decimal.
        /// </summary>
        private decimal _jwCoreDepth;
        public decimal JwCoreDepth
        {
        get
            {
                return this._jwCoreDepth;
            }
            set
            {
                this._jwCoreDepth = value;
            }
        }
        
        private decimal _jwCoreHeight;
        public decimal JwCoreHeight
        {
        get
            {
                return this._jwCoreHeight;
            }
            set
            {
                this._jwCoreHeight = value;
            }
        }
        
        /// <summary>
        /// Second non-nullable four-member set, same indices 0 through 3 and the same zero default
        /// as the Jwa set.
        /// </summary>
        private decimal _jweCoeff0;
        public decimal JweCoeff0
        {
        get
            {
                return this._jweCoeff0;
            }
            set
            {
                this._jweCoeff0 = value;
            }
        }
        
        private decimal _jweCoeff1;
        public decimal JweCoeff1
        {
        get
            {
                return this._jweCoeff1;
            }
            set
            {
                this._jweCoeff1 = value;
            }
        }
        
        private decimal _jweCoeff2;
        public decimal JweCoeff2
        {
        get
            {
                return this._jweCoeff2;
            }
            set
            {
                this._jweCoeff2 = value;
            }
        }
        
        private decimal _jweCoeff3;
        public decimal JweCoeff3
        {
        get
            {
                return this._jweCoeff3;
            }
            set
            {
                this._jweCoeff3 = value;
            }
        }
        
        /// <summary>
        /// Not derived from JwCoreHeight and JwCoreDepth; the three are assigned separately and can
        /// disagree.
        /// </summary>
        private decimal _jwFaceArea;
        public decimal JwFaceArea
        {
        get
            {
                return this._jwFaceArea;
            }
            set
            {
                this._jwFaceArea = value;
            }
        }
        
        private decimal _jwFinsPerInch;
        public decimal JwFinsPerInch
        {
        get
            {
                return this._jwFinsPerInch;
            }
            set
            {
                this._jwFinsPerInch = value;
            }
        }
        
        /// <summary>
        /// Third non-nullable four-member set; its members are independent fields and assigning one
        /// leaves the other three unchanged.
        /// </summary>
        private decimal _jwiCoeff0;
        public decimal JwiCoeff0
        {
        get
            {
                return this._jwiCoeff0;
            }
            set
            {
                this._jwiCoeff0 = value;
            }
        }
        
        private decimal _jwiCoeff1;
        public decimal JwiCoeff1
        {
        get
            {
                return this._jwiCoeff1;
            }
            set
            {
                this._jwiCoeff1 = value;
            }
        }
        
        private decimal _jwiCoeff2;
        public decimal JwiCoeff2
        {
        get
            {
                return this._jwiCoeff2;
            }
            set
            {
                this._jwiCoeff2 = value;
            }
        }
        
        private decimal _jwiCoeff3;
        public decimal JwiCoeff3
        {
        get
            {
                return this._jwiCoeff3;
            }
            set
            {
                this._jwiCoeff3 = value;
            }
        }
        
        /// <summary>
        /// Only a maximum is stored on the Jw side; the Cac side also has minimum and maximum
        /// temperature difference fields, which have no Jw counterpart in this class.
        /// </summary>
        private decimal _jwMaxTopTankTemp;
        public decimal JwMaxTopTankTemp
        {
        get
            {
                return this._jwMaxTopTankTemp;
            }
            set
            {
                this._jwMaxTopTankTemp = value;
            }
        }
        
        /// <summary>
        /// Plain int starting at 0, in contrast with the nullable CacNumberOfTubes; there is no way
        /// to mark this count as absent.
        /// </summary>
        private int _jwNumberOfTubes;
        public int JwNumberOfTubes
        {
        get
            {
                return this._jwNumberOfTubes;
            }
            set
            {
                this._jwNumberOfTubes = value;
            }
        }
        
        /// <summary>
        /// Fourth non-nullable four-member set; the digit in the prefix belongs to the name and the
        /// indices still run 0 through 3.
        /// </summary>
        private decimal _jwp1Coeff0;
        public decimal Jwp1Coeff0
        {
        get
            {
                return this._jwp1Coeff0;
            }
            set
            {
                this._jwp1Coeff0 = value;
            }
        }
        
        private decimal _jwp1Coeff1;
        public decimal Jwp1Coeff1
        {
        get
            {
                return this._jwp1Coeff1;
            }
            set
            {
                this._jwp1Coeff1 = value;
            }
        }
        
        private decimal _jwp1Coeff2;
        public decimal Jwp1Coeff2
        {
        get
            {
                return this._jwp1Coeff2;
            }
            set
            {
                this._jwp1Coeff2 = value;
            }
        }
        
        private decimal _jwp1Coeff3;
        public decimal Jwp1Coeff3
        {
        get
            {
                return this._jwp1Coeff3;
            }
            set
            {
                this._jwp1Coeff3 = value;
            }
        }
        
        /// <summary>
        /// Stored value, not computed from JwTestHeatLoad or the test temperatures; both load
        /// fields can hold unrelated numbers.
        /// </summary>
        private decimal _jwRequiredHeatLoad;
        public decimal JwRequiredHeatLoad
        {
        get
            {
                return this._jwRequiredHeatLoad;
            }
            set
            {
                this._jwRequiredHeatLoad = value;
            }
        }
        
        private decimal _jwSingleTubeWidth;
        public decimal JwSingleTubeWidth
        {
        get
            {
                return this._jwSingleTubeWidth;
            }
            set
            {
                this._jwSingleTubeWidth = value;
            }
        }
        
        /// <summary>
        /// Fifth and last non-nullable four-member set; a fresh object holds 0 in all twenty
        /// coefficients from Jwa to Jwt.
        /// </summary>
        private decimal _jwtCoeff0;
        public decimal JwtCoeff0
        {
        get
            {
                return this._jwtCoeff0;
            }
            set
            {
                this._jwtCoeff0 = value;
            }
        }
        
        private decimal _jwtCoeff1;
        public decimal JwtCoeff1
        {
        get
            {
                return this._jwtCoeff1;
            }
            set
            {
                this._jwtCoeff1 = value;
            }
        }
        
        private decimal _jwtCoeff2;
        public decimal JwtCoeff2
        {
        get
            {
                return this._jwtCoeff2;
            }
            set
            {
                this._jwtCoeff2 = value;
            }
        }
        
        private decimal _jwtCoeff3;
        public decimal JwtCoeff3
        {
        get
            {
                return this._jwtCoeff3;
            }
            set
            {
                this._jwtCoeff3 = value;
            }
        }
        
        /// <summary>
        /// The Jw test temperatures are plain decimals, so arithmetic on them never yields null:
        /// with only JwTestAirIn = 30 assigned, JwTestAirIn - JwTestAirOut gives 30 because
        /// JwTestAirOut is 0.
        /// </summary>
        private decimal _jwTestAirIn;
        public decimal JwTestAirIn
        {
        get
            {
                return this._jwTestAirIn;
            }
            set
            {
                this._jwTestAirIn = value;
            }
        }
        
        private decimal _jwTestAirOut;
        public decimal JwTestAirOut
        {
        get
            {
                return this._jwTestAirOut;
            }
            set
            {
                this._jwTestAirOut = value;
            }
        }
        
        private decimal _jwTestFluidIn;
        public decimal JwTestFluidIn
        {
        get
            {
                return this._jwTestFluidIn;
            }
            set
            {
                this._jwTestFluidIn = value;
            }
        }
        
        private decimal _jwTestFluidOut;
        public decimal JwTestFluidOut
        {
        get
            {
                return this._jwTestFluidOut;
            }
            set
            {
                this._jwTestFluidOut = value;
            }
        }
        
        /// <summary>
        /// Independent of the four Jw test temperatures above; no consistency between heat load and
        /// temperatures is checked.
        /// </summary>
        private decimal _jwTestHeatLoad;
        public decimal JwTestHeatLoad
        {
        get
            {
                return this._jwTestHeatLoad;
            }
            set
            {
                this._jwTestHeatLoad = value;
            }
        }
        
        /// <summary>
        /// Non-nullable row count starting at 0; nothing ties it to JwNumberOfTubes, so for example
        /// 0 rows with 40 tubes is accepted.
        /// </summary>
        private int _jwTubeRows;
        public int JwTubeRows
        {
        get
            {
                return this._jwTubeRows;
            }
            set
            {
                this._jwTubeRows = value;
            }
        }
        
        /// <summary>
        /// Any decimal is accepted; spacing is not checked against JwSingleTubeWidth or the core
        /// size.
        /// </summary>
        private decimal _jwTubeSpacing;
        public decimal JwTubeSpacing
        {
        get
            {
                return this._jwTubeSpacing;
            }
            set
            {
                this._jwTubeSpacing = value;
            }
        }
        
        /// <summary>
        /// Starts as null; the setter stores the reference as given, so an empty or whitespace name
        /// is kept as-is.
        /// </summary>
        private string _name;
        public string Name
        {
        get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Non-nullable decimal shared by the test values on both sides, since there is no separate
        /// Cac or Jw altitude; it starts at 0.
        /// </summary>
        private decimal _testAltitude;
        public decimal TestAltitude
        {
        get
            {
                return this._testAltitude;
            }
            set
            {
                this._testAltitude = value;
            }
        }
        
        /// <summary>
        /// Single test temperature with a 0 default, separate from the per-side test air and fluid
        /// temperatures, which are not read or updated when it changes.
        /// </summary>
        private decimal _testTemperature;
        public decimal TestTemperature
        {
        get
            {
                return this._testTemperature;
            }
            set
            {
                this._testTemperature = value;
            }
        }
        #endregion

    
        #region Collections
        
        /// <summary>
        /// Initialized in the field declaration, so every CoolingPackage starts with its own empty
        /// List rather than null, and two new packages never share one list.
        /// </summary>
        private System.Collections.Generic.IList<GenApp> _GenApps = new System.Collections.Generic.List<GenApp>();
        
        /// <summary>
        /// Getter only: callers cannot replace the list, but they receive the stored list itself
        /// and change its contents in place, so Add, Remove and Clear act directly on this
        /// package's GenApps; List allows the same GenApp to appear more than once and keeps
        /// insertion order.
        /// </summary>
        public System.Collections.Generic.IList<GenApp> GenApps
        {
        get
            {
                return this._GenApps;
            }
        }
        #endregion

    
        /// <summary>
        /// Does no work; every scalar keeps its type's default (0 for decimal and int, null for the
        /// nullable and string fields) and only GenApps is non-null after construction, from its
        /// field initializer.
        /// </summary>
        public CoolingPackage()
        {
        }
    }
}
