/*
 * Exposes the cooling capacity of a wrapped three-phase air-conditioner load on an intermittent
 * selectable motor load, as BTUs and tons with their bindable values and range bounds. Each getter
 * reads the matching property from Source when Source is a ThreePhaseAirConditionerLoad and
 * returns 0 otherwise, so a null or other motor Source reads as all zeros. MapNotifications wires
 * both a Source swap and changes inside the current source to these wrapper properties.
 */
namespace FennoRen.Sizing.Loads
{
    public class IntermittentSelectableThreePhaseAirConditionerLoad : IntermittentSelectableThreePhaseMotorLoad
    {
        public IntermittentSelectableThreePhaseAirConditionerLoad() : base() { }
        public IntermittentSelectableThreePhaseAirConditionerLoad(ThreePhaseAirConditionerLoad source)
            : base(source) { }

        public double BTUs
        {
            // Delegates to the source's BTUs; with no air-conditioner source all eight values in
            // this class read 0, including both range bounds.
            get { return GetValue(() => BTUs, () => Source is ThreePhaseAirConditionerLoad ? ((ThreePhaseAirConditionerLoad)Source).BTUs : 0); }
        }

        public double BTUsBindable
        {
            get { return GetValue(() => BTUsBindable, () => Source is ThreePhaseAirConditionerLoad ? ((ThreePhaseAirConditionerLoad)Source).BTUsBindable : 0); }
        }

        public double BTUsRangeLowerBound
        {
            get { return GetValue(() => BTUsRangeLowerBound, () => Source is ThreePhaseAirConditionerLoad ? ((ThreePhaseAirConditionerLoad)Source).BTUsRangeLowerBound : 0); }
        }

        public double BTUsRangeUpperBound
        {
            get { return GetValue(() => BTUsRangeUpperBound, () => Source is ThreePhaseAirConditionerLoad ? ((ThreePhaseAirConditionerLoad)Source).BTUsRangeUpperBound : 0); }
        }

        public double Tons
        {
            get { return GetValue(() => Tons, () => Source is ThreePhaseAirConditionerLoad ? ((ThreePhaseAirConditionerLoad)Source).Tons : 0); }
        }

        public double TonsBindable
        {
            get { return GetValue(() => TonsBindable, () => Source is ThreePhaseAirConditionerLoad ? ((ThreePhaseAirConditionerLoad)Source).TonsBindable : 0); }
        }

        public double TonsRangeLowerBound
        {
            get { return GetValue(() => TonsRangeLowerBound, () => Source is ThreePhaseAirConditionerLoad ? ((ThreePhaseAirConditionerLoad)Source).TonsRangeLowerBound : 0); }
        }

        public double TonsRangeUpperBound
        {
            get { return GetValue(() => TonsRangeUpperBound, () => Source is ThreePhaseAirConditionerLoad ? ((ThreePhaseAirConditionerLoad)Source).TonsRangeUpperBound : 0); }
        }

        /// <summary>
        /// Calls the base first so the inherited motor-load mappings are kept alongside the ones
        /// added here.
        /// </summary>
        protected override void MapNotifications()
        {
            base.MapNotifications();

            // Replacing Source changes which object every value is read from, so all eight
            // properties are flagged together.
            MapProperty(() => Source)
                .Affects(() => BTUs)
                .Affects(() => BTUsBindable)
                .Affects(() => BTUsRangeLowerBound)
                .Affects(() => BTUsRangeUpperBound)
                .Affects(() => Tons)
                .Affects(() => TonsBindable)
                .Affects(() => TonsRangeLowerBound)
                .Affects(() => TonsRangeUpperBound);

            // Each line pairs a wrapper property with the same-named property on the
            // air-conditioner source, so an edit on the current source object refreshes the
            // wrapper, not only a Source swap.
            MapProperty<ThreePhaseMotorLoad, ThreePhaseAirConditionerLoad, double>(() => Source, s => s.BTUs).Affects(() => BTUs);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseAirConditionerLoad, double>(() => Source, s => s.BTUsBindable).Affects(() => BTUsBindable);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseAirConditionerLoad, double>(() => Source, s => s.BTUsRangeLowerBound).Affects(() => BTUsRangeLowerBound);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseAirConditionerLoad, double>(() => Source, s => s.BTUsRangeUpperBound).Affects(() => BTUsRangeUpperBound);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseAirConditionerLoad, double>(() => Source, s => s.Tons).Affects(() => Tons);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseAirConditionerLoad, double>(() => Source, s => s.TonsBindable).Affects(() => TonsBindable);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseAirConditionerLoad, double>(() => Source, s => s.TonsRangeLowerBound).Affects(() => TonsRangeLowerBound);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseAirConditionerLoad, double>(() => Source, s => s.TonsRangeUpperBound).Affects(() => TonsRangeUpperBound);
        }
    }
}
