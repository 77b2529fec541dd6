/*
 * Wraps a single-phase fire pump load as an intermittently selectable motor load and adds its
 * MaxVoltageDip, read through GetValue with a fallback that takes Source's value when Source is a
 * fire pump load and 0 otherwise.
 */
namespace FennoRen.Sizing.Loads {
  public class IntermittentSelectableSinglePhaseFirePumpLoad : IntermittentSelectableSinglePhaseMotorLoad {
    #region Public Constructors

    public IntermittentSelectableSinglePhaseFirePumpLoad() {
    }

    public IntermittentSelectableSinglePhaseFirePumpLoad(SinglePhaseFirePumpLoad source) : base(source) {
    }

    #endregion Public Constructors

    #region Public Properties

    public int MaxVoltageDip {
      get => GetValue<int>(
                    () => MaxVoltageDip,
                    () => Source is SinglePhaseFirePumpLoad ? ((SinglePhaseFirePumpLoad)Source).MaxVoltageDip : 0
              );
    }

    #endregion Public Properties

    #region Protected Methods

    protected override void MapNotifications() {
      base.MapNotifications();

      // Announces MaxVoltageDip both when Source is replaced and when the fire pump's own
      // MaxVoltageDip changes.
      MapProperty(() => Source)
        .Affects(() => MaxVoltageDip);

      MapProperty<SinglePhaseMotorLoad, SinglePhaseFirePumpLoad, int>(() => Source,
        s => s.MaxVoltageDip)
        .Affects(() => MaxVoltageDip);
    }

    #endregion Protected Methods
  }
}
