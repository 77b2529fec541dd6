/*
 * A three-phase motor load for fire pumps that is always intermittent and caps voltage dip at 15
 * percent. Its getter returns a fixed true, assignments are ignored, and its notification mappings
 * for the fixed properties are removed.
 */
using System.Xml.Serialization;

namespace FennoRen.Sizing.Loads
{
	//#########################################################################
	//								Class Declarations
	//#########################################################################
	#region Class Declarations
	public class ThreePhaseFirePumpLoad : ThreePhaseMotorLoad
	{
		#region Property/Method Declarations
		public ThreePhaseFirePumpLoad() : base()
		{
		}

		public ThreePhaseFirePumpLoad(Voltage voltage) : base(voltage)
		{
		}
		
		[XmlIgnore]
		public override bool IsIntermittent
		{
			get => GetValue(() => IsIntermittent, () => true);
			// Assignments are discarded so the load stays intermittent.
			set {  }
		}

		public override string LoadTypeName => GetValue(() => LoadTypeName, () => Resources.LoadTypeNames.ThreePhaseFirePump);

		private const int MAX_VDIP_PERCENT = 15;
		
		public int MaxVoltageDip => GetValue(() => MaxVoltageDip, () => MAX_VDIP_PERCENT);
		public override int VoltageDip
		{
			get => base.VoltageDip;
			set
			{
				// Values above the cap are clamped: setting 20 stores 15. Values at or below the
				// cap, including negative ones, pass through unchanged.
				if (value > MaxVoltageDip) value = MaxVoltageDip;
				
				base.VoltageDip = value;
			}
		}

		protected internal override IIntermittentSelectable GetIntermittentSelectable() => new IntermittentSelectableThreePhaseFirePumpLoad(this);

		protected override void MapNotifications()
		{
			base.MapNotifications();
			
			// Neither value can change, so their base notification mappings are removed.
			UnmapProperty(() => IsIntermittent);
			UnmapProperty(() => LoadTypeName);
		}
		#endregion
	}
	#endregion
}
