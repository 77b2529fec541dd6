/*
 * Models a load with a leading power factor. Both power factor defaults are -0.95, the allowed
 * power factor range is -1 to 0, and KVA is the priority property. Both constructors run the
 * shared initializer. The voltage constructor also calls RestoreActions through IRestoreActions
 * afterwards.
 */
using FennoRen.Utilities;
using MelvoNex;

namespace FennoRen.Sizing.Loads
{
    public class CapacitiveLoad : Load
    {
        /// <summary>
        /// Negative values mark a leading power factor; both defaults lie inside the -1..0 range
        /// set below.
        /// </summary>
        private const double RUNNING_POWER_FACTOR_DEFAULT = -0.95;
        private const double STARTING_POWER_FACTOR_DEFAULT = -0.95;

        private const double MINIMUM_POWER_FACTOR = -1;
        private const double MAXIMUM_POWER_FACTOR = 0;

        #region "Constructors"

        public CapacitiveLoad() : base() => Constructor();

        public CapacitiveLoad(Voltage voltage) : base(voltage)
        {
            // Defaults are set before the explicit RestoreActions call, so that call sees the
            // capacitive values already in place.
            Constructor();

            ((IRestoreActions)this).RestoreActions();
        }

        #endregion

        public override string LoadTypeName => GetValue(() => LoadTypeName, () => Resources.LoadTypeNames.Capacitive);

        protected override void MapNotifications()
        {
            base.MapNotifications();

            // These bounds come from constants here, so their base notification mappings are
            // dropped.
            UnmapProperty(() => PowerFactorRangeLowerBound);
            UnmapProperty(() => PowerFactorRangeUpperBound);

            // The type name is a fixed resource string, so its base mapping is dropped as well.
            UnmapProperty(() => LoadTypeName);
        }

        public override double PowerFactorRangeLowerBound => GetValue(() => PowerFactorRangeLowerBound, () => MINIMUM_POWER_FACTOR);

        public override double PowerFactorRangeUpperBound => GetValue(() => PowerFactorRangeUpperBound, () => MAXIMUM_POWER_FACTOR);

        private void Constructor()
        {
            InitializeValue(Sizing.Loads.PriorityProperty.KVA, () => PriorityProperty);
            InitializeValue<double?>(CapacitiveLoad.STARTING_POWER_FACTOR_DEFAULT, () => StartingPowerFactor);
            InitializeValue<double?>(CapacitiveLoad.RUNNING_POWER_FACTOR_DEFAULT, () => RunningPowerFactor);
            InitializeValue(0d, () => Thid);
        }
    }
}
