/*
 * Models an office-equipment load whose sizing values are derived from the running and starting
 * power factors. Kva, KW and the two Kva range bounds are computed only while the running power
 * factor lies in the leading range or the normal range, and read as zero otherwise. StartingKW
 * follows the same rule against the starting power factor. Setters clamp KW and both power factors
 * before storing them, and mark the project changed only when SetValue returns true.
 * MapNotifications ties the leading-range bounds to the derived values, and the private
 * Constructor seeds the defaults.
 */
using System.Linq.Expressions;
using System.Xml.Serialization;
using FennoRen.Resources;
using static FennoRen.Utilities.MathUtilities;
using MelvoNex;
using MelvoNex.Attributes;

namespace FennoRen.Sizing.Loads
{
    /// <hidden />
    public class OfficeEquipmentLoad : Load
    {
        #region Fields

        /// <summary>
        /// These are the defaults seeded by Constructor: running power factor 0.95, starting power
        /// factor 1 and Thid 45. SetRectifierThid also restores THID_DEFAULT for a non-linear load.
        /// </summary>
        private const double RUNNING_POWER_FACTOR_DEFAULT = 0.95;
        private const double STARTING_POWER_FACTOR_DEFAULT = 1;
        private const double THID_DEFAULT = 45;

        #endregion


        // PUBLIC

        #region Constructor

        /// <hidden />
        public OfficeEquipmentLoad()
        {
            // This path only seeds defaults; unlike the voltage overload, it does not call
            // RestoreActions afterwards.
            Constructor();
        }

        /// <hidden />
        /// <param name="voltage">@no_documentation</param>
        public OfficeEquipmentLoad(Voltage voltage)
            : base(voltage)
        {
            // Defaults are seeded first so they are already in place when RestoreActions is
            // called.
            Constructor();
            ((IRestoreActions)this).RestoreActions();
        }

        #endregion


        #region Properties

        #region INotifyPropertyChanged

        /// <hidden />
        [XmlIgnore]
        public override double Kva
        {
            get
            {
                // && binds tighter than ||, so the test is (non-null and inside the leading range)
                // or (inside the normal range). A null factor fails the second half because lifted
                // comparisons with null are false. Example: with 0.95 inside the normal range, KW
                // is converted to Kva at 0.95; with a factor outside both ranges, Kva reads 0.
                return GetValue(() => Kva, () =>
                    RunningPowerFactor != null
                    && RunningPowerFactor >= PowerFactorRangeLeadingLowerBound
                    && RunningPowerFactor <= PowerFactorRangeLeadingUpperBound
                     || RunningPowerFactor >= PowerFactorRangeLowerBound
                     && RunningPowerFactor <= PowerFactorRangeUpperBound
                        ? UnitsConversion.KWToKva(KW, RunningPowerFactor)
                        : default(double));
            }
            // Writes defer to the base class, without the clamping that the KW setter applies.
            set { base.Kva = value; }
        }

        /// <hidden />
        public override double KW
        {
            get
            {
                // Returns the stored KW only when the running power factor passes the same
                // two-range test as Kva and a Voltage is set; in every other case KW reads 0.
                return GetValue(() => KW, () =>
                    (RunningPowerFactor != null
                     && RunningPowerFactor >= PowerFactorRangeLeadingLowerBound
                     && RunningPowerFactor <= PowerFactorRangeLeadingUpperBound
                     || RunningPowerFactor >= PowerFactorRangeLowerBound
                     && RunningPowerFactor <= PowerFactorRangeUpperBound)
                    && Voltage != null
                        ? GetValue(() => KW)
                        : default(double));
            }
            // Clamps the input into KWRangeLowerBound..KWRangeUpperBound before storing; with
            // bounds 0 and 500, an input of 650 is stored as 500 and -3 as 0. MarkProjectChanges
            // runs only when SetValue returns true.
            set
            {
                // Bound check.
                var updatedValue = value < KWRangeLowerBound ? KWRangeLowerBound :
                                   value > KWRangeUpperBound ? KWRangeUpperBound :
                                   value;
                // Assign value to property.
                if (SetValue(updatedValue, () => KW)) MarkProjectChanges();
            }
        }

        /// <hidden />
        public override double? RunningPowerFactor
        {
            get { return GetValue(() => RunningPowerFactor); }
            // The clamp spans from the leading lower bound to the normal upper bound. If the two
            // ranges do not meet, a value between them is stored unchanged yet makes Kva, KW and
            // the Kva bounds read 0. Null passes through as is and also zeroes them.
            set
            {
                KeepPriorityPropertyValue(() =>
                {
                    // Bound check.
                    if (value != null
                        && value < PowerFactorRangeLeadingLowerBound) value = PowerFactorRangeLeadingLowerBound;
                    else if (value != null
                             && value > PowerFactorRangeUpperBound) value = PowerFactorRangeUpperBound;
                    // Assign value to property.
                    if (SetValue(value, () => RunningPowerFactor)) MarkProjectChanges();
                });
            }
        }

