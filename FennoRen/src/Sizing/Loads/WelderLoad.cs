/*
 * Models a welder as a load whose electrical values all derive from a stored KW. Kva comes from KW
 * and the starting power factor, and Amps from Kva and Voltage. Starting values add SafetyMargin,
 * and running values are raised further from the starting ones. The load also keeps one
 * intermittent selectable per unit of Quantity and keeps IntermittentSelectedCount in step with
 * how many of them are selected. MapNotifications rewires the dependency chains so an input change
 * re-notifies every value derived from it, and DeriveBehavior resyncs the list size, the selection
 * and the count, in that order.
 */
using System;
using System.Linq;
using System.ComponentModel;

using Encompass.INotify;

using MelvoNex;
using MelvoNex.Attributes;

using FennoRen.Sizing.Loads;
using FennoRen.Extensions;
using static FennoRen.Utilities.MathUtilities;
using FennoRen.Resources;

using System.Xml.Serialization;
using System.Xml;
using System.Linq.Expressions;

namespace FennoRen.Sizing.Loads
{
    public class WelderLoad : Load, IIntermittentCapable
    {
        /// <summary>
        /// Used as the welder's lower power-factor bound.
        /// </summary>
        private const double MINIMUM_POWER_FACTOR = 0.05;
        /// <summary>
        /// Serves as both the THID floor and the THID for a linear rectifier.
        /// </summary>
        private const double MINIMUM_THID = 3.0;
        private const double RUNNING_POWER_FACTOR_DEFAULT = 0.9;
        private const int RUNNING_VALUES_PERCENTAGE_INCREASE = 70;
        private const double STARTING_POWER_FACTOR_DEFAULT = 0.9;
        private const double THID_DEFAULT = 30.0;

        #region Constructors
        
