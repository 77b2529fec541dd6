/*
 * Presents a single-phase motor load as an air conditioner sized in BTUs or tons. Every BTU and
 * ton value is derived from the inherited HP settings through UnitsConversion. Setters convert the
 * entered figure back to HP, so HP stays the only stored size, and MapNotifications links each
 * HP-side property to its BTU and ton counterparts. KeepPriorityPropertyValue uses two flags
 * raised by those setters to restore the user's BTU or ton figure after another change runs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using FennoRen.Resources;
using static FennoRen.Utilities.MathUtilities;

namespace FennoRen.Sizing.Loads
{

  public class SinglePhaseAirConditionerLoad : SinglePhaseMotorLoad
  {
    #region Fields

    /// <summary>
    /// Set to true by the BTUs and BTUsBindable setters and only ever set true in this class;
    /// KeepPriorityPropertyValue restores BTUs only once it is set.
    /// </summary>
    private bool _BTUsSetLogicRun;

    /// <summary>
    /// Same role as the BTU flag, for Tons and TonsBindable.
    /// </summary>
    private bool _TonsSetLogicRun;

    #endregion Fields

    #region Constructors

    public SinglePhaseAirConditionerLoad()
    {
      // Shared by both constructors so the intermittent default is applied whichever one is used.
      Constructor();
    }

    public SinglePhaseAirConditionerLoad( Voltage voltage )
      : base( voltage )
    {
      Constructor();
    }

    #endregion Constructors

    #region Properties

    [XmlIgnore]
    public virtual double BTUs
    {
      get
      {
        // With a custom HP the exact conversion is returned; otherwise the converted HP is passed
        // with the BTUses list to FindClosest, so the value follows the sizes derived from HPs.
        return GetValue( () => BTUs,
          () => IsHpKwmCustom ? UnitsConversion.HPToBTUs( HP ) : FindClosest( BTUses, UnitsConversion.HPToBTUs( HP ) ) );
      }

      set
      {
        _BTUsSetLogicRun = true;
        // The BTU value is converted and stored as HP, and the getter converts it back, possibly
        // onto a nearby entry of BTUses.
        HP = UnitsConversion.BTUsToHP( value );
      }
    }

    [XmlIgnore]
    public virtual double BTUsBindable
    {
      get
      {
        // Mirrors BTUs but reads and writes HPBindable instead of HP.
        return GetValue( () => BTUsBindable,
          () => IsHpKwmCustom ? UnitsConversion.HPToBTUs( HPBindable ) : FindClosest( BTUses, UnitsConversion.HPToBTUs( HPBindable ) ) );
      }

      set
      {
        _BTUsSetLogicRun = true;
        HPBindable = UnitsConversion.BTUsToHP( value );
      }
    }

    [XmlIgnore]
    public virtual List<double> BTUses
    {
      get
      {
        return GetValue( () => BTUses,
          () =>
          {
            // One BTU entry per HP entry in the same order, so an empty HPs gives an empty list.
            var result = new List<double>();
            foreach ( var hp in HPs ) { result.Add( UnitsConversion.HPToBTUs( hp ) ); }
            return result;
          } );
      }
    }

    public virtual double BTUsRangeLowerBound
    {
      // The bounds are the HP bounds converted, not stored separately.
      get { return GetValue( () => BTUsRangeLowerBound, () => UnitsConversion.HPToBTUs( HPRangeLowerBound ) ); }
    }

    public virtual double BTUsRangeUpperBound
    {
      get { return GetValue( () => BTUsRangeUpperBound, () => UnitsConversion.HPToBTUs( HPRangeUpperBound ) ); }
    }

    public override string LoadTypeName
    {
      get { return GetValue( () => LoadTypeName, () => LoadTypeNames.SinglePhaseAirConditioner ); }
    }

    [XmlIgnore]
    public virtual double Tons
    {
      get
      {
        return GetValue( () => Tons,
          () => IsHpKwmCustom ? UnitsConversion.HPToTons( HP ) : FindClosest( Tonses, UnitsConversion.HPToTons( HP ) ) );
      }

      set
      {
        _TonsSetLogicRun = true;
        HP = UnitsConversion.TonsToHP( value );
      }
    }

    [XmlIgnore]
    public virtual double TonsBindable
    {
      get
      {
        return GetValue( () => TonsBindable,
          () => IsHpKwmCustom ? UnitsConversion.HPToTons( HPBindable ) : FindClosest( Tonses, UnitsConversion.HPToTons( HPBindable ) ) );
      }

      set
      {
        _TonsSetLogicRun = true;
        HPBindable = UnitsConversion.TonsToHP( value );
      }
    }

    [XmlIgnore]
    public virtual List<double> Tonses
    {
      get
      {
        return GetValue( () => Tonses,
          () =>
          {
            var result = new List<double>();
            foreach ( var hp in HPs ) { result.Add( UnitsConversion.HPToTons( hp ) ); }
            return result;
          } );
      }
    }

    public virtual double TonsRangeLowerBound
    {
      get { return GetValue( () => TonsRangeLowerBound, () => UnitsConversion.HPToTons( HPRangeLowerBound ) ); }
    }

    public virtual double TonsRangeUpperBound
    {
      get { return GetValue( () => TonsRangeUpperBound, () => UnitsConversion.HPToTons( HPRangeUpperBound ) ); }
    }

    #endregion Properties

    #region Methods

    protected internal override IIntermittentSelectable GetIntermittentSelectable()
    {
      return new IntermittentSelectableSinglePhaseAirConditionerLoad( this );
    }

    protected override void KeepPriorityPropertyValue( Action action )
    {
      base.KeepPriorityPropertyValue( action );

      if ( action is null ) { return; }

      // Only the BTUS and TONS priorities are handled here; for any other priority nothing more
      // happens after the base call.
      switch ( PriorityProperty )
      {
        case PriorityProperty.BTUS:
          // The BTU value is captured before the action can change HP and then written back, which
          // converts it to HP again so HP ends up matching the kept BTUs.
          var BTUsValue = BTUs;
          action();
          if ( _BTUsSetLogicRun ) { BTUs = BTUsValue; }
          break;

        case PriorityProperty.TONS:
          var tonsValue = Tons;
          action();
          if ( _TonsSetLogicRun ) { Tons = tonsValue; }
          break;
      }
    }

    protected override void MapNotifications()
    {
      base.MapNotifications();

      // LoadTypeName is fixed here, so its mapping is removed.
      UnmapProperty( () => LoadTypeName );

      // Each mapping marks the listed properties as affected by the first, so BTU and ton values
      // follow HP, HPBindable, HPs and the range bounds.
      MapProperty( () => BTUses )
        .Affects( () => BTUs )
        .Affects( () => BTUsBindable );

      MapProperty( () => HP )
        .Affects( () => BTUs )
        .Affects( () => Tons );

      MapProperty( () => HPBindable )
        .Affects( () => BTUsBindable )
        .Affects( () => TonsBindable );

      MapProperty( () => HPs )
        .Affects( () => BTUses )
        .Affects( () => Tonses );

      MapProperty( () => HPRangeLowerBound )
        .Affects( () => BTUsRangeLowerBound )
        .Affects( () => TonsRangeLowerBound );

      MapProperty( () => HPRangeUpperBound )
        .Affects( () => BTUsRangeUpperBound )
        .Affects( () => TonsRangeUpperBound );

      MapProperty( () => Tonses )
        .Affects( () => Tons )
        .Affects( () => TonsBindable );
    }

    private void Constructor()
    {
      // Air conditioner loads start as intermittent.
      InitializeValue( true, () => IsIntermittent );
    }

    #endregion Methods
  }
}
