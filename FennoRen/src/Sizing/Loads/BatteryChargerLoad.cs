/*
 * Models a battery charger load with a Thid value and kVA, kW and starting kW that are derived
 * from power factors. Thid comes from the selected rectifier's ThidAttribute in SetThid and is
 * reduced when the load is filtered. The Bindable wrappers are the setters that also recompute
 * Thid when their value actually changes. Assigning IsNonLinear fills _IsNonLinear, so the next
 * IsFiltered assignment recomputes Thid through SetRectifierThid, which clears the field again.
 * MapNotifications links the derived properties to the inputs their getters read.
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
	public class BatteryChargerLoad : Load
	{
		/// <summary>
		/// This is filled only by the IsNonLinear setter and cleared by SetRectifierThid. While it
		/// holds a value, the next IsFiltered assignment recomputes Thid from the rectifier.
		/// </summary>
		private bool? _IsNonLinear;

		private const double DEFAULT_THID = 30;

		private const double FILTERED_THID_REDUCTION_PERCENTAGE = 85;

		private const double RUNNING_POWER_FACTOR_DEFAULT = 0.95;

		private const double STARTING_POWER_FACTOR_DEFAULT = 0.95;

		#region Properties

		[XmlElement(Order = 1)]
		public bool IsFiltered
		{
			// When IsNonLinear is false this reads false whatever was stored, so a linear charger
			// never counts as filtered.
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
				// This is captured before the assignment because the IsFiltered setter may call
				// SetRectifierThid, which recomputes Thid and clears _IsNonLinear.
				bool thidRecomputed = _IsNonLinear.HasValue;
				IsFiltered = value;
				// Thid is adjusted here only when no recompute happened and the effective filtered
				// state really flipped.
				if (!thidRecomputed && wasFiltered != IsFiltered)
				{
					Thid = (IsFiltered && Thid > 0) ? Thid.DecreaseByPercentage(FILTERED_THID_REDUCTION_PERCENTAGE) : Thid.IncreaseByPercentage(566.6666666666667);
				}
			}
		}
		public override bool IsNonLinear
		{
			// With nothing stored, the load counts as non-linear exactly when Thid is positive.
			get => GetValue(() => IsNonLinear, () => Thid > 0);
			set
			{
				// The flag is kept only in the field. Setting it to true also resets Thid to
				// DEFAULT_THID, while false leaves Thid as it is.
				_IsNonLinear = value;
				if (_IsNonLinear.Value)
				{
					Thid = DEFAULT_THID;
				}
			}
		}
		[XmlIgnore]
		public override double Kva
		{
			get => GetValue(() => Kva, () =>
			{
				// A null RunningPowerFactor fails every lifted comparison, so Kva is 0 both for
				// null and for a factor outside the leading and lagging ranges.
				if ((RunningPowerFactor >= PowerFactorRangeLeadingLowerBound && RunningPowerFactor <= PowerFactorRangeLeadingUpperBound)
					|| (RunningPowerFactor >= PowerFactorRangeLowerBound && RunningPowerFactor <= PowerFactorRangeUpperBound))
				{
					return MathUtilities.UnitsConversion.KWToKva(KW, RunningPowerFactor);
				}
				return 0;
			});
			set => base.Kva = value;
		}
		public override double KW
		{
			get => GetValue(() => KW, () =>
			{
				if ((RunningPowerFactor >= PowerFactorRangeLeadingLowerBound && RunningPowerFactor <= PowerFactorRangeLeadingUpperBound)
					|| (RunningPowerFactor >= PowerFactorRangeLowerBound && RunningPowerFactor <= PowerFactorRangeUpperBound))
				{
					// The inner GetValue reads the stored kW. Without a Voltage the load reports
					// 0.
					return (Voltage != null) ? GetValue(() => KW) : 0;
				}

				return 0;
			});
			set
			{
				// The value is clamped into the KW range bounds, and the project is marked changed
				// only when SetValue reports a new value.
				var safeKW = (value < KWRangeLowerBound) ? KWRangeLowerBound : ((value > KWRangeUpperBound) ? KWRangeUpperBound : value);
				if (SetValue(safeKW, () => KW))
				{
					MarkProjectChanges();

				}
			}
		}
		public override double? RunningPowerFactor
		{
			get => GetValue(() => RunningPowerFactor);
			set => KeepPriorityPropertyValue(() =>
			{
				var safePF = value;
				if (safePF != null)
				{
					// The value is clamped to lie between PowerFactorRangeLeadingLowerBound and
					// PowerFactorRangeUpperBound. Null is stored as it is, which makes the derived
					// kVA and kW 0.
					safePF = (safePF < PowerFactorRangeLeadingLowerBound) ? PowerFactorRangeLeadingLowerBound : ((safePF > PowerFactorRangeUpperBound) ? PowerFactorRangeUpperBound : safePF);
				}
				if (SetValue(safePF, () => RunningPowerFactor))
				{
					MarkProjectChanges();
				}

			});
		}
		/// <summary>
		/// This is derived from StartingKva. The .Value call is reached only after a range check
		/// passes, which cannot happen for null.
		/// </summary>
		public override double StartingKW => GetValue(() => StartingKW, () =>
												(StartingPowerFactor >= PowerFactorRangeLeadingLowerBound &&
												StartingPowerFactor <= PowerFactorRangeLeadingUpperBound)
												|| (StartingPowerFactor >= PowerFactorRangeLowerBound && StartingPowerFactor <= PowerFactorRangeUpperBound) ?
												MathUtilities.UnitsConversion.KvaToKW(StartingKva, StartingPowerFactor.Value) : 0);
		public override double? StartingPowerFactor
		{
			get => GetValue(() => StartingPowerFactor);
			set
			{
				var safePF = value;
				if (safePF != null)
				{
					safePF = (safePF < PowerFactorRangeLeadingLowerBound) ? PowerFactorRangeLeadingLowerBound : ((safePF > PowerFactorRangeUpperBound) ? PowerFactorRangeUpperBound : safePF);
				}
				if (SetValue(safePF, () => StartingPowerFactor))
				{
					MarkProjectChanges();
				}
			}
		}

		#region Line Sizing Bindable Properties

		/// <summary>
		/// The kVA limits are the kW limits converted at the running power factor, so they follow
		/// that factor and the leading bounds.
		/// </summary>
		public override double KvaRangeLowerBound
		{
			get => GetValue(() => KvaRangeLowerBound, () =>
				(RunningPowerFactor >= PowerFactorRangeLeadingLowerBound && RunningPowerFactor <= PowerFactorRangeLeadingUpperBound)
				|| (RunningPowerFactor >= PowerFactorRangeLowerBound && RunningPowerFactor <= PowerFactorRangeUpperBound) ?
				MathUtilities.UnitsConversion.KWToKva(KWRangeLowerBound, RunningPowerFactor.Value) : 0);
		}
		public override double KvaRangeUpperBound
		{
			get => GetValue(() => KvaRangeUpperBound, () =>
				(RunningPowerFactor >= PowerFactorRangeLeadingLowerBound && RunningPowerFactor <= PowerFactorRangeLeadingUpperBound)
				|| (RunningPowerFactor >= PowerFactorRangeLowerBound && RunningPowerFactor <= PowerFactorRangeUpperBound) ?
				MathUtilities.UnitsConversion.KWToKva(KWRangeUpperBound, RunningPowerFactor.Value) : 0);
		}

		#endregion

		public override string LoadTypeName => GetValue(() => LoadTypeName, () => LoadTypeNames.BatteryCharger);
		[XmlElement(Order = 2)]
		public Rectifier Rectifier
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
		public Rectifier RectifierBindable
		{
			get => GetValue(() => RectifierBindable, () => Rectifier);
			set
			{
				// The comparison is made before assigning, so Thid is recomputed only on a real
				// rectifier change.
				bool setThid = !Rectifier.Equals(value);
				Rectifier = value;
				if (setThid)
				{
					SetThid();
				}
			}
		}
		[XmlIgnore]
		public List<Rectifier> Rectifiers => GetValue(() => Rectifiers);

		#endregion

		#region Constructors

		public BatteryChargerLoad()
		{
			Constructor();
		}

		public BatteryChargerLoad(Voltage voltage)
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
			// These mappings are needed because the Kva, KW and kVA-bound getters test the leading
			// power factor bounds. Without them those values would not refresh when the bounds
			// change.
			MapProperty(() => PowerFactorRangeLeadingLowerBound).Affects(() => Kva).Affects(() => KvaRangeLowerBound).Affects(() => KvaRangeUpperBound).Affects(() => KW);
			MapProperty(() => PowerFactorRangeLeadingUpperBound).Affects(() => Kva).Affects(() => KvaRangeLowerBound).Affects(() => KvaRangeUpperBound).Affects(() => KW);
			// The IsFiltered getter is gated on IsNonLinear, so a change there must notify
			// IsFiltered.
			MapProperty(() => IsNonLinear).Affects(() => IsFiltered);
			MapProperty(() => IsFiltered).Affects(() => IsFilteredBindable);
			MapProperty(() => Rectifier).Affects(() => RectifierBindable);
		}
		#endregion

		protected override void SetRectifierThid(bool isNonLinear)
		{
			// Null to prevent the IsFiltered property from updating the thid values after the rectifier is updated.
			_IsNonLinear = null;
			// The rectifier's value is recomputed first, and a linear load is then overridden with
			// 0.
			SetThid();
			if (!isNonLinear)
			{
				Thid = 0;
			}
		}

		private void Constructor()
		{
			// The list backs Rectifiers and is filled before SetThid reads the current Rectifier.
			InitializeValue(EnumUtilities.ToList<Rectifier>(), () => Rectifiers);
			SetThid();
			PriorityProperty = PriorityProperty.AMPS;
			// The defaults go through the clamping setters, so they are still held to the power
			// factor range.
			RunningPowerFactor = RUNNING_POWER_FACTOR_DEFAULT;
			StartingPowerFactor = STARTING_POWER_FACTOR_DEFAULT;
		}

		private void SetThid()
		{
			ThidAttribute thidAttribute = Rectifier.GetAttribute<ThidAttribute>();
			if (thidAttribute != null)
			{
				Thid = thidAttribute.DefaultThid;
				// Thid is assigned before IsFiltered is read. When IsNonLinear falls back to Thid
				// > 0, a positive rectifier default therefore lets a stored filtered flag apply.
				Thid = (IsFiltered && Thid > 0) ? Thid.DecreaseByPercentage(FILTERED_THID_REDUCTION_PERCENTAGE) : Thid;
			}
			else
			{
				// A rectifier without ThidAttribute gives the load a Thid of 0.
				Thid = 0;
			}
		}

		#endregion
	}
}
