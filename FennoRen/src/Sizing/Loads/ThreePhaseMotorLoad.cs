/*
 * Models a three-phase motor load whose starting method drives most derived values: attributes on
 * the chosen ThreePhaseMotorStartingMethod supply the solid-state percentage range, starting
 * multipliers, starting power factor and permitted voltage dip. The plain properties hold the
 * serialized values, while the "Bindable" properties are entry points that also run the follow-up
 * recalculation of rectifier, Thid, power factor and voltage dip. Thid and IsFiltered feed each
 * other: IsNonLinear is derived from Thid, and the IsFiltered setter hands a pending non-linear
 * request in _IsNonLinear to SetRectifierThid. MapNotifications declares which derived properties
 * refresh when their inputs change.
 */
using FennoRen.Attributes;
using FennoRen.Extensions;
using FennoRen.Resources;
using FennoRen.Utilities;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace FennoRen.Sizing.Loads
{
    public class ThreePhaseMotorLoad : StandardizedMotorLoad, IThreePhaseOnlyLoad
    {
        /// <summary>
        /// Pending non-linear request set by the IsNonLinear setter; SetRectifierThid consumes it
        /// and resets it to null, so HasValue means a Thid recalculation is still owed.
        /// </summary>
        protected bool? _IsNonLinear;
        private const double DEFAULT_THID = 30;
        private const double FILTERED_THID_REDUCTION_PERCENTAGE = 85;
        private const double SOLIDSTATE_DEFAULT_THID = 25;

        public ThreePhaseMotorLoad() => Constructor();

        public ThreePhaseMotorLoad(Voltage voltage) : base(voltage) => Constructor();

        [XmlElement(Order = 4)]
        public virtual bool IsFiltered
        {
            // The stored value only counts for a non-linear load started by a variable frequency
            // drive; for any other method or a zero Thid the filter reads as false.
            get => GetValue(() => IsFiltered, () => IsNonLinear && MotorStartingMethod == ThreePhaseMotorStartingMethod.VariableFrequencyDrive ? GetValue(() => IsFiltered) : false);
            set
            {
                // SetRectifierThid runs only when the value actually changed and a non-linear
                // request is pending, so Thid is rebuilt from the starting method instead of being
                // scaled.
                if (SetValue(value, () => IsFiltered)
                    && _IsNonLinear.HasValue)
                {
                    SetRectifierThid(_IsNonLinear.Value);
                }
            }
        }

        [XmlIgnore]
        public bool IsFilteredBindable
        {
            get => GetValue(() => IsFilteredBindable, () => IsFiltered);
            set
            {
                // thidRecomputed is captured before the assignment because the IsFiltered setter
                // may clear _IsNonLinear through SetRectifierThid.
                bool wasFiltered = IsFiltered;
                bool thidRecomputed = _IsNonLinear.HasValue;
                IsFiltered = value;
                // Scaling runs only when the IsFiltered setter did not already recompute Thid and
                // the effective filter state flipped; becoming filtered with a positive Thid
                // applies the 85 percent reduction, any other flip applies the increase.
                if (!thidRecomputed && wasFiltered != IsFiltered)
                {
                    Thid = IsFiltered && Thid > 0 ? Thid.DecreaseByPercentage(FILTERED_THID_REDUCTION_PERCENTAGE) : Thid.IncreaseByPercentage(566.6666666666667);
                }
            }
        }

        public virtual bool IsIsSolidStateStarterAutoBypassReadOnly { get => GetValue(() => IsIsSolidStateStarterAutoBypassReadOnly); }

        public override bool IsLockedRotorAmpsInStandard => GetValue(() => IsLockedRotorAmpsInStandard, () => MotorStartingMethod != ThreePhaseMotorStartingMethod.SolidStateStarter && MotorStartingMethod != ThreePhaseMotorStartingMethod.VariableFrequencyDrive && base.IsLockedRotorAmpsInStandard);

        public virtual bool IsMotorLraEntryTypeInStandard => GetValue(() => IsMotorLraEntryTypeInStandard, () => MotorStartingMethod != ThreePhaseMotorStartingMethod.SolidStateStarter && MotorStartingMethod != ThreePhaseMotorStartingMethod.VariableFrequencyDrive);

        public override bool IsNemaMotorCodeInStandard => GetValue(() => IsNemaMotorCodeInStandard, () => MotorStartingMethod != ThreePhaseMotorStartingMethod.SolidStateStarter && MotorStartingMethod != ThreePhaseMotorStartingMethod.VariableFrequencyDrive && base.IsNemaMotorCodeInStandard);

        public override bool IsNonLinear
        {
            // With no stored value, a load counts as non-linear whenever Thid is above zero.
            get => GetValue(() => IsNonLinear, () => Thid > 0);
            set
            {
                // The request is only recorded here; setting true also forces Thid to 30
                // immediately, while setting false leaves Thid for SetRectifierThid to zero.
                _IsNonLinear = value;

                if (_IsNonLinear.Value) Thid = DEFAULT_THID;
            }
        }

        [XmlElement(Order = 3)]
        public virtual bool IsSolidStateStarterAutoBypass
        {
            get => GetValue(() => IsSolidStateStarterAutoBypass);
            set
            {
                // Writes are ignored while the flag is read-only, which
                // SetIsIsSolidStateStarterAutoBypassReadOnly makes the case for every method
                // except the solid-state starter.
                if (!IsIsSolidStateStarterAutoBypassReadOnly)
                {
                    SetValue(value, () => IsSolidStateStarterAutoBypass);
                    MarkProjectChanges();
                }
            }
        }

        [XmlIgnore]
        public virtual bool IsSolidStateStarterAutoBypassBindable
        {
            get => GetValue(() => IsSolidStateStarterAutoBypassBindable, () => IsSolidStateStarterAutoBypass);
            set
            {
                if (!IsIsSolidStateStarterAutoBypassReadOnly)
                {
                    // Change is detected before assigning so Thid is recomputed only on a real
                    // change; bypass turns a solid-state starter's Thid from 25 to 0.
                    var changed = !(IsSolidStateStarterAutoBypass == value);
                    IsSolidStateStarterAutoBypass = value;

                    if (changed) SetThid();
                }
            }
        }

        public virtual bool IsSolidStateStarterPercentReadOnly { get => GetValue(() => IsSolidStateStarterPercentReadOnly); }

        /// <summary>
        /// A StartingPowerFactorAttribute on the starting method decides read-only; without one the
        /// base rule applies.
        /// </summary>
        public override bool IsStartingPowerFactorReadOnly => GetValue(() => IsStartingPowerFactorReadOnly, () =>
        {
            var startingPowerFactorAttribute = MotorStartingMethod.GetAttribute<StartingPowerFactorAttribute>();
            return startingPowerFactorAttribute != null ? startingPowerFactorAttribute.ReadOnly : base.IsStartingPowerFactorReadOnly;
        });

        public override double LoadFactor
        {
            // A variable frequency drive always reports a load factor of 100; assignments still
            // reach the base value and apply again after switching methods.
            get => GetValue(() => LoadFactor, () => MotorStartingMethod == ThreePhaseMotorStartingMethod.VariableFrequencyDrive ? 100 : base.LoadFactor);
            set => base.LoadFactor = value;
        }

        public override string LoadTypeName => GetValue(() => LoadTypeName, () => LoadTypeNames.ThreePhaseMotor);

        [XmlElement(Order = 1)]
        public virtual ThreePhaseMotorStartingMethod MotorStartingMethod
        {
            get => GetValue(() => MotorStartingMethod);
            set
            {
                if (SetValue(value, () => MotorStartingMethod))
                {
                    MarkProjectChanges();
                }
            }
        }

        [XmlIgnore]
        public virtual ThreePhaseMotorStartingMethod MotorStartingMethodBindable
        {
            get => GetValue(() => MotorStartingMethodBindable, () => MotorStartingMethod);
            set
            {
                // The follow-up steps are ordered: the percent read-only flag is settled after the
                // percent reset, and SetThid needs both the bypass flag and the rectifier chosen
                // by SetRectifier.
                MotorStartingMethod = value;

                SetSolidStateStarterPercent();
                SetIsSolidStateStarterAutoBypass();
                SetIsSolidStateStarterPercentReadOnly();
                SetRectifier();
                SetThid();
                SetStartingPowerFactor();
                SetVoltageDip();
            }
        }

        [XmlIgnore]
        public virtual List<ThreePhaseMotorStartingMethod> MotorStartingMethods => GetValue(() => MotorStartingMethods, () => EnumUtilities.ToList<ThreePhaseMotorStartingMethod>());

        [XmlElement(Order = 2)]
        public virtual int SolidStateStarterPercent
        {
            // Reads 0 whenever the percent is read-only, so a stale stored value does not leak
            // into StartingKva for methods without a percentage range.
            get => GetValue(() => SolidStateStarterPercent, () => !IsSolidStateStarterPercentReadOnly ? GetValue(() => SolidStateStarterPercent) : 0);
            set
            {
                if (SetValue(value, () => SolidStateStarterPercent))
                {
                    MarkProjectChanges();
                }
            }
        }

        [XmlIgnore]
        public List<int> SolidStateStarterPercents => GetValue(() => SolidStateStarterPercents, () =>
        {
            var solidStateStarterPecentageRangeAttribute = MotorStartingMethod.GetAttribute<SolidStateStarterPecentageRangeAttribute>();
            // Methods without a percentage range offer an empty list of choices.
            return solidStateStarterPecentageRangeAttribute != null ? solidStateStarterPecentageRangeAttribute.RangeValues : new List<int>();
        });

        public override double StartingKva => GetValue(() => StartingKva, () =>
        {
            var solidStateStarterPecentageRangeAttribute = MotorStartingMethod.GetAttribute<SolidStateStarterPecentageRangeAttribute>();
            var startingAttribute = MotorStartingMethod.GetAttribute<StartingMethodHPMultiplierAttribute>();
            var variableFrequencyDrive = MotorStartingMethod.GetAttribute<VariableFrequencyDriveAttribute>();

            // The first matching attribute wins: percentage range, then drive multiplier, then
            // horsepower multiplier; with none the starting kVA is 0. For example a drive
            // multiplier of 2 with RunningKva 50 gives 100.
            if (solidStateStarterPecentageRangeAttribute != null)
            {
                return RunningKva.AtPercentage(SolidStateStarterPercent);
            }
            else if (variableFrequencyDrive != null)
            {
                return RunningKva * variableFrequencyDrive.Multiplier;
            }
            else if (startingAttribute != null)
            {
                return startingAttribute.Multiplier * base.StartingKva;
            }
            return 0;
        });

        public override double? StartingPowerFactor
        {
            get => GetValue(() => StartingPowerFactor, () =>
            {
                var startingPowerFactor = MotorStartingMethod.GetAttribute<StartingPowerFactorAttribute>();

                // An editable attribute falls back to the base value, which SetStartingPowerFactor
                // seeds from the attribute; only a read-only attribute forces its own value.
                if (startingPowerFactor == null) return base.StartingPowerFactor;
                if (startingPowerFactor.ReadOnly) return startingPowerFactor.Value;

                return base.StartingPowerFactor;
            });
            set
            {
                // Assignments are dropped while read-only, leaving the getter to return the
                // attribute value.
                if (!IsStartingPowerFactorReadOnly) base.StartingPowerFactor = value;
            }
        }


        protected internal override IIntermittentSelectable GetIntermittentSelectable() => new IntermittentSelectableThreePhaseMotorLoad(this);
        protected override void DeriveBehavior()
        {
            // After the base derivation, both read-only flags are restored from the current
            // starting method, since they are not serialized.
            base.DeriveBehavior();
            SetIsSolidStateStarterPercentReadOnly();
            SetIsIsSolidStateStarterAutoBypassReadOnly();
        }

        protected override void MapNotifications()
        {
            base.MapNotifications();
            // LoadTypeName is a fixed name here, so base change notifications for it are removed.
            UnmapProperty(() => LoadTypeName);
            MapProperty(() => IsNonLinear).Affects(() => IsFiltered);
            MapProperty(() => IsFiltered).Affects(() => IsFilteredBindable);

            // Every property whose getter reads MotorStartingMethod or its attributes is listed so
            // its cached value is refreshed on a method change.
            MapProperty(() => MotorStartingMethod)
                .Affects(() => IsFiltered)
                .Affects(() => IsLockedRotorAmpsInStandard)
                .Affects(() => IsMotorLraEntryTypeInStandard)
                .Affects(() => IsNemaMotorCodeInStandard)
                .Affects(() => IsStartingPowerFactorReadOnly)
                .Affects(() => LoadFactor)
                .Affects(() => MotorStartingMethodBindable)
                .Affects(() => SolidStateStarterPercents)
                .Affects(() => StartingKva)
                .Affects(() => StartingPowerFactor);

            MapProperty(() => IsFiltered).Affects(() => IsFilteredBindable);

            MapProperty(() => IsSolidStateStarterPercentReadOnly)
                .Affects(() => SolidStateStarterPercent);

            MapProperty(() => RunningKva).Affects(() => StartingKva);
            MapProperty(() => SolidStateStarterPercent).Affects(() => StartingKva);

            MapProperty(() => IsSolidStateStarterAutoBypass)
                .Affects(() => IsSolidStateStarterAutoBypassBindable);
        }

        protected override void SetRectifierThid(bool isNonLinear)
        {
            // The rectifier is reset first because SetThid reads it for variable frequency drives.
            SetRectifier();
            // Clearing the pending request stops a later IsFilteredBindable change from treating
            // Thid as already recomputed.
            _IsNonLinear = null;

            if (isNonLinear)
            {
                SetThid();
            }
            else
            {
                Thid = 0;
            }
        }

        protected override void SetStartingPowerFactor()
        {
            base.SetStartingPowerFactor();
            // With no attribute only the base behaviour applies; with one, low starting torque
            // lowers the attribute's value by 30 percent before storing it.
            var startingPowerFactor = MotorStartingMethod.GetAttribute<StartingPowerFactorAttribute>();

            if (startingPowerFactor != null)
            {
                StartingPowerFactor = LowStartingTorque ? startingPowerFactor.Value.DecreaseByPercentage(30) : startingPowerFactor.Value;
            }
        }
        protected override void SetThid()
        {
            var startingMethod = MotorStartingMethod;
            double thid;

            // Thid comes from the rectifier's ThidAttribute for a drive, is 25 for a solid-state
            // starter without auto bypass, and is 0 in all other cases.
            if (startingMethod == ThreePhaseMotorStartingMethod.VariableFrequencyDrive
                && Rectifier.HasValue)
            {
                var rectifier = Rectifier.GetAttribute<ThidAttribute>();

                if (rectifier != null)
                {
                    thid = rectifier.DefaultThid;
                }
                else
                {
                    thid = 0;
                }
            }
            else if (MotorStartingMethod == ThreePhaseMotorStartingMethod.SolidStateStarter)
            {
                thid = IsSolidStateStarterAutoBypass ? 0 : SOLIDSTATE_DEFAULT_THID;
            }
            else
            {
                thid = 0;
            }

            // The unfiltered value is written first so IsNonLinear, and hence the IsFiltered check
            // on the next line, reflects the new Thid before the 85 percent reduction is applied.
            Thid = thid;
            Thid = IsFiltered && thid > 0 ? thid.DecreaseByPercentage(FILTERED_THID_REDUCTION_PERCENTAGE) : thid;
        }

        protected void SetVoltageDip()
        {
            // The method's permitted dip wins; otherwise the load falls back to DefaultVoltageDip.
            var voltageDip = MotorStartingMethod.GetAttribute<PermittedVoltageDipAttribute>();

            if (voltageDip != null)
            {
                VoltageDip = voltageDip.Value;
            }
            else
            {
                VoltageDip = DefaultVoltageDip;
            }
        }

        private void Constructor()
        {
            // The motor code starts as the first NemaMotorCode value carrying DefaultAttribute.
            InitializeValue<NemaMotorCode?>(EnumUtilities.ToList<NemaMotorCode>().Find(motorCode => motorCode.GetAttribute<DefaultAttribute>() != null), () => NemaMotorCode);
            SetSolidStateStarterPercent();
            // The percent starts read-only; the flag is settled by starting method once the method
            // is chosen.
            InitializeValue(true, () => IsSolidStateStarterPercentReadOnly);
        }

        /// <summary>
        /// The bypass is editable only for a solid-state starter.
        /// </summary>
        private void SetIsIsSolidStateStarterAutoBypassReadOnly() => SetValue(!(MotorStartingMethod == ThreePhaseMotorStartingMethod.SolidStateStarter), () => IsIsSolidStateStarterAutoBypassReadOnly, true);

        private void SetIsSolidStateStarterAutoBypass()
        {
            // The read-only flag is cleared first because the bindable setter skips its body while
            // the flag is set; it is then recomputed from the method.
            InitializeValue(false, () => IsIsSolidStateStarterAutoBypassReadOnly);
            // Selecting a solid-state starter defaults auto bypass on, and any other method turns
            // it off, with Thid recomputed on a change.
            IsSolidStateStarterAutoBypassBindable = MotorStartingMethod == ThreePhaseMotorStartingMethod.SolidStateStarter;
            SetIsIsSolidStateStarterAutoBypassReadOnly();
        }

        private void SetIsSolidStateStarterPercentReadOnly()
        {
            var solidStateStarterPecentageRange = MotorStartingMethod.GetAttribute<SolidStateStarterPecentageRangeAttribute>();
            // The percent is editable only when the starting method carries a percentage range.
            SetValue(solidStateStarterPecentageRange == null, () => IsSolidStateStarterPercentReadOnly, false);
        }

        private void SetRectifier()
        {
            if (MotorStartingMethod == ThreePhaseMotorStartingMethod.VariableFrequencyDrive)
            {
                // A variable frequency drive always starts with Rectifier12; other methods carry
                // no rectifier, which makes SetThid yield 0 for them.
                this.Rectifier = Loads.Rectifier.Rectifier12;
            }
            else
            {
                this.Rectifier = null;
            }
        }

        private void SetSolidStateStarterPercent()
        {
            var solidStateStarterPecentageRangeAttribute = MotorStartingMethod.GetAttribute<SolidStateStarterPecentageRangeAttribute>();

            // The read-only flag is cleared while the default is written; callers restore it
            // afterwards through SetIsSolidStateStarterPercentReadOnly or the constructor.
            SetValue(false, () => IsSolidStateStarterPercentReadOnly, false);

            if (solidStateStarterPecentageRangeAttribute != null)
            {
                // A method with a percentage range starts at its RangeDefault, and any other
                // method gets 0.
                SolidStateStarterPercent = solidStateStarterPecentageRangeAttribute.RangeDefault;
            }
            else
            {
                SolidStateStarterPercent = 0;
            }
        }
    }
}