        public WelderLoad() 
        {
            Constructor();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one also runs RestoreActions through the
        /// interface once the defaults are set.
        /// </summary>
        public WelderLoad(Voltage voltage) : base(voltage)
        {
            Constructor();
            ((IRestoreActions)this).RestoreActions();
        }
        #endregion Constructors

        #region Properties

        [XmlIgnore]
        public override double Amps
        {
            get
            {
                // Reads as 0 while there is no Voltage.
                return GetValue(() => Amps, () => Voltage != null ? UnitsConversion.KvaToAmps(this.Kva, Voltage) : 0.0);
            }
            set
            {
                // With no Voltage the value is ignored; otherwise it passes Amps, then Kva, then
                // KW, where it is clamped to the KW range.
                if(Voltage != null) this.Kva = UnitsConversion.AmpsToKva(value, Voltage);
            }
        }

        [XmlIgnore]
        [SearchPropertyIgnore]
        public virtual IntermittentSelectableList IntermittentSelectables
        {
            get { return GetValue(() => IntermittentSelectables); }
        }

        [XmlElement(Order = 3)]
        public virtual int IntermittentSelectedCount
        {
            get { return GetValue(() => IntermittentSelectedCount); }
            set { SetValue(value, () => IntermittentSelectedCount); }
        }

        [XmlElement(Order = 1)]
        public virtual bool IsIntermittent
        {
            get { return GetValue(() => IsIntermittent); }
            // MarkProjectChanges runs only when SetValue returns true, so assigning the current
            // value flags nothing.
            set { if (SetValue(value, () => IsIntermittent)) { MarkProjectChanges(); } }
        }

        [XmlElement(Order = 2)]
        public virtual bool IsPostEffective
        {
            // Reads as false while IsIntermittent is false, but the stored value is kept and
            // reappears once IsIntermittent is set again.
            get { return GetValue(() => IsPostEffective, () => IsIntermittent ? GetValue(() => IsPostEffective) : false); }
            set { if (SetValue(value, () => IsPostEffective)) { MarkProjectChanges(); } }
        }

        [XmlIgnore]
        public override double Kva
        {
            // Both the getter and the setter convert through the starting power factor; without
            // one, Kva reads 0 and assigning it stores KW 0.
            get { return GetValue(() => Kva, () => !StartingPowerFactor.HasValue ? 0.0 : UnitsConversion.KWToKva(KW, StartingPowerFactor.Value)); }
            set { KW = StartingPowerFactor.HasValue ? UnitsConversion.KvaToKW(value, StartingPowerFactor.Value) : 0.0; }
        }

        public override double KvaRangeLowerBound
        {
            get { return GetValue(() => KvaRangeLowerBound, () => !StartingPowerFactor.HasValue ? 0.0 : UnitsConversion.KWToKva(KWRangeLowerBound, StartingPowerFactor.Value)); }
        }

        public override double KvaRangeUpperBound
        {
            get { return GetValue(() => KvaRangeUpperBound, () => !StartingPowerFactor.HasValue ? 0.0 : UnitsConversion.KWToKva(KWRangeUpperBound, StartingPowerFactor.Value)); }
        }

        public override double KW
        {
            // Reads as 0 unless the starting power factor lies within the power-factor bounds and
            // a Voltage is set; the stored KW is left untouched.
            get { return GetValue(() => KW, () => (StartingPowerFactor != null && StartingPowerFactor >= PowerFactorRangeLowerBound && StartingPowerFactor <= PowerFactorRangeUpperBound && this.Voltage != null) ? GetValue(() => KW) : 0.0); }
            set
            {
                // Clamps to the KW range; for example, with bounds 1 and 10, assigning 12 stores
                // 10 and assigning 0 stores 1.
                var val = value < KWRangeLowerBound ? KWRangeLowerBound : value > KWRangeUpperBound ? KWRangeUpperBound : value;
                if (SetValue(val, () => KW)) 
                { 
                    MarkProjectChanges(); 
                }
            }
        }

        public override string LoadTypeName
        {
            get { return GetValue(() => LoadTypeName, () => LoadTypeNames.Welder); }
        }

        public override double PowerFactorRangeLowerBound
        {
            get { return GetValue(() => PowerFactorRangeLowerBound, () => MINIMUM_POWER_FACTOR); }
        }

        [XmlIgnore]
        public virtual int QuantityBinding
        {
            get { return GetValue(() => QuantityBinding, () => Quantity); }
            // After Quantity changes, the selectable list is resized immediately rather than
            // waiting for DeriveBehavior.
            set { Quantity = value; SetIntermittentSelectablesCount(); }
        }

        public override double RunningAmps
        {
            // Running values are the starting values raised by RUNNING_VALUES_PERCENTAGE_INCREASE
            // percent through IncreaseByPercentage.
            get { return GetValue(() => RunningAmps, () => StartingAmps.IncreaseByPercentage(RUNNING_VALUES_PERCENTAGE_INCREASE)); }
        }

        public override double RunningKva
        {
            get { return GetValue(() => RunningKva, () => StartingKva.IncreaseByPercentage(RUNNING_VALUES_PERCENTAGE_INCREASE)); }
        }

        public override double RunningKW
        {
            // The running power factor is applied to RunningKva, not to KW; without a running
            // power factor the result is 0.
            get { return GetValue(() => RunningKW, () => !RunningPowerFactor.HasValue ? 0.0 : ((double)RunningPowerFactor.Value * RunningKva)); }
        }

        public override double StartingAmps
        {
            // The starting values are Amps, Kva and KW each raised by SafetyMargin percent.
            get { return GetValue(() => StartingAmps, () => Amps.IncreaseByPercentage(SafetyMargin)); }
        }

        public override double StartingKva
        {
            get { return GetValue(() => StartingKva, () => Kva.IncreaseByPercentage(SafetyMargin)); }
        }

        public override double StartingKW
        {
            get { return GetValue(() => StartingKW, () => KW.IncreaseByPercentage(SafetyMargin)); }
        }
        
        public override double ThidLowerBound
        {
            get { return GetValue(() => ThidLowerBound, () => MINIMUM_THID); }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Notifications stay off while the list is resized, so each add or remove does not fire
        /// its own change event.
        /// </summary>
        internal virtual void SetIntermittentSelectablesCount()
        {
            IntermittentSelectables.IsNotificationsEnabled = false;
            // Adds one selectable per missing unit and removes surplus ones from the end; the
            // Count > 0 guard stops removal at an empty list even when Quantity is negative.
            while (IntermittentSelectables.Count < Quantity) { IntermittentSelectables.Add(new IntermittentSelectableWelderLoad(this)); }
            while (IntermittentSelectables.Count > 0 && IntermittentSelectables.Count > Quantity) { IntermittentSelectables.RemoveAt(IntermittentSelectables.Count - 1); }
            // If the list shrank below the stored selected count, the count is recomputed from the
            // selections that remain.
            if (IntermittentSelectedCount > Quantity) { UpdateSelectedCount(); }
            IntermittentSelectables.IsNotificationsEnabled = true;
        }

        internal virtual void SetIntermittentSelectablesSelectedCount()
        {
            IntermittentSelectables.IsNotificationsEnabled = false;
            // Selects the first unselected entries until the target is reached, and stops early if
            // every entry is already selected.
            while (IntermittentSelectables.SelectedCount < IntermittentSelectedCount)
            {
                var selectable = IntermittentSelectables.Find(s => !s.IsIntermittentSelected);
                if (selectable == null) break;
                else selectable.IsIntermittentSelected = true;
            }
            // Deselects from the end; for example, with 4 entries, 3 of them selected and a target
            // of 2, the last selected entry is cleared.
            while (IntermittentSelectables.SelectedCount > IntermittentSelectedCount)
            {
                var selectable = IntermittentSelectables.FindLast(s => s.IsIntermittentSelected);
                if (selectable == null) break;
                else selectable.IsIntermittentSelected = false;
            }
            IntermittentSelectables.IsNotificationsEnabled = true;
        }
        #endregion Methods

        #region Protected Methods

        protected override void DeriveBehavior()
        {
            // The list is sized first so there are entries to select, and the count is then read
            // back from the actual selections.
            base.DeriveBehavior();
            SetIntermittentSelectablesCount();
            SetIntermittentSelectablesSelectedCount();
            UpdateSelectedCount();
        }
                
        protected override void MapNotifications()
        {
            base.MapNotifications();

            // Clears the existing mappings for every property this class recomputes, so only the
            // welder's own chains declared below apply to them.
            UnmapProperty(() => Amps);
            UnmapProperty(() => Kva);
            UnmapProperty(() => KvaRangeLowerBound);
            UnmapProperty(() => KvaRangeUpperBound);
            UnmapProperty(() => KW);
            UnmapProperty(() => LoadTypeName);
            UnmapProperty(() => PowerFactorRangeLowerBound);
            UnmapProperty(() => RunningAmps);
            UnmapProperty(() => RunningKva);
            UnmapProperty(() => RunningKW);
            UnmapProperty(() => StartingAmps);
            UnmapProperty(() => StartingKva);
            UnmapProperty(() => StartingKW);

            // The chains cascade: a KW change notifies Kva and StartingKW, Kva notifies Amps and
            // StartingKva, StartingKva notifies RunningKva, and RunningKva notifies RunningKW.
            MapProperty(() => Voltage).Affects(() => Amps).Affects(() => KW);
            MapProperty(() => Kva).Affects(() => Amps).Affects(() => StartingKva);
            MapProperty(() => IsIntermittent).Affects(() => IsPostEffective);
            MapProperty(() => StartingPowerFactor).Affects(() => Kva).Affects(() => KvaRangeLowerBound).Affects(() => KvaRangeUpperBound).Affects(() => KW);
            MapProperty(() => KW).Affects(() => Kva).Affects(() => StartingKW);
            MapProperty(() => KWRangeLowerBound).Affects(() => KvaRangeLowerBound);
            MapProperty(() => KWRangeUpperBound).Affects(() => KvaRangeUpperBound);
            MapProperty(() => PowerFactorRangeLowerBound).Affects(() => KW);
            MapProperty(() => PowerFactorRangeUpperBound).Affects(() => KW);
            // Keeps QuantityBinding in step when Quantity is set directly.
            MapProperty(() => Quantity).Affects(() => QuantityBinding);
            MapProperty(() => StartingAmps).Affects(() => RunningAmps);
            MapProperty(() => StartingKva).Affects(() => RunningKva);
            MapProperty(() => RunningPowerFactor).Affects(() => RunningKW);
            MapProperty(() => RunningKva).Affects(() => RunningKW);
            MapProperty(() => SafetyMargin).Affects(() => StartingAmps).Affects(() => StartingKva).Affects(() => StartingKW);
            // Completes the Amps path into StartingAmps, which in turn notifies RunningAmps.
            MapProperty(() => Amps).Affects(() => StartingAmps);
        }

        protected override void SetRectifierThid(bool isNonLinear)
        {
            // A non-linear rectifier gets THID_DEFAULT, which is 30; otherwise THID drops to the 3
            // minimum.
            Thid = isNonLinear ? THID_DEFAULT : MINIMUM_THID;
        }
        #endregion Protected Methods

        #region Private Methods

        private void Constructor()
        {
            // The list must exist before the handler below subscribes to it, so this
            // initialization comes first.
            InitializeValue(new IntermittentSelectableList(this), () => IntermittentSelectables);
            InitializeValue(PriorityProperty.AMPS, () => PriorityProperty);
            InitializeValue(THID_DEFAULT, () => Thid);
            // New welders start as intermittent, with starting and running power factors of 0.9
            // and amps as the priority property.
            InitializeValue(true, () => IsIntermittent);
            InitializeValue(STARTING_POWER_FACTOR_DEFAULT, () => StartingPowerFactor);
            InitializeValue(RUNNING_POWER_FACTOR_DEFAULT, () => RunningPowerFactor);
            
            if(IntermittentSelectables != null)
            {
                // Any later change in how many list entries are selected flows back into
                // IntermittentSelectedCount.
                IntermittentSelectables.PropertyChanged += new PropertyChangedEventHandler(UpdateSelectedCount);
            }          
        }
        
        private void UpdateSelectedCount(object sender, PropertyChangedEventArgs e)
        {
            // Only the SelectedCount property is acted on; other change events from the list are
            // ignored.
            if (Notifier.GetName(() => IntermittentSelectables.SelectedCount).Equals(e.PropertyName))
            {
                UpdateSelectedCount();
            }
        }

        private void UpdateSelectedCount()
        {
            // While the load is not intermittent, the count is forced to 0 whatever the list
            // holds.
            IntermittentSelectedCount = IsIntermittent ? IntermittentSelectables.SelectedCount : 0;
        }
        #endregion Private Methods
    }
}
