/*
 * Models a miscellaneous electrical load and keeps its running and starting quantities consistent
 * through power factor, voltage and safety margin. Running KW and starting Skw are the stored,
 * clamped inputs. Kva, Skva, SAmps and the margin-raised Starting values are computed from them,
 * and MapNotifications declares which changes re-raise which dependents. Writes to SAmps or Skva
 * flow down the chain SAmps to Skva to Skw. KeepSPriorityPropertyValue uses that chain to hold the
 * starting quantity named by SPriorityProperty fixed when voltage or starting power factor change.
 * An intermittent list holds one entry per unit of Quantity, and its selected count is mirrored
 * into IntermittentSelectedCount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Encompass.INotify;
using FennoRen.Attributes;
using FennoRen.Extensions;
using FennoRen.Resources;
using FennoRen.Utilities;
using static FennoRen.Utilities.MathUtilities;
using MelvoNex;
using MelvoNex.Attributes;
using UnitsConversion = FennoRen.Utilities.MathUtilities.UnitsConversion;

namespace FennoRen.Sizing.Loads
{
    /// <summary>
    /// Properties read through GetValue, where a second lambda supplies the computed value, and
    /// write through SetValue. MarkProjectChanges runs only when SetValue returns true.
    /// </summary>
    public class MiscellaneousLoad: Load, IIntermittentCapable
    {
        /// <summary>
        /// Used as PowerFactorRangeLowerBound, the bottom of the lagging band; a factor in neither
        /// band makes the band-tested values read 0.
        /// </summary>
        private const double MINIMUM_POWER_FACTOR = 0.05;

        /// <summary>
        /// Initial running and starting power factors, assigned in Constructor.
        /// </summary>
        private const double RUNNNIG_POWER_FACTOR_DEFAULT = 1.0;

        private const double STARTING_POWER_FACTOR_DEFAULT = 1.0;

	    /// <summary>
	    /// Becomes true the first time the SAmps setter runs with a voltage set, and is never
	    /// reset; until then the AMPS branch of KeepSPriorityPropertyValue does not restore amps.
	    /// </summary>
	    private bool _SAmpsSetLogicRun;

        /// <summary>
        /// Becomes true on the first Skva write and is never reset; until then the KVA branch of
        /// KeepSPriorityPropertyValue does not restore kVA.
        /// </summary>
        private bool _SkvaSetLogicRun;

        [XmlIgnore]
        [SearchPropertyIgnore]
        public virtual IntermittentSelectableList IntermittentSelectables
        {
            get
            {
                // Created in Constructor and sized to Quantity by SetIntermittentSelectablesCount.
                return GetValue(() => IntermittentSelectables);
            }
        }

        [XmlElement(Order = 5)]
        public virtual int IntermittentSelectedCount
        {
            // Target selection count: SetIntermittentSelectablesSelectedCount pushes it into the
            // list, and UpdateSelectedCount pulls it back from the list.
            get { return GetValue(() => IntermittentSelectedCount); }
            set { SetValue(value, () => IntermittentSelectedCount); }
        }

        [XmlElement(Order = 1)]
        public virtual bool IsIntermittent
        {
            get { return GetValue(() => IsIntermittent); }
            set
            {
                if (SetValue(value, () => IsIntermittent))
                    MarkProjectChanges();
            }
        }

        [XmlElement(Order = 2)]
        public virtual bool IsPostEffective
        {
            get
            {
                // Reads false whenever IsIntermittent is false, even if true is stored; the
                // IsIntermittent mapping re-raises it.
                return GetValue(() => IsPostEffective,
                    () => IsIntermittent && GetValue(() => IsPostEffective));
            }
            set
            {
                if (SetValue(value, () => IsPostEffective))
                    MarkProjectChanges();
            }
        }

        public override string LoadTypeName
        {
            get { return LoadTypeNames.Miscellaneous; }
        }

        [XmlIgnore]
        public override double Kva
        {
            get
            {
                // && binds tighter than ||, so the test is "non-null and inside the leading band"
                // or "inside the lagging band". A null factor fails both, because lifted
                // comparisons with null are false, and Kva then reads 0.
                return GetValue(() => Kva,
                    () => RunningPowerFactor != null && RunningPowerFactor >= PowerFactorRangeLeadingLowerBound &&
                          RunningPowerFactor <= PowerFactorRangeLeadingUpperBound ||
                          RunningPowerFactor >= PowerFactorRangeLowerBound &&
                          RunningPowerFactor <= PowerFactorRangeUpperBound
                        ? UnitsConversion.KWToKva(KW, RunningPowerFactor)
                        : 0);
            }
            set { base.Kva = value; }
        }

        public override double KW
        {
            get
            {
                // Yields the stored KW only when the running factor is in a band and a voltage is
                // set; otherwise it reads 0.
                return GetValue(() => KW,
                    () => ((RunningPowerFactor != null && RunningPowerFactor >= PowerFactorRangeLeadingLowerBound &&
                            RunningPowerFactor <= PowerFactorRangeLeadingUpperBound ||
                            RunningPowerFactor >= PowerFactorRangeLowerBound &&
                            RunningPowerFactor <= PowerFactorRangeUpperBound) &&
                           Voltage != null)
                        ? GetValue(() => KW)
                        : 0);
            }
            //Note: Changes KW without updating dependents.
            set
            {
                // Clamps into the KW range before storing; for example, with an upper bound of
                // 100, setting 150 stores 100.
                if (SetValue(
                    value < KWRangeLowerBound
                        ? KWRangeLowerBound
                        : value > KWRangeUpperBound ? KWRangeUpperBound : value, () => KW))
                    MarkProjectChanges();
            }
        }

        public override double? RunningPowerFactor
        {
            get { return GetValue(() => RunningPowerFactor); }
            set
            {
                // The clamp raises values below the leading lower bound and lowers values above
                // the lagging upper bound. A value that lands in neither band is stored as given
                // and makes Kva and KW read 0.
                KeepPriorityPropertyValue(() =>
                {
                    if (value < PowerFactorRangeLeadingLowerBound)
                        value = PowerFactorRangeLeadingLowerBound;
                    else if (value > PowerFactorRangeUpperBound)
                        value = PowerFactorRangeUpperBound;

                    if (SetValue(value, () => RunningPowerFactor))
                        MarkProjectChanges();
                });
            }
        }

        public override double? StartingPowerFactor
        {
            get { return GetValue(() => StartingPowerFactor); }
            set
            {
                // Holds the prioritized starting value across the change. Under KW priority Skw is
                // restored, so Skva moves. Under KVA priority Skva is written back, and its setter
                // recomputes Skw with the new factor.
                KeepSPriorityPropertyValue(() =>
                {
                    if (value < PowerFactorRangeLeadingLowerBound)
                        value = PowerFactorRangeLeadingLowerBound;
                    else if (value > PowerFactorRangeUpperBound)
                        value = PowerFactorRangeUpperBound;

                    if (SetValue(value, () => StartingPowerFactor))
                        MarkProjectChanges();
                });
            }
        }

        public override double KvaRangeLowerBound
        {
            get
            {
                // Converts the KW bounds with the running factor; the cast is reached only when
                // the factor is non-null, since a null factor fails both band tests.
                return GetValue(() => KvaRangeLowerBound,
                    () => ((RunningPowerFactor != null && RunningPowerFactor >= PowerFactorRangeLeadingLowerBound &&
                            RunningPowerFactor <= PowerFactorRangeLeadingUpperBound ||
                            RunningPowerFactor >= PowerFactorRangeLowerBound &&
                            RunningPowerFactor <= PowerFactorRangeUpperBound))
                        ? UnitsConversion.KWToKva(KWRangeLowerBound, (double) RunningPowerFactor)
                        : 0);
            }
        }

        public override double KvaRangeUpperBound
        {
            get
            {
                return GetValue(() => KvaRangeUpperBound,
                    () => ((RunningPowerFactor != null && RunningPowerFactor >= PowerFactorRangeLeadingLowerBound &&
                            RunningPowerFactor <= PowerFactorRangeLeadingUpperBound ||
                            RunningPowerFactor >= PowerFactorRangeLowerBound &&
                            RunningPowerFactor <= PowerFactorRangeUpperBound))
                        ? UnitsConversion.KWToKva(KWRangeUpperBound, (double) RunningPowerFactor)
                        : 0);
            }
        }

        public override double PowerFactorRangeLowerBound
        {
            // Fixed at MINIMUM_POWER_FACTOR; MapNotifications drops the base mapping and remaps it
            // as a source for every band-tested value.
            get { return GetValue(() => PowerFactorRangeLowerBound, () => MINIMUM_POWER_FACTOR); }
        }

        [XmlIgnore]
        public virtual int QuantityBinding
        {
            // Reads Quantity. Writing it changes Quantity and also resizes the intermittent list,
            // which a write to Quantity alone does not do in this class.
            get { return GetValue(() => QuantityBinding, () => Quantity); }
            set
            {
                Quantity = value;
                SetIntermittentSelectablesCount();
            }
        }

        [XmlElement(Order = 6)]
        public virtual Rectifier? Rectifier
        {
            get { return GetValue(() => Rectifier); }
            set
            {
                if (SetValue(value, () => Rectifier))
                    MarkProjectChanges();
            }
        }

        [XmlIgnore]
        public virtual Rectifier? RectifierBindable
        {
            get { return GetValue(() => RectifierBindable, () => Rectifier); }
            set
            {
                // The difference is captured before assignment because afterwards Rectifier equals
                // value; Thid is reset only on a real change.
                var hasValueChanged = Rectifier != value;
                Rectifier = value;

                if (hasValueChanged)
                    SetThid();
            }
        }
        
        [XmlIgnore]
        public virtual List<Rectifier> Rectifiers
        {
            // Every Rectifier enum value, filled once in Constructor.
            get { return GetValue(() => Rectifiers); }
        }

        [XmlIgnore]
        public double SAmps
        {
            get
            {
                // Derived from Skva and Voltage, and reads 0 with no voltage.
                return GetValue(() => SAmps,
                    () => Voltage != null ? UnitsConversion.KvaToAmps(Skva, Voltage) : 0);
            }

            //Note: Set starting amps is independent from other current calculations.
            set
            {
                // With no voltage the write is ignored: the flag stays unset and Skva and Skw are
                // unchanged. Otherwise amps convert to kVA and continue through the Skva setter
                // into Skw.
                if (Voltage != null)
                {
                    _SAmpsSetLogicRun = true;
                    Skva = UnitsConversion.AmpsToKva(value, Voltage);
                }
            }
        }

        [XmlIgnore]
        public double Skva
        {
            get
            {
                // Uses the same band test as Kva, but on the starting factor, and computes from
                // Skw.
                return GetValue(() => Skva,
                    () => ((StartingPowerFactor != null &&
                            StartingPowerFactor >= PowerFactorRangeLeadingLowerBound &&
                            StartingPowerFactor <= PowerFactorRangeLeadingUpperBound ||
                            StartingPowerFactor >= PowerFactorRangeLowerBound &&
                            StartingPowerFactor <= PowerFactorRangeUpperBound))
                        ? UnitsConversion.KWToKva(Skw, StartingPowerFactor)
                        : 0);
            }
            set
            {
                // Only Skw is kept, so a kVA write is converted back to kW with the current
                // starting factor and then clamped by the Skw setter. When the clamp applies, Skva
                // read afterwards differs from the value written.
                _SkvaSetLogicRun = true;
                Skw = UnitsConversion.KvaToKW(value, StartingPowerFactor);
            }
        }

        [XmlElement(Order = 3)]
        public virtual double Skw
        {
            get
            {
                // Like KW: yields the stored value only with the starting factor in a band and a
                // voltage set, otherwise 0.
                return GetValue(() => Skw,
                    () => ((StartingPowerFactor != null &&
                            StartingPowerFactor >= PowerFactorRangeLeadingLowerBound &&
                            StartingPowerFactor <= PowerFactorRangeLeadingUpperBound ||
                            StartingPowerFactor >= PowerFactorRangeLowerBound &&
                            StartingPowerFactor <= PowerFactorRangeUpperBound) &&
                           Voltage != null)
                        ? GetValue(() => Skw)
                        : 0);
            }
            //Note: Set starting KW value.
            set
            {
                // Starting kW is clamped to the same KW range bounds as running KW.
                if (SetValue(
                        value < KWRangeLowerBound
                            ? KWRangeLowerBound
                            : value > KWRangeUpperBound ? KWRangeUpperBound : value, () => Skw))
                    MarkProjectChanges();
            }
        }

        [XmlElement(Order = 4)]
        public virtual PriorityProperty SPriorityProperty
        {
            // Chooses which starting value KeepSPriorityPropertyValue holds constant; Constructor
            // sets KVA.
            get { return GetValue(() => SPriorityProperty); }
            set
            {
                if (SetValue(value, () => SPriorityProperty))
                    MarkProjectChanges();
            }
        }

        public override double StartingAmps
        {
            // The three Starting values raise the unmargined S values by SafetyMargin through
            // IncreaseByPercentage.
            get { return GetValue(() => StartingAmps, () => SAmps.IncreaseByPercentage(SafetyMargin)); }
        }

        public override double StartingKva
        {
            get { return GetValue(() => StartingKva, () => Skva.IncreaseByPercentage(SafetyMargin)); }
        }

        public override double StartingKW
        {
            get { return GetValue(() => StartingKW, () => Skw.IncreaseByPercentage(SafetyMargin)); }
        }

        public override Voltage Voltage
        {
            get
            {
                return base.Voltage;
            }
            set
            {
                // Voltage changes the relation between amps and kW, so the prioritized starting
                // value is held. Under AMPS priority, once the flag is set, the old SAmps is
                // written back and converts through the new voltage into new Skva and Skw.
                KeepSPriorityPropertyValue(() =>
                {
                    base.Voltage = value;
                });
            }
        }

        public MiscellaneousLoad()
        {
            Constructor();
        }

        public MiscellaneousLoad(Voltage voltage) : base(voltage)
        {
            // Initialization runs before RestoreActions, so that call finds the list, rectifier
            // and power factor defaults already set.
            Constructor();
            ((IRestoreActions)this).RestoreActions();
        }

        protected override void DeriveBehavior()
        {
            base.DeriveBehavior();
            // Both values are read before either is written. Writing them back through their
            // setters sets both priority flags and re-derives Skw. Because SAmps is written last,
            // Skw finally follows the amps value whenever a voltage is set.
            var sKva = Skva;
            var sAmps = SAmps;
            Skva = sKva;
            SAmps = sAmps;

            // The list is resized to Quantity before selections are applied, and the count is then
            // read back from what was actually selected.
            SetIntermittentSelectablesCount();
            SetIntermittentSelectablesSelectedCount();
            UpdateSelectedCount();
        }

        protected override void MapNotifications()
        {
            base.MapNotifications();

            // Drops the base mappings for these properties before this class declares its own.
            UnmapProperty(() => LoadTypeName);
            UnmapProperty(() => PowerFactorRangeLowerBound);
            UnmapProperty(() => StartingAmps);
            UnmapProperty(() => StartingKva);
            UnmapProperty(() => StartingKW);

            MapProperty(() => IsIntermittent).Affects(() => IsPostEffective);

            MapProperty(() => Quantity).Affects(() => QuantityBinding);

            // Both getters test whether a voltage is set, so they are re-raised when it changes.
            MapProperty(() => Voltage)
                .Affects(() => SAmps)
                .Affects(() => Skw);

            MapProperty(() => Skva)
                .Affects(() => SAmps)
                .Affects(() => StartingKva);

            MapProperty(() => StartingPowerFactor)
                .Affects(() => Skva)
                .Affects(() => Skw);

            // A change to any band bound re-raises every value whose getter runs the band test.
            MapProperty(() => PowerFactorRangeLowerBound)
                .Affects(() => Kva)
                .Affects(() => Skva)
                .Affects(() => KvaRangeLowerBound)
                .Affects(() => KvaRangeUpperBound)
                .Affects(() => KW)
                .Affects(() => Skw);

            MapProperty(() => PowerFactorRangeUpperBound)
                .Affects(() => Kva)
                .Affects(() => Skva)
                .Affects(() => KvaRangeLowerBound)
                .Affects(() => KvaRangeUpperBound)
                .Affects(() => KW)
                .Affects(() => Skw);
            MapProperty(() => Skw)
                .Affects(() => Skva)
                .Affects(() => StartingKW);

            MapProperty(() => SAmps)
                .Affects(() => StartingAmps);

            MapProperty(() => SafetyMargin)
                .Affects(() => StartingAmps)
                .Affects(() => StartingKva)
                .Affects(() => StartingKW);

            MapProperty(() => Rectifier)
                .Affects(() => RectifierBindable);

            MapProperty(() => PowerFactorRangeLeadingLowerBound)
                .Affects(() => Skva)
                .Affects(() => Kva)
                .Affects(() => KvaRangeLowerBound)
                .Affects(() => KvaRangeUpperBound)
                .Affects(() => Skw)
                .Affects(() => KW);

            MapProperty(() => PowerFactorRangeLeadingUpperBound)
                .Affects(() => Skva)
                .Affects(() => Kva)
                .Affects(() => KvaRangeLowerBound)
                .Affects(() => KvaRangeUpperBound)
                .Affects(() => Skw)
                .Affects(() => KW);
        }

        protected override void SetRectifierThid(bool isNonLinear)
        {
            // A non-linear load takes the first Rectifier member marked with DefaultAttribute;
            // List.Find returns default(Rectifier) when none is marked. Thid is then reset from
            // the current rectifier either way.
            if (isNonLinear)
                Rectifier = EnumUtilities.ToList<Rectifier>().Find(sm => sm.GetAttribute<DefaultAttribute>() != null);

            SetThid();
        }

        private void Constructor()
        {
            // InitializeValue seeds the GetValue storage; both priority properties start at KVA.
            InitializeValue(EnumUtilities.ToList<Rectifier>(), () => Rectifiers);
            InitializeValue<Rectifier?>(null, () => Rectifier);
            InitializeValue(0.0, () => Thid);
            InitializeValue(new IntermittentSelectableList(this), () => IntermittentSelectables);
            InitializeValue(PriorityProperty.KVA, () => PriorityProperty);
            InitializeValue(PriorityProperty.KVA, () => SPriorityProperty);
            InitializeValue(RUNNNIG_POWER_FACTOR_DEFAULT, () => RunningPowerFactor);
            InitializeValue(STARTING_POWER_FACTOR_DEFAULT, () => StartingPowerFactor);

            // Keeps IntermittentSelectedCount in step with the list's SelectedCount as selections
            // change.
            if (IntermittentSelectables != null)
                IntermittentSelectables.PropertyChanged += UpdateSelectedCount;
        }

        private void KeepSPriorityPropertyValue(Action action)
        {
            // Snapshot, act, restore: the prioritized starting value is read, the action runs, and
            // the value is written back. Under KW the restore is unconditional; under KVA and AMPS
            // it happens only once the matching setter has run. For any other SPriorityProperty
            // value the action is not run at all.
            if (action != null)
                switch (SPriorityProperty)
                {
                    case PriorityProperty.KW:
                        var priorityKW = Skw;
                        action();
                        Skw = priorityKW;
                        break;
                    case PriorityProperty.KVA:
                        var priorityKva = Skva;
                        action();
                        if (_SkvaSetLogicRun)
                            Skva = priorityKva;
                        break;
                    case PriorityProperty.AMPS:
                        var priorityAmps = SAmps;
                        action();
                        if (_SAmpsSetLogicRun)
                            SAmps = priorityAmps;
                        break;
                }
        }

        private void SetThid()
        {
            // Thid comes from the rectifier's ThidAttribute; a missing rectifier or a missing
            // attribute gives 0.
            if (Rectifier != null)
            {
                var thidAttribute = ((Rectifier) Rectifier).GetAttribute<ThidAttribute>();
                if (thidAttribute != null)
                    Thid = thidAttribute.DefaultThid;
                else
                    Thid = 0.0;
            }
            else
            {
                Thid = 0.0;
            }
        }

        private void UpdateSelectedCount()
        {
            // A non-intermittent load reports 0 selected, whatever the list holds.
            IntermittentSelectedCount = IsIntermittent ? IntermittentSelectables.SelectedCount : 0;
        }

        private void UpdateSelectedCount(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Reacts only to SelectedCount changes, matched against the property name that
            // Notifier derives from the expression.
            if (Notifier.GetName(() => IntermittentSelectables.SelectedCount).Equals(e.PropertyName))
                UpdateSelectedCount();
        }

        internal virtual void SetIntermittentSelectablesCount()
        {
            // Notifications stay off during the batch of adds and removes and are turned back on
            // at the end.
            IntermittentSelectables.IsNotificationsEnabled = false;

            // Pads with new entries, then trims from the end. For example, Quantity 3 with 5
            // entries removes index 4, then index 3. The Count > 0 guard stops trimming at an
            // empty list when Quantity is negative.
            while (IntermittentSelectables.Count < Quantity)
                IntermittentSelectables.Add(new IntermittentSelectableMiscellaneousLoad(this));

            while (IntermittentSelectables.Count > 0 && IntermittentSelectables.Count > Quantity)
                IntermittentSelectables.RemoveAt(IntermittentSelectables.Count - 1);

            // Trimming may have dropped selected entries, so the count is re-read from the list
            // when it exceeds Quantity.
            if (IntermittentSelectedCount > Quantity)
                UpdateSelectedCount();

            IntermittentSelectables.IsNotificationsEnabled = true;
        }

        internal virtual void SetIntermittentSelectablesSelectedCount()
        {
            IntermittentSelectables.IsNotificationsEnabled = false;

            //Select up
            while (IntermittentSelectables.SelectedCount < IntermittentSelectedCount)
            {
                var unselectedIntermittentSelectable = IntermittentSelectables.Find(s => !s.IsIntermittentSelected);

                if (unselectedIntermittentSelectable == null)
                    break;

                unselectedIntermittentSelectable.IsIntermittentSelected = true;
            }

            //Select down
            while (IntermittentSelectables.SelectedCount > IntermittentSelectedCount)
            {
                var selectedIntermittentSelectable =
                    IntermittentSelectables.FindLast(s => s.IsIntermittentSelected);

                if (selectedIntermittentSelectable == null)
                    break;

                selectedIntermittentSelectable.IsIntermittentSelected = false;
            }

            IntermittentSelectables.IsNotificationsEnabled = true;
        }
    }
}
