/*
 * Exposes a wrapped three-phase fire pump load's MaxVoltageDip on an intermittent selectable motor
 * load, reading 0 when Source is null or another load type. The value is refreshed both when
 * Source is replaced and when the source's own value changes.
 */
using System.Linq.Expressions;

namespace FennoRen.Sizing.Loads
{
    public class IntermittentSelectableThreePhaseFirePumpLoad : IntermittentSelectableThreePhaseMotorLoad
    {
        public IntermittentSelectableThreePhaseFirePumpLoad() : base() { }
        public IntermittentSelectableThreePhaseFirePumpLoad(ThreePhaseFirePumpLoad source)
            : base(source) { }
                
        public int MaxVoltageDip
        {
            get { return GetValue(() => MaxVoltageDip, () => Source is ThreePhaseFirePumpLoad ? ((ThreePhaseFirePumpLoad)Source).MaxVoltageDip : 0); }
        }

        protected override void MapNotifications()
        {
            base.MapNotifications();

            MapProperty(() => Source).Affects(() => MaxVoltageDip);
            MapProperty<ThreePhaseMotorLoad, ThreePhaseFirePumpLoad, int>(() => Source, s => s.MaxVoltageDip).Affects(() => MaxVoltageDip);
        }
    }
}
