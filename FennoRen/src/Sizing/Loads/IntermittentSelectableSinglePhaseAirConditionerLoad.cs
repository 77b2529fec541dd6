/*
 * Extends the intermittent single-phase motor wrapper with the cooling-capacity values of an air
 * conditioner load, read straight from Source. Each getter tests whether Source is a
 * SinglePhaseAirConditionerLoad and, if so, returns that load's value, otherwise 0 for numbers and
 * null for lists. These properties are get-only and read Source directly rather than through
 * GetValue. MapNotifications adds to the base mappings so that replacing Source, or a change to
 * any of these values on it, is announced for the matching property here.
 */
using Encompass;
using System.Collections.Generic;

using System.Xml.Serialization;

namespace FennoRen.Sizing.Loads {
  public class IntermittentSelectableSinglePhaseAirConditionerLoad : IntermittentSelectableSinglePhaseMotorLoad {
    #region Public Constructors

    /// <summary>
    /// Source comes from the base class; unless it is a SinglePhaseAirConditionerLoad, the getters
    /// below return 0 or null.
    /// </summary>
    public IntermittentSelectableSinglePhaseAirConditionerLoad() {
    }

    /// <summary>
    /// Narrows the accepted source to an air conditioner load, which is passed on to the base
    /// constructor.
    /// </summary>
    public IntermittentSelectableSinglePhaseAirConditionerLoad(SinglePhaseAirConditionerLoad source) : base(source) {
    }
    #endregion Public Constructors

    #region Public Properties

    public double BTUs {
      // A null Source also fails the is test, so this reads 0 rather than throwing.
      get => Source is SinglePhaseAirConditionerLoad ? ((SinglePhaseAirConditionerLoad)Source).BTUs : 0;
    }

    public double BTUsBindable {
      get => Source is SinglePhaseAirConditionerLoad ? ((SinglePhaseAirConditionerLoad)Source).BTUsBindable : 0;
    }

    public List<double> BTUses {
      // Returns null rather than an empty list when Source is not an air conditioner load, so
      // callers must check for null.
      get => Source is SinglePhaseAirConditionerLoad ? ((SinglePhaseAirConditionerLoad)Source).BTUses : null;
    }

    [XmlIgnore]
    public double BTUsRangeLowerBound {
      get => Source is SinglePhaseAirConditionerLoad ? ((SinglePhaseAirConditionerLoad)Source).BTUsRangeLowerBound : 0;
    }

    public double BTUsRangeUpperBound {
      get => Source is SinglePhaseAirConditionerLoad ? ((SinglePhaseAirConditionerLoad)Source).BTUsRangeUpperBound : 0;
    }

    public double Tons {
      get => Source is SinglePhaseAirConditionerLoad ? ((SinglePhaseAirConditionerLoad)Source).Tons : 0;
    }

    public double TonsBindable {
      get => Source is SinglePhaseAirConditionerLoad ? ((SinglePhaseAirConditionerLoad)Source).TonsBindable : 0;
    }

    public List<double> Tonses {
      get => Source is SinglePhaseAirConditionerLoad ? ((SinglePhaseAirConditionerLoad)Source).Tonses : null;
    }

    public double TonsRangeLowerBound {
      get => Source is SinglePhaseAirConditionerLoad ? ((SinglePhaseAirConditionerLoad)Source).TonsRangeLowerBound : 0;
    }

    public double TonsRangeUpperBound {
      get => Source is SinglePhaseAirConditionerLoad ? ((SinglePhaseAirConditionerLoad)Source).TonsRangeUpperBound : 0;
    }
    #endregion Public Properties

    #region Protected Methods

    protected override void MapNotifications() {
      base.MapNotifications();
      // Replacing Source can change its type as well as its values, so all ten derived properties
      // are announced together.
      MapProperty(() => Source)
        .Affects(() => BTUs)
        .Affects(() => BTUsBindable)
        .Affects(() => BTUses)
        .Affects(() => BTUsRangeLowerBound)
        .Affects(() => BTUsRangeUpperBound)
        .Affects(() => Tons)
        .Affects(() => TonsBindable)
        .Affects(() => Tonses)
        .Affects(() => TonsRangeLowerBound)
        .Affects(() => TonsRangeUpperBound);

      // These mappings take Source as a SinglePhaseMotorLoad and watch a property that exists only
      // on SinglePhaseAirConditionerLoad; each change announces the property of the same name
      // here, e.g. a change to Source.Tons raises Tons.
      MapProperty<SinglePhaseMotorLoad, SinglePhaseAirConditionerLoad, double>(() => Source,
        l => l.BTUs)
        .Affects(() => BTUs);

      MapProperty<SinglePhaseMotorLoad, SinglePhaseAirConditionerLoad, double>(() => Source,
        l => l.BTUsBindable)
        .Affects(() => BTUsBindable);

      MapProperty<SinglePhaseMotorLoad, SinglePhaseAirConditionerLoad, List<double>>(() => Source,
        l => l.BTUses)
        .Affects(() => BTUses);

      MapProperty<SinglePhaseMotorLoad, SinglePhaseAirConditionerLoad, double>(() => Source,
        l => l.BTUsRangeLowerBound)
        .Affects(() => BTUsRangeLowerBound);

      MapProperty<SinglePhaseMotorLoad, SinglePhaseAirConditionerLoad, double>(() => Source,
        l => l.BTUsRangeUpperBound)
        .Affects(() => BTUsRangeUpperBound);

      MapProperty<SinglePhaseMotorLoad, SinglePhaseAirConditionerLoad, double>(() => Source,
        l => l.Tons)
        .Affects(() => Tons);

      MapProperty<SinglePhaseMotorLoad, SinglePhaseAirConditionerLoad, double>(() => Source,
        l => l.TonsBindable)
        .Affects(() => TonsBindable);

      MapProperty<SinglePhaseMotorLoad, SinglePhaseAirConditionerLoad, List<double>>(() => Source,
        l => l.Tonses)
        .Affects(() => Tonses);

      MapProperty<SinglePhaseMotorLoad, SinglePhaseAirConditionerLoad, double>(() => Source,
        l => l.TonsRangeLowerBound)
        .Affects(() => TonsRangeLowerBound);

      MapProperty<SinglePhaseMotorLoad, SinglePhaseAirConditionerLoad, double>(() => Source,
        l => l.TonsRangeUpperBound)
        .Affects(() => TonsRangeUpperBound);
    }
    #endregion Protected Methods
  }
}
