/*
 * Models a motor load. The user enters shaft power (KWm, or HP), efficiency, load factor and power
 * factor. Electrical KW, kVA and amps are derived from these, and their setters discard writes.
 * MapNotifications lists which derived values change when each input changes. A list of
 * intermittent selectables is kept sized to Quantity, and IntermittentSelectedCount is kept in
 * step with the number of selected items. KeepPriorityPropertyValue writes HP or KWm back after an
 * action, following PriorityProperty.
 */
using Encompass.INotify;
using FennoRen.Extensions;
using FennoRen.Utilities;
using static FennoRen.Utilities.MathUtilities;
using MelvoNex;
using MelvoNex.Attributes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace FennoRen.Sizing.Loads
{
    public abstract class MotorLoad : Load, IIntermittentCapable
    {
        protected const double MAXIMUM_LOADFACTOR = 100;
        private const double MAXIMUM_EFFICIENCY = 100;
        private const double MAXIMUM_KWM = 10000;
        private const double MINIMUM_EFFICIENCY = 1;
        private const double MINIMUM_KWM = 0;
        private const double MINIMUM_LOADFACTOR = 1;
        private const double MINIMUM_POWER_FACTOR = 0.05;

        /// <summary>
        /// Set by the HP and HPBindable setters and never cleared here. KeepPriorityPropertyValue
        /// restores HP only once this flag is set, so HP priority takes effect only after HP has
        /// been assigned at least once; DeriveBehavior makes such an assignment.
        /// </summary>
        private bool _HPSetLogicRun;


        #region "Constructors"

        public MotorLoad() : base() => Constructor();

        public MotorLoad(Voltage voltage) : base(voltage) => Constructor() ;

        #endregion

        #region "Interface Implementations"

        /// <summary>
        /// Factory used by SetIntermittentSelectablesCount for each item added when Quantity grows.
        /// </summary>
        protected internal abstract IIntermittentSelectable GetIntermittentSelectable();

        #endregion

        #region "Properties"
        [XmlIgnore()]
        public override double Amps
        {
            get
            {
                // Current comes from KW and RunningPowerFactor at the load's Voltage; with no
                // voltage it is 0.
                return GetValue(() => Amps, () => this.Voltage != null ? MathUtilities.UnitsConversion.KWToAmps(KW, RunningPowerFactor, Voltage) : 0);
            }

            // Empty setter: amps are derived, so assignments are discarded.
            set
            {
            }
        }

        /// <summary>
        /// Bounds span the whole double range because amps are computed here, not entered.
        /// </summary>
        public override double AmpsRangeLowerBound => GetValue(() => AmpsRangeLowerBound, () => double.MinValue);

        public override double AmpsRangeUpperBound => GetValue(() => AmpsRangeUpperBound, () => double.MaxValue);
        
        [XmlElement(Order = 2)]
        public virtual double? Efficiency
        {
            get
            {
                return GetValue(() => Efficiency);
            }

            set
            {
                // Null means no efficiency and is stored as is. Other values are clamped into
                // 1..100, e.g. 120 becomes 100 and 0.5 becomes 1.
                double? _value = value;

                if(_value is object)
                {
                    if(_value < MINIMUM_EFFICIENCY)
                    {
                        _value = MINIMUM_EFFICIENCY;
                    }
                    else if(_value > MAXIMUM_EFFICIENCY)
                    {
                        _value = MAXIMUM_EFFICIENCY;
                    }
                }

                // MarkProjectChanges runs only when SetValue reports a change.
                if (SetValue(_value, () => Efficiency))
                {
                    MarkProjectChanges();
                }
            }
        }

        public virtual double EfficiencyRangeLowerBound => GetValue(() => EfficiencyRangeLowerBound, () => MINIMUM_EFFICIENCY);

        public virtual double EfficiencyRangeUpperBound => GetValue(() => EfficiencyRangeUpperBound, () => MAXIMUM_EFFICIENCY);

        [XmlIgnore()]
        public virtual double HP
        { 
            get
            {
                // HP is not stored; it is converted from the stored KWm.
                return GetValue(() => HP, () => MathUtilities.UnitsConversion.KWmToHP(KWm));
            }

            set
            {
                // Flags HP as set for KeepPriorityPropertyValue. The value is stored as KWm and
                // clamped to 0..10000 kWm, so the HP read back can differ from what was written.
                _HPSetLogicRun = true;
                KWm = MathUtilities.UnitsConversion.HPToKWm(value);
            }
        }

        [XmlIgnore()]
        public virtual double HPBindable
        {
            get
            {
                // Same conversion as HP, but over KWmBindable, which itself passes through to KWm.
                return GetValue(() => HPBindable, () => MathUtilities.UnitsConversion.KWmToHP(KWmBindable));
            }

            set
            {
                _HPSetLogicRun = true;
                KWmBindable = MathUtilities.UnitsConversion.HPToKWm(value);
            }
        }

        /// <summary>
        /// HP bounds are the KWm bounds converted, so the two unit ranges always agree.
        /// </summary>
        public virtual double HPRangeLowerBound => GetValue(() => HPRangeLowerBound, () => MathUtilities.UnitsConversion.KWmToHP(KWmRangeLowerBound));

        public virtual double HPRangeUpperBound => GetValue(() => HPRangeUpperBound, () => MathUtilities.UnitsConversion.KWmToHP(KWmRangeUpperBound));

        [XmlIgnore()]
        [SearchPropertyIgnore()]
        public virtual IntermittentSelectableList IntermittentSelectables => GetValue(() => IntermittentSelectables);
        
        [XmlElement(Order = 7)]
        public virtual int IntermittentSelectedCount
        {
            get
            {
                return GetValue(() => IntermittentSelectedCount);
            }

            set
            {
                // Setting this count selects nothing by itself;
                // SetIntermittentSelectablesSelectedCount brings the list's selections in line
                // with it.
                SetValue(value, () => IntermittentSelectedCount);
            }
        }

        [XmlElement(Order = 3)]
        public virtual bool IsIntermittent
        {
            get
            {
                return GetValue(() => IsIntermittent);
            }

            set
            {
                if(SetValue(value, () => IsIntermittent))
                {
                    MarkProjectChanges();
                }
            }
        }

        [XmlElement(Order = 4)]
        public virtual bool IsPostEffective
        {
            get
            {
                // Reads false whenever IsIntermittent is false, otherwise the stored flag. The
                // setter still stores the flag, so it reappears when intermittent is switched back
                // on.
                return GetValue(() => IsPostEffective, () => IsIntermittent ? GetValue(() => IsPostEffective) : false);
            }

            set
            {
                if(SetValue(value, () => IsPostEffective))
                {
                    MarkProjectChanges();
                }
            }
        }

        [XmlIgnore()]
        public override double Kva
        {
            get
            {
                // kVA is derived from KW and RunningPowerFactor; like Amps, its setter discards
                // writes.
                return GetValue(() => Kva, () => MathUtilities.UnitsConversion.KWToKva(KW, RunningPowerFactor));
            }

            set
            {
            }
        }

        public override double KvaRangeLowerBound => GetValue(() => KvaRangeLowerBound, () => double.MinValue);

        public override double KvaRangeUpperBound => GetValue(() => KvaRangeUpperBound, () => double.MaxValue);

        [XmlIgnore()]
        public override double KW
        {
            get
            {
                // KW is taken from KWm through OfPercentage with the efficiency; with no
                // efficiency set, KW is 0.
                return GetValue(() => KW, () => Efficiency.HasValue ? KWm.OfPercentage(Efficiency.Value) : 0);
            }

            set
            {
            }
        }

        [XmlElement(Order = 1)]
        public virtual double KWm
        {
            get
            {
                return GetValue(() => KWm);
            }

            set
            {
                // The value is clamped to the KWm range before storing, e.g. 12000 becomes 10000
                // and -5 becomes 0.
                if(SetValue(KWmInRange(value), () => KWm))
                {
                    MarkProjectChanges();
                }
            }
        }

        [XmlIgnore()]
        public virtual double KWmBindable
        {
            get
            {
                // Mirrors KWm. Writes go through the KWm setter, so clamping and change marking
                // still apply.
                return GetValue(() => KWmBindable, () => KWm);
            }

            set
            {
                KWm = value;
            }
        }

        public virtual double KWmRangeLowerBound => GetValue(() => KWmRangeLowerBound, () => MINIMUM_KWM);

        public virtual double KWmRangeUpperBound => GetValue(() => KWmRangeUpperBound, () => MAXIMUM_KWM);

        public override double KWRangeLowerBound => GetValue(() => KWRangeLowerBound, () => double.MinValue);


        public override double KWRangeUpperBound => GetValue(() => KWRangeUpperBound, () => double.MaxValue);

        [XmlElement(Order = 6)]
        public virtual double LoadFactor
        {
            get
            {
                return GetValue(() => LoadFactor);
            }

            set
            {
                double _value = value;

                // Clamped into 1..100, e.g. 0 becomes 1 and 150 becomes 100; Constructor sets the
                // initial value to 100.
                if(_value < MINIMUM_LOADFACTOR)
                {
                    _value = MINIMUM_LOADFACTOR;
                }
                else if(_value > MAXIMUM_LOADFACTOR)
                {
                    _value = MAXIMUM_LOADFACTOR;
                }

                if(SetValue(_value, () => LoadFactor))
                {
                    MarkProjectChanges();
                }
            }
        }

        public virtual double LoadFactorRangeLowerBound => GetValue(() => LoadFactorRangeLowerBound, () => MINIMUM_LOADFACTOR);

        public virtual double LoadFactorRangeUpperBound => GetValue(() => LoadFactorRangeUpperBound, () => MAXIMUM_LOADFACTOR);

        [XmlElement(Order = 5)]
        public virtual double LockedRotorAmps
        {
            get
            {
                return GetValue(() => LockedRotorAmps);
            }

            set
            {
                SetValue(value, () => LockedRotorAmps);
            }
        }

        [XmlElement(Order = 8)]
        public bool LowStartingTorque
        {
            get
            {
                return GetValue(() => LowStartingTorque);
            }

            set
            {
                SetValue(value, () => LowStartingTorque);
            }
        }

        /// <summary>
        /// Only the lower power factor bound is overridden here (0.05); the upper bound comes from
        /// the base.
        /// </summary>
        public override double PowerFactorRangeLowerBound => GetValue(() => PowerFactorRangeLowerBound, () => MINIMUM_POWER_FACTOR);

        [XmlIgnore()]
        public virtual int QuantityBinding
        {
            get
            {
                return GetValue(() => QuantityBinding, () => Quantity);
            }

            set
            {
                // The selectable list is resized to the new Quantity right after it is assigned.
                Quantity = value;
                SetIntermittentSelectablesCount();
            }
        }

        [XmlElement(Order = 9)]
        public virtual Rectifier? Rectifier
        {
            get
            {
                return GetValue(() => Rectifier);
            }

            set
            {
                if(SetValue(value, () => Rectifier))
                {
                    MarkProjectChanges();
                }
            }
        }

        [XmlIgnore()]
        public virtual Rectifier? RectifierBindable
        {
            get
            {
                return GetValue(() => RectifierBindable, () => Rectifier);
            }

            set
            {
                // The prior value is kept so SetThid runs only on an actual change; assigning the
                // same rectifier again skips it.
                Rectifier? _priorValue = Rectifier;

                Rectifier = value;

                if(_priorValue != value)
                {
                    SetThid();
                }
            }
        }

        [XmlIgnore()]
        public virtual List<Rectifier> Rectifiers => GetValue(() => Rectifiers);


        /// <summary>
        /// Each running figure is the base figure passed through AtPercentage with LoadFactor.
        /// </summary>
        public override double RunningAmps => GetValue(() => RunningAmps, () => base.RunningAmps.AtPercentage(LoadFactor));

        public override double RunningKva => GetValue(() => RunningKva, () => base.RunningKva.AtPercentage(LoadFactor));

        public override double RunningKW => GetValue(() => RunningKW, () => base.RunningKW.AtPercentage(LoadFactor));


        /// <summary>
        /// Starting current comes from StartingKva at the load's Voltage; with no voltage it is 0.
        /// </summary>
        public override double StartingAmps => GetValue(() => StartingAmps, () => this.Voltage != null ? MathUtilities.UnitsConversion.KvaToAmps(StartingKva, Voltage) : 0);

        #endregion
        #region "Methods"

        protected override void DeriveBehavior()
        {
            // Reading HP and assigning it back sends the current value through the HP setter. That
            // sets _HPSetLogicRun and clamps KWm again. The intermittent list is then resized, its
            // selections reconciled, and the count refreshed, in that order.
            var setToValue = HP;

            HP = setToValue;
            SetIntermittentSelectablesCount();
            SetIntermittentSelectablesSelectedCount();
            UpdateSelectedCount();
        }

        protected override void KeepPriorityPropertyValue(Action action)
        {
            if (action is object)
            {
                switch (PriorityProperty)
                {
                    case PriorityProperty.HP:
                        {
                            // HP is captured before the action so it can be written back after the
                            // action runs.
                            var priorValue = HP;

                            action();

                            // HP is written back only after the HP setter has run at least once;
                            // the write converts to KWm again.
                            if (_HPSetLogicRun)
                            {
                                HP = priorValue;
                            }

                            break;
                        }

                    case PriorityProperty.KWm:
                        {
                            var priorValue = KWm;

                            action();

                            // KWm is written back in every case, through its setter, so range
                            // clamping and change marking apply.
                            KWm = priorValue;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Clamps against the virtual bound properties, not the constants, so subclasses that
        /// override the bounds also change the clamp.
        /// </summary>
        protected double KWmInRange(double decKWm)
        {
            if(decKWm < KWmRangeLowerBound)
            {
                decKWm = KWmRangeLowerBound;
            }
            else if(decKWm > KWmRangeUpperBound)
            {
                decKWm = KWmRangeUpperBound;
            }

            return decKWm;
        }

        protected override void MapNotifications()
        {
            base.MapNotifications();

            // These values are computed from motor inputs here, so the base mappings are dropped
            // and replaced by the chains below.
            UnmapProperty(() => Amps);
            UnmapProperty(() => AmpsRangeLowerBound);
            UnmapProperty(() => AmpsRangeUpperBound);

            UnmapProperty(() => Kva);
            UnmapProperty(() => KvaRangeLowerBound);
            UnmapProperty(() => KvaRangeUpperBound);

            UnmapProperty(() => KW);
            UnmapProperty(() => KWRangeLowerBound);
            UnmapProperty(() => KWRangeUpperBound);

            UnmapProperty(() => PowerFactorRangeLowerBound);

            UnmapProperty(() => StartingAmps);

            MapProperty(() => Voltage)
                .Affects(() => Amps)
                .Affects(() => StartingAmps);

            MapProperty(() => KW)
                .Affects(() => Amps)
                .Affects(() => Kva);

            MapProperty(() => RunningPowerFactor)
                .Affects(() => Amps)
                .Affects(() => Kva);

            // A KWm change flags HP, KW and KWmBindable. KW in turn flags Amps and Kva, so one
            // edit reaches all the electrical figures.
            MapProperty(() => KWm)
                .Affects(() => HP)
                .Affects(() => KW)
                .Affects(() => KWmBindable);

            MapProperty(() => KWmBindable)
                .Affects(() => HPBindable);

            MapProperty(() => KWmRangeLowerBound)
                .Affects(() => HPRangeLowerBound);

            MapProperty(() => KWmRangeUpperBound)
                .Affects(() => HPRangeUpperBound);

            MapProperty(() => IsIntermittent)
                .Affects(() => IsPostEffective);

            MapProperty(() => Efficiency)
                .Affects(() => KW);

            MapProperty(() => Quantity)
                .Affects(() => QuantityBinding);

            // Running figures depend on LoadFactor through AtPercentage, so all three are flagged
            // together.
            MapProperty(() => LoadFactor)
                .Affects(() => RunningAmps)
                .Affects(() => RunningKva)
                .Affects(() => RunningKW);

            MapProperty(() => StartingKva)
                .Affects(() => StartingAmps);

            MapProperty(() => Rectifier)
                .Affects(() => RectifierBindable);
        }

        protected virtual void SetThid()
        {
        }

        private void Constructor()
        {
            // Rectifier choices come from every value of the Rectifier enum and are set before
            // SetThid runs.
            InitializeValue(EnumUtilities.ToList<Rectifier>(), () => Rectifiers);

            SetThid();

            InitializeValue(new IntermittentSelectableList(this), () => IntermittentSelectables);
            InitializeValue(Sizing.Loads.PriorityProperty.KWm, () => PriorityProperty);
            // Both power factors start null, the default of double?.
            InitializeValue<double?>(default, () => RunningPowerFactor);
            InitializeValue<double?>(default, () => StartingPowerFactor);
            InitializeValue(MAXIMUM_LOADFACTOR, () => LoadFactor);

            // Subscribing lets selection changes inside the list update IntermittentSelectedCount.
            if (IntermittentSelectables is object)
            {
                IntermittentSelectables.PropertyChanged += UpdateSelectedCount;
            }

        }

        private void UpdateSelectedCount(object sender, PropertyChangedEventArgs e)
        {
            // Only SelectedCount changes are handled; the name is taken from an expression so it
            // matches e.PropertyName.
            if (Notifier.GetName(() => IntermittentSelectables.SelectedCount).Equals(e.PropertyName))
            {
                UpdateSelectedCount();
            }
        }

        private void UpdateSelectedCount()
        {
            // A motor that is not intermittent reports zero selected, whatever the list holds.
            IntermittentSelectedCount = IsIntermittent ? IntermittentSelectables.SelectedCount : 0;
        }

        internal virtual void SetIntermittentSelectablesCount()
        {
            // Notifications are off while items are added or removed and are turned back on at the
            // end.
            IntermittentSelectables.IsNotificationsEnabled = false;

            // Grows by appending new items until Count equals Quantity. The next loop trims from
            // the end, e.g. Quantity going from 5 to 3 removes the last two items, and a Quantity
            // of 0 or less empties the list.
            while(IntermittentSelectables.Count < Quantity)
            {
                IntermittentSelectables.Add(GetIntermittentSelectable());
            }

            while(IntermittentSelectables.Count > 0 && IntermittentSelectables.Count > Quantity)
            {
                IntermittentSelectables.RemoveAt(IntermittentSelectables.Count - 1);
            }

            // The count is recomputed only when the stored count exceeds the new Quantity.
            if (IntermittentSelectedCount > Quantity)
            {
                UpdateSelectedCount();
            }

            IntermittentSelectables.IsNotificationsEnabled = true;
       }

       internal virtual void SetIntermittentSelectablesSelectedCount()
        {
            IntermittentSelectables.IsNotificationsEnabled = false;

            IIntermittentSelectable objCurrentItem;

            // Selects the first unselected items until the target is reached. If the target
            // exceeds the list size, the loop stops with every item selected.
            while (IntermittentSelectables.SelectedCount < IntermittentSelectedCount)
            {
                objCurrentItem = IntermittentSelectables.Find((IIntermittentSelectable s) => !s.IsIntermittentSelected);

                if (objCurrentItem is null)
                    break;

                objCurrentItem.IsIntermittentSelected = true;
            }

            // Deselects from the end of the list, so earlier selections stay in place.
            while (IntermittentSelectables.SelectedCount > IntermittentSelectedCount)
            {
                objCurrentItem = IntermittentSelectables.FindLast((s) => s.IsIntermittentSelected);

                if (objCurrentItem == null)
                    break;

                objCurrentItem.IsIntermittentSelected = false;
            }

            IntermittentSelectables.IsNotificationsEnabled = true;
        }

        #endregion
    }
}
