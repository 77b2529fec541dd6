/*
 * A three-phase motor load sized in air-conditioning units, where BTUs and tons are computed from
 * horsepower by unit conversion and setting either one writes the converted horsepower back. A
 * plain pair follows HP and a Bindable pair follows HPBindable, and the range bounds are derived
 * the same way. MapNotifications ties each horsepower property to its BTU and ton counterparts so
 * change notices reach them. KeepPriorityPropertyValue restores a chosen BTU or ton figure after
 * an action that may shift horsepower.
 */
using System;
using System.Xml.Serialization;
using FennoRen.Utilities;

namespace FennoRen.Sizing.Loads
{
	//#########################################################################
	//								Class Declarations
	//#########################################################################
	#region Class Declarations
	public class ThreePhaseAirConditionerLoad : ThreePhaseMotorLoad
	{
		#region Property/Method Declarations
		public ThreePhaseAirConditionerLoad() : base()
		{
			Constructor();
		}

		public ThreePhaseAirConditionerLoad(Voltage voltage) : base(voltage)
		{
			Constructor();
		}

		private void Constructor()
		{
			// New instances start with IsIntermittent set to true.
			InitializeValue(true, () => IsIntermittent);
		}
		/// <summary>
		/// These become true the first time a BTU or ton setter runs and are not cleared here, so
		/// KeepPriorityPropertyValue only restores a unit the caller has actually set.
		/// </summary>
		private bool _BTUsSetLogicRun;
		private bool _TonsSetLogicRun;
	
		[XmlIgnore]
		public virtual double BTUs
		{
			get => GetValue(() => BTUs, () => MathUtilities.UnitsConversion.HPToBTUs(HP));
			set
			{
				_BTUsSetLogicRun = true;
				// BTUs keeps no value of its own: the getter converts HP back each time.
				HP = MathUtilities.UnitsConversion.BTUsToHP(value);
			}
		}
		
		[XmlIgnore]
		public virtual double BTUsBindable
		{
			get => GetValue(() => BTUsBindable, () => MathUtilities.UnitsConversion.HPToBTUs(HPBindable));
			set
			{
				_BTUsSetLogicRun = true;
				HPBindable = MathUtilities.UnitsConversion.BTUsToHP(value);
			}
		}

		public virtual double BTUsRangeLowerBound => GetValue(() => BTUsRangeLowerBound, () => MathUtilities.UnitsConversion.HPToBTUs(HPRangeLowerBound));
		public virtual double BTUsRangeUpperBound => GetValue(() => BTUsRangeUpperBound, () => MathUtilities.UnitsConversion.HPToBTUs(HPRangeUpperBound));

		public override string LoadTypeName => GetValue(() => LoadTypeName, () => Resources.LoadTypeNames.ThreePhaseAirConditioner);
		
		[XmlIgnore]
		public virtual double Tons
		{
			get => GetValue(() => Tons, () => MathUtilities.UnitsConversion.HPToTons(HP));
			set
			{
				_TonsSetLogicRun = true;
				HP = MathUtilities.UnitsConversion.TonsToHP(value);
			}
		}
		
		[XmlIgnore]
		public virtual double TonsBindable
		{
			get => GetValue(() => TonsBindable, () => MathUtilities.UnitsConversion.HPToTons(HPBindable));
			set
			{
				_TonsSetLogicRun = true;
				HPBindable = MathUtilities.UnitsConversion.TonsToHP(value);
			}
		}

		public virtual double TonsRangeLowerBound => GetValue(() => TonsRangeLowerBound, () => MathUtilities.UnitsConversion.HPToTons(HPRangeLowerBound));
		public virtual double TonsRangeUpperBound => GetValue(() => TonsRangeUpperBound, () => MathUtilities.UnitsConversion.HPToTons(HPRangeUpperBound));

		protected internal override IIntermittentSelectable GetIntermittentSelectable() => new IntermittentSelectableThreePhaseAirConditionerLoad(this);

		/// <summary>
		/// For BTUS priority, the current BTUs are captured, the action runs, and the captured
		/// value is written back through the setter, which recomputes HP. For example, 36000 BTUs
		/// stays 36000 even if the action moved HP. TONS priority works the same way, and other
		/// priorities do nothing here beyond the base call.
		/// </summary>
		protected override void KeepPriorityPropertyValue(Action action)
		{
			base.KeepPriorityPropertyValue(action);

			// With a null action, only the base handling applies.
			if (action == null)
				return;

			double priorityValue;
			switch (PriorityProperty)
			{
				case PriorityProperty.BTUS:
					priorityValue = BTUs;
					action();
					if (_BTUsSetLogicRun) BTUs = priorityValue;
					break;
				case PriorityProperty.TONS:
					priorityValue = Tons;
					action();
					if (_TonsSetLogicRun) Tons = priorityValue;
					break;
			}
			
		}

		protected override void MapNotifications()
		{
			base.MapNotifications();

			// This drops the base mapping for LoadTypeName, since this override returns a fixed
			// resource string.
			UnmapProperty(() => LoadTypeName);

			// A change to any horsepower property raises notices for both of its derived unit
			// values.
			MapProperty(() => HP)
				.Affects(() => BTUs)
				.Affects(() => Tons);
			MapProperty(() => HPBindable)
				.Affects(() => BTUsBindable)
				.Affects(() => TonsBindable);
			MapProperty(() => HPRangeLowerBound)
				.Affects(() => BTUsRangeLowerBound)
				.Affects(() => TonsRangeLowerBound);
			MapProperty(() => HPRangeUpperBound)
				.Affects(() => BTUsRangeUpperBound)
				.Affects(() => TonsRangeUpperBound);
		}
		#endregion
	}
	#endregion
}
