/*
 * Models an induction furnace load whose Thid is taken from the selected furnace rectifier and
 * reduced when filtered. The filtering and rectifier-binding logic matches the battery charger
 * load, but here the rectifier is nullable and the lower power factor bound is 0.05. The
 * constructor picks the default rectifier, derives Thid from it, then sets kW priority and both
 * power factors.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml.Serialization;
using MelvoNex;
using FennoRen.Attributes;
using FennoRen.Extensions;
using FennoRen.Resources;
using FennoRen.Utilities;

namespace FennoRen.Sizing.Loads
{
	public class InductionFurnaceLoad : Load
	{

		#region Fields

		/// <summary>
		/// While this holds a value, assigning IsFiltered recomputes Thid through SetRectifierThid.
		/// </summary>
		private bool? _IsNonLinear;

		#endregion

		#region Constants

		private const double MINIMUM_POWER_FACTOR = 0.05;

		private const double RUNNING_POWER_FACTOR_DEFAULT = 0.55;

		private const double STARTING_POWER_FACTOR_DEFAULT = 0.55;

		private const double DEFAULT_THID = 30;

		private const double FILTERED_THID_REDUCTION_PERCENTAGE = 85;

		#endregion

		#region Properties

		[XmlElement(Order = 2)]
		public bool IsFiltered
		{
			// This reads false whenever the inherited IsNonLinear is false.
			get => GetValue(() => IsFiltered, () => IsNonLinear ? GetValue(() => IsFiltered) : false);
			set
			{
				SetValue(value, () => IsFiltered);
				if (_IsNonLinear.HasValue)
				{
					SetRectifierThid(_IsNonLinear.Value);
				}
			}
		}
		[XmlIgnore]
		public bool IsFilteredBindable
		{
			get => GetValue(() => IsFilteredBindable, () => IsFiltered);
			set
			{
				bool wasFiltered = IsFiltered;
				// This is captured first because the IsFiltered setter may already recompute Thid,
				// in which case no further adjustment is made.
				bool thidRecomputed = _IsNonLinear.HasValue;
				IsFiltered = value;
				if (!thidRecomputed && wasFiltered != IsFiltered)
				{
					Thid = (IsFiltered && Thid > 0) ? Thid.DecreaseByPercentage(FILTERED_THID_REDUCTION_PERCENTAGE) : Thid.IncreaseByPercentage(566.6666666666667);
				}
			}
		}
		public override string LoadTypeName => GetValue(() => LoadTypeName, () => LoadTypeNames.InductionFurnace);
		/// <summary>
		/// This replaces the inherited lower power factor bound with MINIMUM_POWER_FACTOR, and it
		/// is unmapped in MapNotifications.
		/// </summary>
		public override double PowerFactorRangeLowerBound => GetValue(() => PowerFactorRangeLowerBound, () => MINIMUM_POWER_FACTOR);
		[XmlElement(Order = 1)]
		public RectifierInductionFurnace? Rectifier
		{
			get => GetValue(() => Rectifier);
			set
			{
				if (SetValue(value, () => Rectifier))
				{
					MarkProjectChanges();
				}
			}
		}
		[XmlIgnore]
		public RectifierInductionFurnace? RectifierBindable
		{
			get => GetValue(() => RectifierBindable, () => Rectifier);
			set
			{
				// Nullable equality also treats a switch between no rectifier and a rectifier as a
				// change, so Thid is recomputed in that case too.
				bool setThid = !Rectifier.Equals(value);
				Rectifier = value;
				if (setThid)
				{
					SetThid();
				}
			}
		}
		[XmlIgnore]
		public List<RectifierInductionFurnace> Rectifiers => GetValue(() => Rectifiers);

		#endregion

		#region Constructors

		public InductionFurnaceLoad()
		{
			Constructor();
		}

		public InductionFurnaceLoad(Voltage voltage)
				: base(voltage)
		{
			Constructor();
			((IRestoreActions)this).RestoreActions();
		}

		#endregion

		#region Methods

		#region DataItem Methods

		protected override void MapNotifications()
		{
			base.MapNotifications();

			UnmapProperty(() => LoadTypeName);
			UnmapProperty(() => PowerFactorRangeLowerBound);
			MapProperty(() => IsNonLinear).Affects(() => IsFiltered);
			MapProperty(() => IsFiltered).Affects(() => IsFilteredBindable);
			MapProperty(() => Rectifier).Affects(() => RectifierBindable);
		}

		#endregion

		protected override void SetRectifierThid(bool isNonLinear)
		{
			// No field is cleared here. The rectifier's Thid is recomputed, and a linear load is
			// then forced to 0.
			SetThid();
			if (!isNonLinear)
			{
				Thid = 0;
			}
		}

		private void Constructor()
		{
			InitializeValue(EnumUtilities.ToList<RectifierInductionFurnace>(), () => Rectifiers);
			// The rectifier must be chosen before SetThid, which reads it.
			SetRectifier();
			SetThid();
			// This load prioritises kW rather than amps, and the starting factor is set before the
			// running one.
			PriorityProperty = PriorityProperty.KW;
			StartingPowerFactor = STARTING_POWER_FACTOR_DEFAULT;
			RunningPowerFactor = RUNNING_POWER_FACTOR_DEFAULT;
		}
		private void SetRectifier()
		{
			// This picks the first enum member marked with DefaultAttribute. If none is marked,
			// Find returns the enum's default value, so Rectifier still ends up with a value.
			Rectifier = EnumUtilities.ToList<RectifierInductionFurnace>().Find(sm => sm.GetAttribute<DefaultAttribute>() != null);
		}
		private void SetThid()
		{
			// With no rectifier Thid becomes 0, while a rectifier without ThidAttribute leaves the
			// current Thid unchanged.
			if (Rectifier.HasValue)
			{
				ThidAttribute thidAttribute = Rectifier.GetAttribute<ThidAttribute>();
				if (thidAttribute != null)
				{
					Thid = thidAttribute.DefaultThid;
					// Filtering reduces a positive default by FILTERED_THID_REDUCTION_PERCENTAGE,
					// and a zero default stays 0.
					Thid = (IsFiltered && Thid > 0) ? Thid.DecreaseByPercentage(FILTERED_THID_REDUCTION_PERCENTAGE) : Thid;
				}
			}
			else
			{
				Thid = 0;
			}
		}

		#endregion
	}
}