        /// <hidden />
        public override double StartingKW
        {
            get
            {
                // Derived from StartingKva at the starting power factor, using the same two-range
                // test. .Value is reached only for a non-null factor, because null fails both
                // halves of the condition.
                return GetValue(() => StartingKW, () =>
                    StartingPowerFactor != null
                    && StartingPowerFactor >= PowerFactorRangeLeadingLowerBound
                    && StartingPowerFactor <= PowerFactorRangeLeadingUpperBound
                     || StartingPowerFactor >= PowerFactorRangeLowerBound
                     && StartingPowerFactor <= PowerFactorRangeUpperBound
                        ? UnitsConversion.KvaToKW(StartingKva, StartingPowerFactor.Value)
                        : default(double));
            }
        }

        /// <hidden />
        public override double? StartingPowerFactor
        {
            get { return GetValue(() => StartingPowerFactor); }
            // Applies the same clamp as RunningPowerFactor, but directly rather than inside
            // KeepPriorityPropertyValue.
            set
            {
                // Bound check.
                if (value != null
                    && value < PowerFactorRangeLeadingLowerBound) value = PowerFactorRangeLeadingLowerBound;
                else if (value != null
                         && value > PowerFactorRangeUpperBound) value = PowerFactorRangeUpperBound;
                // Assign value to property.
                if (SetValue(value, () => StartingPowerFactor)) MarkProjectChanges();
            }
        }

        #endregion

        /// <hidden />
        public override double KvaRangeLowerBound
        {
            get
            {
                // The KW lower bound converted at the running power factor, so this limit depends
                // on both values and is 0 when the factor fails the range test.
                return GetValue(() => KvaRangeLowerBound, () =>
                        RunningPowerFactor != null
                        && RunningPowerFactor >= PowerFactorRangeLeadingLowerBound
                        && RunningPowerFactor <= PowerFactorRangeLeadingUpperBound
                     || RunningPowerFactor >= PowerFactorRangeLowerBound
                     && RunningPowerFactor <= PowerFactorRangeUpperBound
                        ? UnitsConversion.KWToKva(KWRangeLowerBound, RunningPowerFactor.Value)
                        : default(double));
            }
        }

        /// <hidden />
        public override double KvaRangeUpperBound
        {
            get
            {
                // The upper counterpart: KWRangeUpperBound converted at the same factor, with the
                // same zero fallback.
                return GetValue(() => KvaRangeUpperBound, () =>
                        RunningPowerFactor != null
                        && RunningPowerFactor >= PowerFactorRangeLeadingLowerBound
                        && RunningPowerFactor <= PowerFactorRangeLeadingUpperBound
                     || RunningPowerFactor >= PowerFactorRangeLowerBound
                     && RunningPowerFactor <= PowerFactorRangeUpperBound
                        ? UnitsConversion.KWToKva(KWRangeUpperBound, RunningPowerFactor.Value)
                        : default(double));
            }
        }

        /// <hidden />
        public override string LoadTypeName
        {
            get { return GetValue(() => LoadTypeName, () => LoadTypeNames.OfficeEquipment); }
        }

        #endregion


        // PROTECTED

        #region Methods

        /// <hidden />
        protected override void MapNotifications()
        {
            // Base mappings come first; LoadTypeName is then removed from them. The leading-range
            // bounds are added as inputs because Kva, KW and the Kva bounds all read those bounds
            // in their range tests.
            base.MapNotifications();
            // Unmap
            UnmapProperty(() => LoadTypeName);
            // Map
            MapProperty(() => PowerFactorRangeLeadingLowerBound)
                .Affects(() => Kva)
                .Affects(() => KvaRangeLowerBound)
                .Affects(() => KvaRangeUpperBound)
                .Affects(() => KW);
            MapProperty(() => PowerFactorRangeLeadingUpperBound)
                .Affects(() => Kva)
                .Affects(() => KvaRangeLowerBound)
                .Affects(() => KvaRangeUpperBound)
                .Affects(() => KW);
        }

        /// <hidden />
        protected override void SetRectifierThid(bool isNonLinear)
        {
            // For rectifier load when set rectifier is no; thid will be 0.
            // Thid property will stay editable so user can modify the value.
            // When set rectifier type is yes; thid will have a default value.
            if (isNonLinear) Thid = THID_DEFAULT;
            else Thid = default(double);
        }

        #endregion


        // PRIVATE

        #region Methods

        private void Constructor()
        {
            // Initialize properties.
            InitializeValue(PriorityProperty.KVA, () => PriorityProperty);
            // The double? casts make the initial values match the nullable power-factor
            // properties.
            InitializeValue(THID_DEFAULT, () => Thid);
            InitializeValue((double?)STARTING_POWER_FACTOR_DEFAULT, () => StartingPowerFactor);
            InitializeValue((double?)RUNNING_POWER_FACTOR_DEFAULT, () => RunningPowerFactor);
        }

        #endregion
    }
}
