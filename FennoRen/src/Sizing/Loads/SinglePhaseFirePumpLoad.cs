/*
 * Models a single-phase motor load acting as a fire pump that is always intermittent, ignoring
 * writes to IsIntermittent, and that caps any voltage dip written to it at 15 percent.
 */
using System.Xml.Serialization;

using FennoRen.Resources;

namespace FennoRen.Sizing.Loads
{
  public class SinglePhaseFirePumpLoad : SinglePhaseMotorLoad
  {
    #region Private Constants

    /// <summary>
    /// Upper limit for VoltageDip, exposed through MaxVoltageDip.
    /// </summary>
    private const int MAX_VDIP_PERCENT = 15;

    #endregion Private Constants

    #region Constructors

    public SinglePhaseFirePumpLoad()
    {
    }

    public SinglePhaseFirePumpLoad( Voltage voltage )
      : base( voltage )
    {
    }

    #endregion Constructors

    #region Properties

    [XmlIgnore]
    public override bool IsIntermittent
    {
      get { return GetValue( () => IsIntermittent, () => true ); }
      set { }
    }

    public override string LoadTypeName
    {
      get { return GetValue( () => LoadTypeName, () => LoadTypeNames.SinglePhaseFirePump ); }
    }

    public int MaxVoltageDip
    {
      get { return GetValue( () => MaxVoltageDip, () => MAX_VDIP_PERCENT ); }
    }

    public override int VoltageDip
    {
      get { return base.VoltageDip; }
      set
      {
        // Values above the cap are clamped rather than rejected: setting 20 stores 15, while 10
        // passes through unchanged.
        if ( value > MaxVoltageDip ) { value = MaxVoltageDip; }
        base.VoltageDip = value;
      }
    }

    #endregion Properties

    #region Methods

    protected internal override IIntermittentSelectable GetIntermittentSelectable()
    {
      return new IntermittentSelectableSinglePhaseFirePumpLoad( this );
    }

    protected override void MapNotifications()
    {
      base.MapNotifications();

      // Both properties have fixed values here, so their notification mappings are removed.
      UnmapProperty( () => IsIntermittent );
      UnmapProperty( () => LoadTypeName );
    }

    #endregion Methods
  }
}
