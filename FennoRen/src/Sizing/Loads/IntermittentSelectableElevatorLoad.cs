/*
 * Wraps an elevator load as an intermittent selectable three-phase motor load that reports
 * regeneration. It reads regenerative kW, amps and kVA from the wrapped Source when that is an
 * ElevatorLoad, and 0 otherwise. MapNotifications links Source and its regen properties to the
 * wrapper's derived values.
 */
using System.Linq.Expressions;

namespace FennoRen.Sizing.Loads
{
    public class IntermittentSelectableElevatorLoad : IntermittentSelectableThreePhaseMotorLoad, IRegenerativeLoad
    {
        /// <summary>
        /// Fixed multiplier for the Total values, so each total equals the matching source figure;
        /// a source RegenKW of 12 gives a TotalRegenKW of 12.
        /// </summary>
        private const int QUANTITY = 1;

        public IntermittentSelectableElevatorLoad() : base() { }
        public IntermittentSelectableElevatorLoad(ElevatorLoad source)
            : base(source) { }

        public double RegenKW
        {
            // Any other Source type, including null, fails the type test and yields 0.
            get { return GetValue(() => RegenKW, () => Source is ElevatorLoad ? ((ElevatorLoad)Source).RegenKW : 0); }
            set { }
        }

        public double TotalRegenKW
        {
            get { return GetValue(() => TotalRegenKW, () => Source is ElevatorLoad ? ((ElevatorLoad)Source).RegenKW * QUANTITY: 0); }
        }

        public double TotalRegenAmps
        {
            get { return GetValue(() => TotalRegenAmps, () => Source is ElevatorLoad ? ((ElevatorLoad)Source).RegenAmps * QUANTITY: 0); }
        }

        public double TotalRegenKva
        {
            get { return GetValue(() => TotalRegenKva, () => Source is ElevatorLoad ? ((ElevatorLoad)Source).RegenKva * QUANTITY: 0); }
        }

        /// <summary>
        /// These are plain stored values and are not read from Source.
        /// </summary>
        public double RegenAmps { get; set; }
        public double RegenKva { get; set; }
        public double? RegenPowerFactor { get; set; }

        public override bool IsRegenerative
        {
            // Reports true whatever the Source holds.
            get { return true; }
        }

        protected override void MapNotifications()
        {
            base.MapNotifications();

            MapProperty(() => Source).Affects(() => TotalRegenKW);
            MapProperty(() => Source).Affects(() => RegenKW);
            MapProperty(() => Quantity).Affects(() => TotalRegenKW);
            MapProperty<ThreePhaseMotorLoad, ElevatorLoad, double>(() => Source, s => s.RegenKW).Affects(() => RegenKW);
            MapProperty<ThreePhaseMotorLoad, ElevatorLoad, double>(() => Source, s => s.TotalRegenKW).Affects(() => TotalRegenKW);
        }
    }
}
