/*
 * Models a resistive load whose running and starting power factors are fixed: their setters
 * discard input, and both read-only flags report true. It also keeps a list of intermittent
 * selectables, sized to Quantity, and a count of how many are selected. Setting QuantityBinding or
 * running DeriveBehavior resizes the list. DeriveBehavior then selects or deselects items to match
 * IntermittentSelectedCount. A handler on the list copies its SelectedCount back into
 * IntermittentSelectedCount, which is forced to 0 while the load is not intermittent.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Encompass.INotify;
using FennoRen.Resources;
using FennoRen.Sizing.Loads;
using MelvoNex;
using MelvoNex.Attributes;

namespace FennoRen.Sizing.Loads
{
    /// <hidden />
    public class ResistiveLoad : Load, IIntermittentCapable, INotifyPropertyChanged, INamed
    {
        #region Fields

        /// <summary>
        /// Both power factors are seeded to 1, and the overriding setters ignore later writes to
        /// them.
        /// </summary>
        private const double RUNNING_POWER_FACTOR_DEFAULT = 1;
        private const double STARTING_POWER_FACTOR_DEFAULT = 1;

        #endregion


        // PUBLIC

        #region Constructor

        /// <hidden />
        public ResistiveLoad()
        {
            Constructor();
        }

        /// <hidden />
        /// <param name="voltage">@no_documentation</param>
        public ResistiveLoad(Voltage voltage)
            : base(voltage)
        {
            // Defaults and the list handler are set up before RestoreActions is called.
            Constructor();
            ((IRestoreActions)this).RestoreActions();
        }

        #endregion


        #region Properties

        #region IIntermittentCapable

        /// <hidden />
        [XmlIgnore]
        [SearchPropertyIgnore]
        public virtual IntermittentSelectableList IntermittentSelectables
        {
            get { return GetValue(() => IntermittentSelectables); }
        }

        /// <hidden />
        [XmlElement(Order = 3)]
        public virtual int IntermittentSelectedCount
        {
            // Unlike IsIntermittent and IsPostEffective, this setter does not call
            // MarkProjectChanges; UpdateSelectedCount also overwrites this value.
            get { return GetValue(() => IntermittentSelectedCount); }
            set { SetValue(value, () => IntermittentSelectedCount); }
        }

        /// <hidden />
        [XmlElement(Order = 1)]
        public virtual bool IsIntermittent
        {
            get { return GetValue(() => IsIntermittent); }
            set
            {
                if (SetValue(value, () => IsIntermittent)) MarkProjectChanges();
            }
        }

        /// <hidden />
        [XmlElement(Order = 2)]
        public virtual bool IsPostEffective
        {
            // Reads true only when the load is intermittent and the stored flag is true. Turning
            // IsIntermittent off makes it read false while the stored flag stays as it was;
            // MapNotifications links the two.
            get { return GetValue(() => IsPostEffective, () => IsIntermittent && GetValue(() => IsPostEffective)); }
            set
            {
                if (SetValue(value, () => IsPostEffective)) MarkProjectChanges();
            }
        }

        #endregion

        /// <hidden />
        public override bool IsRunningPowerFactorReadOnly
        {
            get { return GetValue(() => IsRunningPowerFactorReadOnly, () => true); }
        }

        /// <hidden />
        public override bool IsStartingPowerFactorReadOnly
        {
            get { return GetValue(() => IsStartingPowerFactorReadOnly, () => true); }
        }

        /// <hidden />
        public override string LoadTypeName
        {
            get { return GetValue(() => LoadTypeName, () => LoadTypeNames.Resistive); }
        }

        /// <hidden />
        [XmlIgnore]
        public virtual int QuantityBinding
        {
            // Mirrors Quantity for binding. The setter assigns Quantity first because
            // SetIntermittentSelectablesCount sizes the list from Quantity.
            get { return GetValue(() => QuantityBinding, () => Quantity); }
            set
            {
                Quantity = value;
                SetIntermittentSelectablesCount();
            }
        }

        /// <hidden />
        public override double? RunningPowerFactor
        {
            // Writes are discarded, so reads return whatever the base property holds, seeded to 1
            // by Constructor.
            get { return base.RunningPowerFactor; }
            // ReSharper disable once ValueParameterNotUsed
            set { }
        }

        /// <hidden />
        public override double? StartingPowerFactor
        {
            get { return base.StartingPowerFactor; }
            // ReSharper disable once ValueParameterNotUsed
            set { }
        }

        #endregion


        // INTERNAL

        #region Methods

        /// <hidden />
        internal virtual void SetIntermittentSelectablesCount()
        {
            ((Notifier)IntermittentSelectables).IsNotificationsEnabled = false;

            // Add until quantity.
            while (IntermittentSelectables.Count < Quantity)
                IntermittentSelectables.Add(new IntermittentSelectableResistiveLoad(this));

            // Remove until quantity.
            while ((IntermittentSelectables.Count > 0)
                   && (IntermittentSelectables.Count > Quantity))
            {
                // Remove last item in list.
                IntermittentSelectables.RemoveAt(IntermittentSelectables.Count - 1);
            }

            // Check intermittent count
            if (IntermittentSelectedCount > Quantity) UpdateSelectedCount();

            ((Notifier)IntermittentSelectables).IsNotificationsEnabled = true;
        }

        /// <hidden />
        internal virtual void SetIntermittentSelectablesSelectedCount()
        {
            ((Notifier)IntermittentSelectables).IsNotificationsEnabled = false;

            // Select until selected count.
            while (IntermittentSelectables.SelectedCount < IntermittentSelectedCount)
            {
                // Selects the first unselected item in list order. Example: with four items, item
                // 0 selected and a target of 3, items 1 and 2 become selected.
                var selectable =
                    IntermittentSelectables.Find(s => s.IsIntermittentSelected == false);
                // Stops once every item is selected, so a target above the list size cannot loop
                // forever.
                if (selectable == null) break;
                selectable.IsIntermittentSelected = true;
            }

            // Unselect until selected count.
            while (IntermittentSelectables.SelectedCount > IntermittentSelectedCount)
            {
                // Deselects from the end of the list, the reverse of the selecting loop.
                var selectable =
                    IntermittentSelectables.FindLast(s => s.IsIntermittentSelected);
                // Stops if no selected item is left, which ends the loop even when the counts
                // still differ.
                if (selectable == null) break;
                selectable.IsIntermittentSelected = false;
            }

            ((Notifier)IntermittentSelectables).IsNotificationsEnabled = true;
        }

        #endregion


        // PROTECTED

        #region Methods

        /// <hidden />
        protected override void DeriveBehavior()
        {
            // The order matters. The list is sized to Quantity before items are selected, and only
            // then is IntermittentSelectedCount recomputed from the list; that recomputation also
            // resets it to 0 for a non-intermittent load.
            base.DeriveBehavior();

            // Adjust lists.
            SetIntermittentSelectablesCount();
            SetIntermittentSelectablesSelectedCount();

            // Update selected count.
            UpdateSelectedCount();
        }

        /// <hidden />
        protected override void MapNotifications()
        {
            // Drops the base mappings for the two read-only flags and LoadTypeName, which are
            // constants here. It then maps IsIntermittent and Quantity onto the values derived
            // from them.
            base.MapNotifications();
            // Unmap
            UnmapProperty(() => IsRunningPowerFactorReadOnly);
            UnmapProperty(() => IsStartingPowerFactorReadOnly);
            UnmapProperty(() => LoadTypeName);
            // Map
            MapProperty(() => IsIntermittent)
                .Affects(() => IsPostEffective);
            MapProperty(() => Quantity)
                .Affects(() => QuantityBinding);
        }

        #endregion


        // PRIVATE

        #region Methods

        private void Constructor()
        {
            // Initialize required properties
            InitializeValue(new IntermittentSelectableList(this), () => IntermittentSelectables);
            // Resistive loads take KW as the priority property, whereas OfficeEquipmentLoad takes
            // KVA.
            InitializeValue(PriorityProperty.KW, () => PriorityProperty);
            InitializeValue((double?)STARTING_POWER_FACTOR_DEFAULT, () => StartingPowerFactor);
            InitializeValue((double?)RUNNING_POWER_FACTOR_DEFAULT, () => RunningPowerFactor);
            InitializeValue(default(double), () => Thid);

            // Register to update the selectedcount on insert/delete
            if (IntermittentSelectables != null)
                ((Notifier)IntermittentSelectables).PropertyChanged += UpdateSelectedCount;
        }

        /// <summary>
        /// Filters the list's notifications so that only a change of its SelectedCount updates
        /// IntermittentSelectedCount; any other property name is ignored.
        /// </summary>
        private void UpdateSelectedCount(object sender, PropertyChangedEventArgs e)
        {
            if (Notifier.GetName(() => IntermittentSelectables.SelectedCount)
                .Equals(e.PropertyName)) UpdateSelectedCount();
        }

        private void UpdateSelectedCount()
        {
            // Example: with three selected items, IntermittentSelectedCount becomes 3 if
            // IsIntermittent is true and 0 otherwise.
            IntermittentSelectedCount = IsIntermittent ? IntermittentSelectables.SelectedCount : 0;
        }

        #endregion
    }
}
