/*
 * Models an uninterruptible power supply as a sizing load whose values live in a property store
 * read by GetValue and written by SetValue or InitializeValue. Each user-settable percentage and
 * power factor is clamped in its setter, and MarkProjectChanges runs only when SetValue returns
 * true. Running amps, kVA and kW take the base value, apply EfficiencyPercentage and then
 * BatteryRechargePercentage, while starting amps are scaled by WalkInPercentage. kVA, kW and the
 * kVA bounds fall to 0 unless the running power factor lies in the leading or lagging range, and
 * the chosen rectifier supplies the default Thid.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using FennoRen.Attributes;
using FennoRen.Extensions;
using FennoRen.Resources;
using FennoRen.Utilities;
using static FennoRen.Utilities.MathUtilities;
using MelvoNex;

namespace FennoRen.Sizing.Loads
{
    /// <summary>
    /// XmlType fixes the serialized type name as UPSLoad, so it does not follow the class name.
    /// </summary>
    [XmlType("UPSLoad")]
    public class UpsLoad : Load
    {
        #region Private Constants

        /// <summary>
        /// Defaults are applied in Constructor through InitializeValue; the MINIMUM and MAXIMUM
        /// pairs are the clamp limits used by the setters and are also reported by the matching
        /// range-bound properties.
        /// </summary>
        private const double BATTERY_RECHARGE_PERCENTAGE_DEFAULT = 25D;
        private const double EFFICIENCY_PERCENTAGE_DEFAULT = 94D;
        private const double MAXIMUM_BATTERY_RECHARGE_PERCENTAGE = 30D;
        private const double MAXIMUM_EFFICIENCY_PERCENTAGE = 100D;
        private const double MAXIMUM_WALKIN_PERCENTAGE = 100D;
        private const double MINIMUM_BATTERY_RECHARGE_PERCENTAGE = 0D;
        private const double MINIMUM_EFFICIENCY_PERCENTAGE = 0D;
        private const double MINIMUM_WALKIN_PERCENTAGE = 25D;
        private const double RUNNING_POWER_FACTOR_DEFAULT = 1D;
        private const double STARTING_POWER_FACTOR_DEFAULT = 1D;
        private const double WALK_IN_PERCENTAGE_DEFAULT = 25D;
        private const int DEFAULT_VOLTAGE_DIP = 20;

        #endregion

        #region Constructors

        /// <summary>
        /// Parameterless constructor, which XmlSerializer needs to create instances; it seeds
        /// defaults but, unlike the voltage constructor, does not invoke RestoreActions.
        /// </summary>
        public UpsLoad()
        {
            Constructor();
        }

        /// <summary>
        /// Runs the base constructor with the voltage, seeds defaults, then calls RestoreActions
        /// through the interface cast, so that call runs only after every default is in place.
        /// </summary>
        public UpsLoad(Voltage voltage) : base(voltage)
        {
            Constructor();
            ((IRestoreActions)this).RestoreActions();
        }

        #endregion

        #region Public Properties

        [XmlElement(Order = 3)]
        public double BatteryRechargePercentage
        {
            get => GetValue(() => BatteryRechargePercentage);
            set
            {
                // Clamps to 0..30: an input of 45 stores 30, -3 stores 0, 12 stores 12.
                var modifiedValue = value > MAXIMUM_BATTERY_RECHARGE_PERCENTAGE ? MAXIMUM_BATTERY_RECHARGE_PERCENTAGE : value < MINIMUM_BATTERY_RECHARGE_PERCENTAGE ? MINIMUM_BATTERY_RECHARGE_PERCENTAGE : value;

                if (SetValue(modifiedValue, () => BatteryRechargePercentage))
                    MarkProjectChanges();
            }
        }

        /// <summary>
        /// Reports the constant clamp limits through GetValue with a fallback; being virtual, a
        /// subclass can report other bounds, while the setter still clamps to the constants.
        /// </summary>
        public virtual double BatteryRechargeRangeLowerBound => GetValue(() => BatteryRechargeRangeLowerBound, () => MINIMUM_BATTERY_RECHARGE_PERCENTAGE);

        public virtual double BatteryRechargeRangeUpperBound => GetValue(() => BatteryRechargeRangeUpperBound, () => MAXIMUM_BATTERY_RECHARGE_PERCENTAGE);

        [XmlElement(Order = 1)]
        public double EfficiencyPercentage
        {
            get => GetValue(() => EfficiencyPercentage);
            set
            {
                // Values above 100 become 100 and any value of 0 or below becomes 1, so efficiency
                // stays positive: -5 and 0 both store 1, 150 stores 100.
                var modifiedValue = value > MAXIMUM_EFFICIENCY_PERCENTAGE ? MAXIMUM_EFFICIENCY_PERCENTAGE : value <= MINIMUM_EFFICIENCY_PERCENTAGE ? 1D : value;

                if (SetValue(modifiedValue, () => EfficiencyPercentage))
                    MarkProjectChanges();
            }
        }

        public virtual double EfficiencyRangeLowerBound => GetValue(() => EfficiencyRangeLowerBound, () => MINIMUM_EFFICIENCY_PERCENTAGE);

        public virtual double EfficiencyRangeUpperBound => GetValue(() => EfficiencyRangeUpperBound, () => MAXIMUM_EFFICIENCY_PERCENTAGE);

        /// <summary>
        /// Derived from KW through KWToKva only when RunningPowerFactor is set and lies in the
        /// leading range or the lagging range, both bounds inclusive; a null or out-of-range factor
        /// gives 0. The setter defers to the base, and XmlIgnore keeps this derived value out of
        /// serialization.
        /// </summary>
        [XmlIgnore]
        public override double Kva
        {
            get => GetValue(() => Kva, () => RunningPowerFactor.HasValue && RunningPowerFactor.Value >= PowerFactorRangeLeadingLowerBound && RunningPowerFactor.Value <= PowerFactorRangeLeadingUpperBound || RunningPowerFactor.HasValue && RunningPowerFactor.Value >= PowerFactorRangeLowerBound && RunningPowerFactor.Value <= PowerFactorRangeUpperBound ? UnitsConversion.KWToKva(KW, RunningPowerFactor.Value) : 0);
            set => base.Kva = value;
        }

        public override double KW
        {
            // The stored KW is returned only when the running power factor passes the same range
            // test as Kva and a Voltage is assigned; otherwise 0, whatever value is stored.
            get => GetValue(() => KW, () => RunningPowerFactor.HasValue && RunningPowerFactor.Value >= PowerFactorRangeLeadingLowerBound && RunningPowerFactor.Value <= PowerFactorRangeLeadingUpperBound || RunningPowerFactor.HasValue && RunningPowerFactor.Value >= PowerFactorRangeLowerBound && RunningPowerFactor.Value <= PowerFactorRangeUpperBound ? Voltage is null ? 0 : GetValue(() => KW) : 0);
            set
            {
                // Clamps to the KW range bounds: with bounds 0..500 an input of 650 stores 500 and
                // -10 stores 0.
                var modifiedValue = value < KWRangeLowerBound ? KWRangeLowerBound : value > KWRangeUpperBound ? KWRangeUpperBound : value;

                if (SetValue(modifiedValue, () => KW))
                    MarkProjectChanges();
            }
        }

        public override double? RunningPowerFactor
        {
            get => GetValue(() => RunningPowerFactor);
            // The clamp and store run inside the callback passed to KeepPriorityPropertyValue,
            // unlike the StartingPowerFactor setter, which stores directly.
            set => KeepPriorityPropertyValue(() =>
            {
                // Null is stored as is; otherwise the value is clamped between the leading lower
                // bound and the lagging upper bound, so one setter covers both ranges.
                var modifiedValue = value is null ? value : value.Value < PowerFactorRangeLeadingLowerBound ? PowerFactorRangeLeadingLowerBound : value.Value > PowerFactorRangeUpperBound ? PowerFactorRangeUpperBound : value;

                if (SetValue(modifiedValue, () => RunningPowerFactor))
                    MarkProjectChanges();
            });
        }

        /// <summary>
        /// Converts StartingKva with KvaToKW, guarded by the same range test applied to
        /// StartingPowerFactor instead of the running factor.
        /// </summary>
        public override double StartingKW => GetValue(() => StartingKW, () => StartingPowerFactor.HasValue && StartingPowerFactor.Value >= PowerFactorRangeLeadingLowerBound && StartingPowerFactor.Value <= PowerFactorRangeLeadingUpperBound || StartingPowerFactor.HasValue && StartingPowerFactor.Value >= PowerFactorRangeLowerBound && StartingPowerFactor.Value <= PowerFactorRangeUpperBound ? UnitsConversion.KvaToKW(StartingKva, StartingPowerFactor.Value) : 0);

        public override double? StartingPowerFactor
        {
            get => GetValue(() => StartingPowerFactor);
            set
            {
                var modifiedValue = value is null ? value : value.Value < PowerFactorRangeLeadingLowerBound ? PowerFactorRangeLeadingLowerBound : value.Value > PowerFactorRangeUpperBound ? PowerFactorRangeUpperBound : value;

                if (SetValue(modifiedValue, () => StartingPowerFactor))
                    MarkProjectChanges();
            }
        }

        #endregion

        #region Out Of Scope

        /// <summary>
        /// The kVA bounds are the KW bounds converted with the running power factor, so they move
        /// with that factor and drop to 0 when it is null or outside both ranges.
        /// </summary>
        public override double KvaRangeLowerBound => GetValue(() => KvaRangeLowerBound, () => RunningPowerFactor.HasValue && RunningPowerFactor.Value >= PowerFactorRangeLeadingLowerBound && RunningPowerFactor.Value <= PowerFactorRangeLeadingUpperBound || RunningPowerFactor.HasValue && RunningPowerFactor.Value >= PowerFactorRangeLowerBound && RunningPowerFactor.Value <= PowerFactorRangeUpperBound ? UnitsConversion.KWToKva(KWRangeLowerBound, RunningPowerFactor.Value) : 0);

        public override double KvaRangeUpperBound => GetValue(() => KvaRangeUpperBound, () => RunningPowerFactor.HasValue && RunningPowerFactor.Value >= PowerFactorRangeLeadingLowerBound && RunningPowerFactor.Value <= PowerFactorRangeLeadingUpperBound || RunningPowerFactor.HasValue && RunningPowerFactor.Value >= PowerFactorRangeLowerBound && RunningPowerFactor.Value <= PowerFactorRangeUpperBound ? UnitsConversion.KWToKva(KWRangeUpperBound, RunningPowerFactor.Value) : 0);

        public override string LoadTypeName => GetValue(() => LoadTypeName, () => LoadTypeNames.Ups);

        [XmlElement(Order = 4)]
        public Rectifier Rectifier
        {
            get => GetValue(() => Rectifier);
            set
            {
                if (SetValue(value, () => Rectifier))
                    MarkProjectChanges();
            }
        }

        /// <summary>
        /// The setter compares before assigning Rectifier and resets Thid from the rectifier
        /// default only on a change, so choosing a new rectifier here overwrites Thid, while
        /// assigning Rectifier directly leaves Thid unchanged.
        /// </summary>
        [XmlIgnore]
        public Rectifier RectifierBindable { get => GetValue(() => RectifierBindable, () => Rectifier); set { var isChanging = Rectifier != value; Rectifier = value; if (isChanging) SetThid(); } }

        /// <summary>
        /// Filled in Constructor from EnumUtilities.ToList over the Rectifier enum; XmlIgnore
        /// because it is rebuilt on construction.
        /// </summary>
        [XmlIgnore]
        public List<Rectifier> Rectifiers => GetValue(() => Rectifiers);

        /// <summary>
        /// OfPercentage with EfficiencyPercentage is applied to the base value first, then
        /// IncreaseByPercentage with BatteryRechargePercentage is applied to that result.
        /// </summary>
        public override double RunningAmps => GetValue(() => RunningAmps, () => base.RunningAmps.OfPercentage(EfficiencyPercentage).IncreaseByPercentage(BatteryRechargePercentage));

        public override double RunningKva => GetValue(() => RunningKva, () => base.RunningKva.OfPercentage(EfficiencyPercentage).IncreaseByPercentage(BatteryRechargePercentage));

        public override double RunningKW => GetValue(() => RunningKW, () => base.RunningKW.OfPercentage(EfficiencyPercentage).IncreaseByPercentage(BatteryRechargePercentage));

        /// <summary>
        /// Scales the base starting amps by WalkInPercentage via AtPercentage; no efficiency or
        /// recharge factor applies here.
        /// </summary>
        public override double StartingAmps => GetValue(() => StartingAmps, () => base.StartingAmps.AtPercentage(WalkInPercentage));

        [XmlElement(Order = 2)]
        public double WalkInPercentage
        {
            get => GetValue(() => WalkInPercentage);
            set
            {
                // Clamps to 25..100: an input of 10 stores 25 and 120 stores 100.
                var modifiedValue = value > MAXIMUM_WALKIN_PERCENTAGE ? MAXIMUM_WALKIN_PERCENTAGE : value < MINIMUM_WALKIN_PERCENTAGE ? MINIMUM_WALKIN_PERCENTAGE : value;

                if (SetValue(modifiedValue, () => WalkInPercentage))
                    MarkProjectChanges();
            }
        }

        public virtual double WalkInRangeLowerBound => GetValue(() => WalkInRangeLowerBound, () => MINIMUM_WALKIN_PERCENTAGE);

        public virtual double WalkInRangeUpperBound => GetValue(() => WalkInRangeUpperBound, () => MAXIMUM_WALKIN_PERCENTAGE);

        #endregion

        #region Protected Methods

        /// <summary>
        /// Calls the base mapping first so the unmaps below act on the mappings it set, then adds
        /// this load's own dependencies.
        /// </summary>
        protected override void MapNotifications()
        {
            base.MapNotifications();

            UnmapProperty(() => LoadTypeName);
            // PowerFactorRangeLowerBound is fixed, so no map may feed it; the leading bounds
            // mapped below notify the power-derived values.
            UnmapProperty(() => PowerFactorRangeLowerBound);

            // Each percentage feeds the running values, so a change must refresh all three of
            // them.
            MapProperty(() => EfficiencyPercentage).Affects(() => RunningAmps).Affects(() => RunningKva).Affects(() => RunningKW);
            MapProperty(() => BatteryRechargePercentage).Affects(() => RunningAmps).Affects(() => RunningKva).Affects(() => RunningKW);
            MapProperty(() => WalkInPercentage).Affects(() => StartingAmps);
            MapProperty(() => Rectifier).Affects(() => RectifierBindable);

            // The leading power factor bounds enter the range test inside Kva, KW and the kVA
            // bounds, so a change to either bound must refresh them.
            MapProperty(() => PowerFactorRangeLeadingLowerBound).Affects(() => Kva).Affects(() => KvaRangeLowerBound).Affects(() => KvaRangeUpperBound).Affects(() => KW);
            MapProperty(() => PowerFactorRangeLeadingUpperBound).Affects(() => Kva).Affects(() => KvaRangeLowerBound).Affects(() => KvaRangeUpperBound).Affects(() => KW);
        }

        /// <summary>
        /// Resets Thid to the rectifier default, then forces 0 when the load is not non-linear; the
        /// order matters, since calling SetThid afterwards would overwrite the zero.
        /// </summary>
        protected override void SetRectifierThid(bool isNonLinear)
        {
            SetThid();

            if (!isNonLinear)
                Thid = 0;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Order matters: Rectifier must be assigned before SetThid reads its attribute. Rectifier
        /// goes through its public setter, which can call MarkProjectChanges, while the remaining
        /// defaults use InitializeValue.
        /// </summary>
        private void Constructor()
        {
            InitializeValue(EnumUtilities.ToList<Rectifier>(), () => Rectifiers);

            SetRectifier();
            SetThid();

            InitializeValue(PriorityProperty.KVA, () => PriorityProperty);

            InitializeValue(STARTING_POWER_FACTOR_DEFAULT, () => StartingPowerFactor);

            InitializeValue(RUNNING_POWER_FACTOR_DEFAULT, () => RunningPowerFactor);
            InitializeValue(EFFICIENCY_PERCENTAGE_DEFAULT, () => EfficiencyPercentage);

            InitializeValue(WALK_IN_PERCENTAGE_DEFAULT, () => WalkInPercentage);
            InitializeValue(BATTERY_RECHARGE_PERCENTAGE_DEFAULT, () => BatteryRechargePercentage);
            InitializeValue(DEFAULT_VOLTAGE_DIP, () => VoltageDip);
        }

        private void SetRectifier()
        {
            Rectifier = Rectifier.Rectifier12;
        }

        private void SetThid()
        {
            // Reads ThidAttribute from the current Rectifier enum member; a member without the
            // attribute gets Thid 0.
            var rectifierThidAttribute = Rectifier.GetAttribute<ThidAttribute>();

            if (!(rectifierThidAttribute is null))
                Thid = rectifierThidAttribute.DefaultThid;

            else
                Thid = 0;
        }

        #endregion
    }
}
