/*
 * Models a single-phase motor load for sizing. Horsepower and kWm snap to a fixed list of standard
 * ratings unless IsHpKwmCustom is set. Efficiency, running and starting power factor, and sKVA per
 * HP are read from per-design tables keyed on the current HP. The starting method sets the
 * rectifier, THID, voltage dip, load factor and starting kVA, and it decides which NEMA fields
 * apply. The Bindable setters run the recalculation chains, while the plain setters only store
 * values. MapNotifications declares which computed properties depend on which stored ones.
 */
using FennoRen.Attributes;
using FennoRen.Extensions;
using FennoRen.Resources;
using FennoRen.Utilities;
using static FennoRen.Utilities.MathUtilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace FennoRen.Sizing.Loads
{
	/// <summary>
	/// The bindable setters call the Set* methods in a fixed order because later steps read values
	/// the earlier ones store. For example, SetThid reads the Rectifier that SetRectifier has just
	/// assigned.
	/// </summary>
	public class SinglePhaseMotorLoad : StandardizedMotorLoad, IIntermittentCapable
	{
		#region Fields

		/// <summary>
		/// Holds a pending non-linear choice made through IsNonLinear. The next real change of
		/// IsFiltered consumes it through SetRectifierThid, which clears it back to null.
		/// </summary>
		protected bool? _IsNonLinear;
		/// <summary>
		/// Equals the first entry of HPs and the lower range bound, so a new load starts on a valid
		/// standard rating.
		/// </summary>
		private const double DEFAULT_HP = 0.125;
		private const double DEFAULT_THID = 30D;
		/// <summary>
		/// THID reduction applied when a variable speed drive load is filtered; SetThid and
		/// IsFilteredBindable both use it.
		/// </summary>
		private const double FILTERED_THID_REDUCTION_PERCENTAGE = 85D;
		private const double HP_RANGE_LOWER_BOUND = 0.125D;
		private const double HP_RANGE_UPPER_BOUND = 30;

		#endregion

		#region Constructors

		public SinglePhaseMotorLoad() : base()
		{
			this.Constructor();
		}

		public SinglePhaseMotorLoad(Voltage voltage) : base(voltage)
		{
			this.Constructor();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Unless the value is custom, the stored HP is snapped to the nearest entry of HPs through
		/// FindClosest. For example, a stored 4 lies 1 away from both 3 and 5, and the tie resolves
		/// to 3.
		/// </summary>
		[XmlIgnore]
		public override double HP
		{
			get
			{
				return GetValue(() => HP, () =>
				{
					return this.IsHpKwmCustom ? base.HP : this.FindClosest(this.HPs, base.HP);
				});
			}
			set
			{
				base.HP = value;
			}
		}

		/// <summary>
		/// Uses the same snapping as HP, applied to the base bindable value.
		/// </summary>
		[XmlIgnore]
		public override double HPBindable
		{
			get
			{
				return GetValue(() => HPBindable, () =>
				{
					return this.IsHpKwmCustom ? base.HPBindable : this.FindClosest(this.HPs, base.HPBindable);
				});
			}
			set
			{
				base.HPBindable = value;
			}
		}

		public override double HPRangeLowerBound
		{
			get
			{
				return GetValue(() => HPRangeLowerBound, () =>
				{
					return HP_RANGE_LOWER_BOUND;
				});
			}
		}

		public override double HPRangeUpperBound
		{
			get
			{
				return GetValue(() => HPRangeUpperBound, () =>
				{
					return HP_RANGE_UPPER_BOUND;
				});
			}
		}

		/// <summary>
		/// Standard ratings used for snapping; KWms is derived from this list entry by entry, so
		/// the two lists stay index-aligned.
		/// </summary>
		[XmlIgnore]
		public virtual List<double> HPs
		{
			get
			{
				return GetValue(() => HPs, () =>
				{
					return new List<double>()
					{
						0.125,
						0.16666666666666666,
						0.25,
						0.3333333333333333,
						0.5,
						0.75,
						1,
						1.5,
						2,
						3,
						5,
						7.5,
						10,
						15,
						18,
						20,
						25,
						30
					};
				});
			}
		}

		/// <summary>
		/// The stored value only counts for a non-linear variable speed drive. For any other
		/// starting method, or when THID is 0, the getter reports false.
		/// </summary>
		[XmlElement(Order = 3)]
		public virtual bool IsFiltered
		{
			get
			{
				return GetValue(() => IsFiltered, () =>
				{
					return this.IsNonLinear && this.MotorStartingMethod == SinglePhaseMotorStartingMethod.VariableSpeedDrive ? GetValue(() => IsFiltered) : false;
				});
			}
			set
			{
				// When a non-linear choice is pending, a real change of this flag recomputes
				// rectifier and THID together through SetRectifierThid.
				if (SetValue(value, () => IsFiltered) && this._IsNonLinear.HasValue)
				{
					this.SetRectifierThid(this._IsNonLinear.Value);
				}
				return;
			}
		}

		/// <summary>
		/// Bindable wrapper that keeps THID consistent when the filter flag is toggled from the UI.
		/// </summary>
		[XmlIgnore]
		public bool IsFilteredBindable
		{
			get
			{
				return GetValue(() => IsFilteredBindable, () =>
				{
					return this.IsFiltered;
				});
			}
			set
			{
				var wasFiltered = this.IsFiltered;
				// Captured before the assignment, because the IsFiltered setter may consume and
				// clear the pending flag.
				var thidRecomputed = this._IsNonLinear.HasValue;
				this.IsFiltered = value;
				// Adjusts THID here only when the IsFiltered setter did not already recompute it,
				// and only on an actual change.
				if (!thidRecomputed && wasFiltered != this.IsFiltered)
				{
					// A 566.67 percent increase reverses an 85 percent cut. For example, 30 cut by
					// 85 percent is 4.5, and 4.5 raised by 566.67 percent is 30 again. A THID of 0
					// stays 0 on either branch.
					this.Thid = this.IsFiltered && this.Thid > 0d ? this.Thid.DecreaseByPercentage(FILTERED_THID_REDUCTION_PERCENTAGE) : this.Thid.IncreaseByPercentage(566.6666666666667);
				}
				return;
			}
		}

		[XmlElement(Order = 4)]
		public virtual bool IsHpKwmCustom
		{
			get
			{
				return GetValue(() => IsHpKwmCustom);
			}
			set
			{
				// MarkProjectChanges is called even when the value did not change, unlike the
				// setters of MotorDesign and MotorStartingMethod.
				this.SetValue(value, () => IsHpKwmCustom);
				MarkProjectChanges();
				return;
			}
		}

		[XmlIgnore]
		public bool IsHpKwmCustomBindable
		{
			get
			{
				return GetValue(() => IsHpKwmCustomBindable, () =>
				{
					return this.IsHpKwmCustom;
				});
			}
			set
			{
				this.IsHpKwmCustom = value;
				// Switching to custom entry resets HP to 0, so the user starts from an empty
				// rating instead of a snapped one.
				if (this.IsHpKwmCustom == true)
				{
					this.HP = 0D;
				}
				return;
			}
		}

		/// <summary>
		/// Locked-rotor amps, LRA entry type and NEMA code are hidden for a variable speed drive.
		/// </summary>
		public override bool IsLockedRotorAmpsInStandard
		{
			get
			{
				return GetValue(() => IsLockedRotorAmpsInStandard, () =>
				{
					return this.MotorStartingMethod != SinglePhaseMotorStartingMethod.VariableSpeedDrive && base.IsLockedRotorAmpsInStandard;
				});
			}
		}

		public virtual bool IsMotorLraEntryTypeInStandard
		{
			get
			{
				return GetValue(() => IsMotorLraEntryTypeInStandard, () =>
				{
					return !(this.MotorStartingMethod == SinglePhaseMotorStartingMethod.VariableSpeedDrive);
				});
			}
		}

		public override bool IsNemaMotorCodeInStandard
		{
			get
			{
				return GetValue(() => IsNemaMotorCodeInStandard, () =>
				{
					return this.MotorStartingMethod != SinglePhaseMotorStartingMethod.VariableSpeedDrive && base.IsNemaMotorCodeInStandard;
				});
			}
		}

		/// <summary>
		/// Reads as non-linear whenever THID is positive. Setting true records a pending choice and
		/// loads the default THID of 30. Setting false only records the choice; THID is zeroed
		/// later by SetRectifierThid.
		/// </summary>
		public override bool IsNonLinear
		{
			get
			{
				return GetValue(() => IsNonLinear, () =>
				{
					return Thid > 0;
				});
			}
			set
			{
				this._IsNonLinear = new bool?(value);
				if (this._IsNonLinear == true)
				{
					this.Thid = DEFAULT_THID;
				}
				return;
			}
		}

		/// <summary>
		/// A StartingPowerFactorAttribute on the starting method decides read-only status. Without
		/// one, the base rule applies.
		/// </summary>
		public override bool IsStartingPowerFactorReadOnly
		{
			get
			{
				return GetValue(() => IsStartingPowerFactorReadOnly, () =>
				{
					var startingPowerFactorAttribute = EnumExtensions.GetAttribute<StartingPowerFactorAttribute>(this.MotorStartingMethod);
					if (startingPowerFactorAttribute != null)
					{
						return startingPowerFactorAttribute.ReadOnly;
					}
					return base.IsStartingPowerFactorReadOnly;
				});
			}
		}

		/// <summary>
		/// Uses the same snapping as HP, applied against KWms.
		/// </summary>
		public override double KWm
		{
			get
			{
				return GetValue(() => KWm, () =>
				{
					return this.IsHpKwmCustom ? base.KWm : this.FindClosest(this.KWms, base.KWm);
				});
			}
			set
			{
				base.KWm = value;
			}
		}

		[XmlIgnore]
		public override double KWmBindable
		{
			get
			{
				return GetValue(() => KWmBindable, () =>
				{
					return this.IsHpKwmCustom ? base.KWmBindable : this.FindClosest(this.KWms, base.KWmBindable);
				});
			}
			// Standard entries pass through KWmInRange before being stored, while custom entries
			// are stored as given. Either way, the design-table values and sKVA per HP are then
			// recomputed for the new rating.
			set
			{
				if (!this.IsHpKwmCustom)
				{
					base.KWmBindable = this.KWmInRange(value);
				}
				else
				{
					base.KWmBindable = value;
				}
				this.SetEfficiency();
				this.SetRunningPowerFactor();
				this.SetStartingPowerFactor();
				this.TriggerMotorStandardChangedActions();
			}
		}

		/// <summary>
		/// Both kWm bounds are the fixed HP bounds of 0.125 and 30 HP converted with HPToKWm.
		/// </summary>
		public override double KWmRangeLowerBound
		{
			get
			{
				return GetValue(() => KWmRangeLowerBound, () =>
				{
					return this.HPRangeLowerBound.HPToKWm();
				});
			}
		}

		public override double KWmRangeUpperBound
		{
			get
			{
				return GetValue(() => KWmRangeUpperBound, () =>
				{
					return this.HPRangeUpperBound.HPToKWm();
				});
			}
		}

		[XmlIgnore]
		public virtual List<double> KWms
		{
			get
			{
				return GetValue(() => KWms, () =>
				{
					var kwms = new List<double>();
					foreach (var hp in this.HPs)
					{
						kwms.Add(hp.HPToKWm());
					}
					return kwms;
				});
			}
		}

		/// <summary>
		/// A variable speed drive forces a 100 percent load factor, and the stored value is
		/// otherwise used.
		/// </summary>
		public override double LoadFactor
		{
			get
			{
				return GetValue(() => LoadFactor, () =>
				{
					return this.MotorStartingMethod == SinglePhaseMotorStartingMethod.VariableSpeedDrive ? 100D : base.LoadFactor;
				});
			}
			set
			{
				base.LoadFactor = value;
			}
		}

		public override string LoadTypeName
		{
			get
			{
				return GetValue(() => LoadTypeName, () =>
				{
					return LoadTypeNames.SinglePhaseMotor;
				});
			}
		}

		/// <summary>
		/// The XmlElement Order values 1 to 4 fix the serialized order of the four persisted
		/// settings: starting method, design, filtered and custom flag.
		/// </summary>
		[XmlElement(Order = 2)]
		public virtual SinglePhaseMotorDesign MotorDesign
		{
			get
			{
				return GetValue(() => MotorDesign);
			}
			set
			{
				if (this.SetValue(value, () => MotorDesign))
				{
					MarkProjectChanges();
				}
				return;
			}
		}

		[XmlIgnore]
		public virtual SinglePhaseMotorDesign MotorDesignBindable
		{
			get
			{
				return GetValue(() => MotorDesignBindable, () =>
				{
					return this.MotorDesign;
				});
			}
			set
			{
				// Captured before the assignment so that the dependent defaults are recomputed
				// only on a real change.
				var changed = this.MotorDesign != value;
				this.MotorDesign = value;
				if (changed)
				{
					this.SetEfficiency();
					this.SetRunningPowerFactor();
					this.SetStartingPowerFactor();
					this.TriggerMotorStandardChangedActions();
				}
				return;
			}
		}

		[XmlElement(Order = 1)]
		public virtual SinglePhaseMotorStartingMethod MotorStartingMethod
		{
			get
			{
				return GetValue(() => MotorStartingMethod);
			}
			set
			{
				if (this.SetValue(value, () => MotorStartingMethod))
				{
					MarkProjectChanges();
				}
				return;
			}
		}

		[XmlIgnore]
		public virtual SinglePhaseMotorStartingMethod MotorStartingMethodBindable
		{
			get
			{
				return GetValue(() => MotorStartingMethodBindable, () =>
				{
					return this.MotorStartingMethod;
				});
			}
			// Power factors come first. SetRectifier must run before SetThid, because SetThid
			// reads the rectifier.
			set
			{
				this.MotorStartingMethod = value;
				this.SetStartingPowerFactor();
				this.SetRunningPowerFactor();
				this.SetRectifier();
				this.SetThid();
				this.SetVoltageDip();
				return;
			}
		}

		[XmlIgnore]
		public override NemaMotorCode? NemaMotorCodeBindable
		{
			get
			{
				return GetValue(() => NemaMotorCodeBindable, () =>
				{
					return base.NemaMotorCode;
				});
			}
			// Picking a code replaces SkvaPerHP with that code's range default. Clearing the code
			// leaves SkvaPerHP unchanged.
			set
			{
				base.NemaMotorCode = value;
				if (this.NemaMotorCode.HasValue)
				{
					this.SetSkvaPerHP(this.NemaMotorCode.Value);
				}
				return;
			}
		}

		/// <summary>
		/// Lists only designs whose HP range attribute matches the current HP. Designs without that
		/// attribute are always excluded, so the list can be empty.
		/// </summary>
		[XmlIgnore]
		public List<SinglePhaseMotorDesign> SinglePhaseMotorDesigns
		{
			get
			{
				return GetValue(() => SinglePhaseMotorDesigns, () =>
				{
					var designs = EnumUtilities.ToList<SinglePhaseMotorDesign>();
					designs.RemoveAll(delegate (SinglePhaseMotorDesign d)
					{
						var range = EnumExtensions.GetAttribute<SinglePhaseMotorDesignHPRangeAttribute>(d);
						return range == null || !range.IsMatch(this.HP);
					});
					return designs;
				});
			}
		}

		[XmlIgnore]
		public List<SinglePhaseMotorStartingMethod> SinglePhaseMotorStartingMethods
		{
			get
			{
				return GetValue(() => SinglePhaseMotorStartingMethods, () =>
				{
					return EnumUtilities.ToList<SinglePhaseMotorStartingMethod>();
				});
			}
		}

		/// <summary>
		/// For NEMA, returns the largest upper bound found over all code ranges, starting from 0.
		/// IEC defers to the base class. Any other standard yields 0.
		/// </summary>
		public override double SkvaPerHPMax
		{
			get
			{
				return GetValue(() => SkvaPerHPMax, () =>
				{
					var max = 0D;
					switch (this.MotorStandard)
					{
						case MotorStandard.NEMA:
							EnumUtilities.ToList<NemaMotorCode>().ForEach(delegate (NemaMotorCode motorCode)
							{
								var range = EnumExtensions.GetAttribute<SkvaPerHPRangeAttribute>(motorCode);
								if (range != null && range.RangeUpperBound > max)
								{
									max = range.RangeUpperBound;
								}
							});
							break;
						case MotorStandard.IEC:
							max = base.SkvaPerHPMax;
							break;
					}
					return max;
				});
			}
		}

		/// <summary>
		/// Starts from SKVA_PER_HP_MIN and can only move lower under NEMA. IEC defers to the base
		/// class, and any other standard keeps the starting constant.
		/// </summary>
		public override double SkvaPerHPMin
		{
			get
			{
				return GetValue(() => SkvaPerHPMin, () =>
				{
					var min = SKVA_PER_HP_MIN;
					switch (this.MotorStandard)
					{
						case MotorStandard.NEMA:
							EnumUtilities.ToList<NemaMotorCode>().ForEach(delegate (NemaMotorCode motorCode)
							{
								var range = EnumExtensions.GetAttribute<SkvaPerHPRangeAttribute>(motorCode);
								if (range != null && range.RangeLowerBound < min)
								{
									min = range.RangeLowerBound;
								}
							});
							break;
						case MotorStandard.IEC:
							min = base.SkvaPerHPMin;
							break;
					}
					return min;
				});
			}
		}

		/// <summary>
		/// A VariableSpeedDriveAttribute takes precedence and scales RunningKva. Otherwise a
		/// StartingMethodHPMultiplierAttribute scales the base starting kVA. With neither attribute
		/// the result is 0.
		/// </summary>
		public override double StartingKva
		{
			get
			{
				return GetValue(() => StartingKva, () =>
				{
					var startingMethodHPMultiplierAttribute = EnumExtensions.GetAttribute<StartingMethodHPMultiplierAttribute>(this.MotorStartingMethod);
					var variableSpeedDriveAttribute = EnumExtensions.GetAttribute<VariableSpeedDriveAttribute>(this.MotorStartingMethod);
					if (variableSpeedDriveAttribute != null)
					{
						return this.RunningKva * variableSpeedDriveAttribute.Multiplier;
					}
					else if (startingMethodHPMultiplierAttribute != null)
					{
						return startingMethodHPMultiplierAttribute.Multiplier * base.StartingKva;
					}
					return 0;
				});
			}
		}

		public override double? StartingPowerFactor
		{
			get
			{
				// A read-only attribute pins the value to the attribute's own. An attribute that
				// is not read-only falls back to the stored base value, as does no attribute at
				// all.
				return GetValue(() => StartingPowerFactor, () =>
				{
					var attribute = EnumExtensions.GetAttribute<StartingPowerFactorAttribute>(this.MotorStartingMethod);
					if (attribute == null)
					{
						return base.StartingPowerFactor;
					}
					if (attribute.ReadOnly)
					{
						return attribute.Value;
					}
					return base.StartingPowerFactor;
				});
			}
			set
			{
				// Writes are silently dropped while the value is read-only, so
				// SetStartingPowerFactor has no effect in that state.
				if (!this.IsStartingPowerFactorReadOnly)
				{
					base.StartingPowerFactor = value;
				}
				return;
			}
		}

		/// <summary>
		/// Shared table lookup; each instance returns the one process-wide set.
		/// </summary>
		protected MotorDesignDefaultSet MotorDesignDefaults
		{
			get
			{
				return GetValue(() => MotorDesignDefaults, () =>
				{
					return MotorDesignDefaultSet.Instance;
				});
			}
		}

		#endregion

		#region Methods

		protected internal override IIntermittentSelectable GetIntermittentSelectable()
		{
			return new IntermittentSelectableSinglePhaseMotorLoad(this);
		}

		/// <summary>
		/// Works on a sorted copy, so the caller's list order is untouched. Values outside the
		/// range clamp to the nearest end. Inside the range a linear scan keeps the first strictly
		/// closer entry, so ties go to the smaller value. For example, 0.4 in HPs gives 0.3333
		/// (0.067 away) rather than 0.5 (0.1 away). Throws on a null or empty list.
		/// </summary>
		protected virtual double FindClosest(List<double> list, double value)
		{
			if (list == null)
			{
				throw new ArgumentNullException(nameof(list));
			}

			if (list.Count == 0)
			{
				throw new ArgumentException(ExceptionMessages.EmptyCollectionExceptionMessage);
			}

			var clone = new List<double>(list);
			var closest = value;
			clone.Sort();
			var smallest = clone[0];
			var largest = clone[clone.Count - 1];
			if (value < smallest)
			{
				closest = smallest;
			}
			else if (value > largest)
			{
				closest = largest;
			}
			else
			{
				var distance = largest - smallest;
				foreach (var x in clone)
				{
					var newDistance = Math.Abs(x - value);
					if (newDistance < distance)
					{
						distance = newDistance;
						closest = x;
					}
				}
			}
			return closest;
		}

		protected override void MapNotifications()
		{
			base.MapNotifications();

			// Unmaps properties that are constant here or whose notification is raised explicitly.
			this.UnmapProperty(() => this.HPRangeLowerBound);
			this.UnmapProperty(() => this.HPRangeUpperBound);
			this.UnmapProperty(() => this.KWmRangeLowerBound);
			this.UnmapProperty(() => this.KWmRangeUpperBound);
			this.UnmapProperty(() => this.LoadTypeName);
			this.UnmapProperty(() => this.NemaMotorCodeBindable);

			// Each MapProperty chain names the properties whose change notifications follow from a
			// change of the first one.
			this.MapProperty(() => this.HPs)
				.Affects(() => this.HP)
				.Affects(() => this.HPBindable)
				.Affects(() => this.KWms);

			this.MapProperty(() => this.IsNonLinear)
				.Affects(() => this.IsFiltered);

			this.MapProperty(() => this.MotorStartingMethod)
				.Affects(() => this.IsFiltered)
				.Affects(() => this.IsLockedRotorAmpsInStandard)
				.Affects(() => this.IsMotorLraEntryTypeInStandard)
				.Affects(() => this.IsNemaMotorCodeInStandard)
				.Affects(() => this.IsStartingPowerFactorReadOnly)
				.Affects(() => this.LoadFactor)
				.Affects(() => this.MotorStartingMethodBindable)
				.Affects(() => this.StartingKva)
				.Affects(() => this.StartingPowerFactor);

			this.MapProperty(() => this.KWms)
				.Affects(() => this.KWm)
				.Affects(() => this.KWmBindable);

			this.MapProperty(() => this.HPRangeLowerBound)
				.Affects(() => this.KWmRangeLowerBound);

			this.MapProperty(() => this.HPRangeUpperBound)
				.Affects(() => this.KWmRangeUpperBound);

			this.MapProperty(() => this.MotorDesign)
				.Affects(() => this.MotorDesignBindable);

			this.MapProperty(() => this.NemaMotorCode)
				.Affects(() => this.NemaMotorCodeBindable);

			this.MapProperty(() => this.IsFiltered)
				.Affects(() => this.IsFilteredBindable);

			this.MapProperty(() => this.IsHpKwmCustom)
				.Affects(() => this.IsHpKwmCustomBindable)
				.Affects(() => this.KWm)
				.Affects(() => this.KWmBindable)
				.Affects(() => this.HP)
				.Affects(() => this.HPBindable);

			this.MapProperty(() => this.HP)
				.Affects(() => this.SinglePhaseMotorDesigns);

			this.MapProperty(() => this.MotorStandard)
				.Affects(() => this.SkvaPerHPMax)
				.Affects(() => this.SkvaPerHPMin);

			this.MapProperty(() => this.RunningKva)
				.Affects(() => this.StartingKva);
		}

		/// <summary>
		/// The result is null when the design table has no row for the HP. For example, a
		/// CapStrtCapRun design at 0.25 HP has no row.
		/// </summary>
		protected override void SetEfficiency()
		{
			this.Efficiency = this.MotorDesignDefaults.GetEfficiency(this.MotorDesign, this.HP);
		}

		/// <summary>
		/// Picks the first NEMA code, in enum order, whose sKVA/HP range contains the value. A null
		/// value, or no matching code, clears the code. This overload takes the value as a
		/// parameter so that SetSkvaPerHP can derive the code before storing.
		/// </summary>
		protected virtual void SetNemaMotorCode(double? skvaPerHP)
		{
			var motorCode = default(NemaMotorCode?);
			if (skvaPerHP != null)
			{
				foreach (NemaMotorCode item in EnumUtilities.ToList<NemaMotorCode>())
				{
					var range = EnumExtensions.GetAttribute<SkvaPerHPRangeAttribute>(item);
					if (range != null && range.IsMatch(skvaPerHP.Value) == true)
					{
						motorCode = item;
						break;
					}
				}
			}
			this.NemaMotorCode = motorCode;
		}

		/// <summary>
		/// Same search as the overload, but reads the stored SkvaPerHP.
		/// </summary>
		protected override void SetNemaMotorCode()
		{
			var motorCode = default(NemaMotorCode?);
			if (this.SkvaPerHP != null)
			{
				foreach (NemaMotorCode item in EnumUtilities.ToList<NemaMotorCode>())
				{
					var range = EnumExtensions.GetAttribute<SkvaPerHPRangeAttribute>(item);
					if (range != null)
					{
						if (range.IsMatch(this.SkvaPerHP.Value) == true)
						{
							motorCode = item;
							break;
						}
					}
				}
			}
			this.NemaMotorCode = motorCode;
		}

		/// <summary>
		/// Clears the pending non-linear flag so that later filter toggles take the
		/// IsFilteredBindable path. A non-linear load gets its THID from the rectifier, and a
		/// linear one gets 0.
		/// </summary>
		protected override void SetRectifierThid(bool isNonLinear)
		{
			this.SetRectifier();
			this._IsNonLinear = default(bool?);
			if (isNonLinear)
			{
				this.SetThid();
			}
			else
			{
				this.Thid = 0D;
			}
		}

		/// <summary>
		/// A fixed value on the starting method overrides the design table. A table miss yields 0,
		/// not null.
		/// </summary>
		protected override void SetRunningPowerFactor()
		{
			var attribute = EnumExtensions.GetAttribute<RunningPowerFactorAttribute>(this.MotorStartingMethod);
			if (attribute != null)
			{
				this.RunningPowerFactor = attribute.Value;
			}
			else
			{
				this.RunningPowerFactor = this.MotorDesignDefaults.GetRunningPowerFactor(this.MotorDesign, this.HP);
			}
		}

		protected virtual void SetSkvaPerHP(NemaMotorCode motorCode)
		{
			var attribute = EnumExtensions.GetAttribute<SkvaPerHPRangeAttribute>(motorCode);
			if (attribute != null)
			{
				this.SkvaPerHP = attribute.RangeDefault;
			}
			return;
		}

		/// <summary>
		/// Under NEMA, the code is matched from the looked-up value before SkvaPerHP is stored. A
		/// table miss gives 0, which is then matched like any other value.
		/// </summary>
		protected override void SetSkvaPerHP()
		{
			var skvaPerHP = this.MotorDesignDefaults.GetSkvaPerHP(this.MotorDesign, this.HP);
			if (this.MotorStandard == MotorStandard.NEMA)
			{
				this.SetNemaMotorCode(skvaPerHP);
			}
			this.SkvaPerHP = skvaPerHP;
		}

		protected override void SetStartingPowerFactor()
		{
			double? spf = null;
			var attribute = EnumExtensions.GetAttribute<StartingPowerFactorAttribute>(MotorStartingMethod);
			if (attribute != null)
			{
				spf = attribute.Value;
			}
			else
			{
				spf = this.MotorDesignDefaults.GetStartingPowerFactor(this.MotorDesign, this.HP);
			}
			// Low starting torque cuts the factor by 30 percent; for example, 0.9 becomes 0.63.
			this.StartingPowerFactor = this.LowStartingTorque ? spf.DecreaseByPercentage(30) : spf;
		}

		/// <summary>
		/// Only a variable speed drive with a rectifier that carries a ThidAttribute gets a nonzero
		/// THID. Filtering then cuts that default by 85 percent. Every other case sets 0.
		/// </summary>
		protected override void SetThid()
		{
			if (this.MotorStartingMethod == SinglePhaseMotorStartingMethod.VariableSpeedDrive)
			{
				if (this.Rectifier != null)
				{
					var thidAttribute = EnumExtensions.GetAttribute<ThidAttribute>(this.Rectifier);
					if (thidAttribute != null)
					{
						this.Thid = thidAttribute.DefaultThid;
						this.Thid = this.IsFiltered && this.Thid > 0D ? this.Thid.DecreaseByPercentage(FILTERED_THID_REDUCTION_PERCENTAGE) : this.Thid;
					}
					else
					{
						this.Thid = 0D;
					}
					return;
				}
			}
			this.Thid = 0D;
		}

		protected void SetVoltageDip()
		{
			// The starting method's permitted dip wins, and DefaultVoltageDip is used otherwise.
			var attribute = EnumExtensions.GetAttribute<PermittedVoltageDipAttribute>(this.MotorStartingMethod);
			if (attribute != null)
			{
				this.VoltageDip = attribute.Value;
			}
			else
			{
				this.VoltageDip = this.DefaultVoltageDip;
			}
			return;
		}

		protected override void TriggerMotorStandardChangedActions()
		{
			// Recomputes sKVA per HP, and with it the NEMA code under NEMA, from the current
			// design and HP.
			this.SetSkvaPerHP();
		}

		private void Constructor()
		{
			// The default NEMA code is the first enum member with a DefaultAttribute. HP must be
			// initialized before the Set* calls below, because each of them looks up the design
			// table by HP.
			this.InitializeValue(EnumUtilities.ToList<NemaMotorCode>().Find(motorCode => EnumExtensions.GetAttribute<DefaultAttribute>(motorCode) != null), () => this.NemaMotorCode);
			this.InitializeValue(DEFAULT_HP, () => this.HP);

			// The 24-pulse rectifier is not offered for single-phase loads.
			this.Rectifiers.Remove(Loads.Rectifier.Rectifier24);
			this.SetEfficiency();
			this.SetRunningPowerFactor();
			this.SetStartingPowerFactor();
			this.SetSkvaPerHP();
		}

		/// <summary>
		/// A variable speed drive always gets the 12-pulse rectifier, and every other method has
		/// none.
		/// </summary>
		private void SetRectifier()
		{
			if (this.MotorStartingMethod == SinglePhaseMotorStartingMethod.VariableSpeedDrive)
			{
				this.Rectifier = Loads.Rectifier.Rectifier12;
			}
			else
			{
				this.Rectifier = default(Rectifier?);
			}
		}

		#endregion

		#region Nested Types

		/// <summary>
		/// One table row covering HP from RangeLowerBound inclusive up to RangeUpperBound
		/// exclusive. A null upper bound makes the row open-ended, and null values mean no default.
		/// </summary>
		protected class MotorDesignDefault
		{
			#region Fields

			public readonly double? Efficiency;
			public readonly double RangeLowerBound;
			public readonly double? RangeUpperBound;
			public readonly double? RunningPowerFactor;
			public readonly double? SkvaPerHP;
			public readonly double? StartingPowerFactor;

			#endregion

			#region Constructors

			public MotorDesignDefault(double rangeLowerBound, double? rangeUpperBound, double? efficiency, double? runningPowerFactor, double? startingPowerFactor, double? sKvaPerHP)
			{
				this.RangeLowerBound = rangeLowerBound;
				this.RangeUpperBound = rangeUpperBound;
				this.Efficiency = efficiency;
				this.RunningPowerFactor = runningPowerFactor;
				this.StartingPowerFactor = startingPowerFactor;
				this.SkvaPerHP = sKvaPerHP;
			}

			#endregion
		}

		/// <summary>
		/// Lazily built, read-only default tables for each single-phase design, shared through one
		/// instance.
		/// </summary>
		protected class MotorDesignDefaultSet
		{
			#region Fields

			private static readonly object _SyncRoot = new object();
			private static MotorDesignDefaultSet _Instance;
			private List<MotorDesignDefault> _CapStrtCapRunDefaults;
			private List<MotorDesignDefault> _CapStrtIndRunDefaults;
			private List<MotorDesignDefault> _CapStrtRunPscDefaults;
			private List<MotorDesignDefault> _RepulsionInductionDefaults;
			private List<MotorDesignDefault> _SplitPhaseDefaults;

			#endregion

			#region Constructors

			private MotorDesignDefaultSet() { }

			#endregion

			#region Properties

			/// <summary>
			/// Double-checked locking creates the single instance once.
			/// </summary>
			public static MotorDesignDefaultSet Instance
			{
				get
				{
					if (_Instance == null)
					{
						lock (_SyncRoot)
						{
							if (_Instance == null)
							{
								_Instance = new MotorDesignDefaultSet();
							}
						}
					}
					return _Instance;
				}
			}

			/// <summary>
			/// Each table is built on first access and reused afterwards. Rows ascend by lower
			/// bound, and the last row is open-ended.
			/// </summary>
			protected List<MotorDesignDefault> CapStrtCapRunDefaults
			{
				get
				{
					if (this._CapStrtCapRunDefaults == null)
					{
						this._CapStrtCapRunDefaults = new List<SinglePhaseMotorLoad.MotorDesignDefault>();

						this._CapStrtCapRunDefaults.Add(new MotorDesignDefault(0.3333333333333333, 0.5, 70, 0.867D, 0.793D, 17.2));
						this._CapStrtCapRunDefaults.Add(new MotorDesignDefault(0.5, 0.75, 74, 0.832D, 0.948D, 11.9));
						this._CapStrtCapRunDefaults.Add(new MotorDesignDefault(0.75, 1, 75.5, 0.788D, 0.94D, 10.9));
						this._CapStrtCapRunDefaults.Add(new MotorDesignDefault(1, 1.5, 77, 0.783D, 0.907D, 9.9));
						this._CapStrtCapRunDefaults.Add(new MotorDesignDefault(1.5, 2, 74, 0.751D, 0.884D, 8.24));
						this._CapStrtCapRunDefaults.Add(new MotorDesignDefault(2, 5, 77, 0.71D, 0.84D, 9.46));
						this._CapStrtCapRunDefaults.Add(new MotorDesignDefault(5, 7.5, 83, 0.94D, 0.885D, 6.34));
						this._CapStrtCapRunDefaults.Add(new MotorDesignDefault(7.5, 10, 84, 0.855D, 0.747D, 6.13));
						this._CapStrtCapRunDefaults.Add(new MotorDesignDefault(10, null, 82.5, 0.89D, 0.715D, 5.98));
					}
					return this._CapStrtCapRunDefaults;
				}
			}

			protected List<MotorDesignDefault> CapStrtIndRunDefaults
			{
				get
				{
					if (this._CapStrtIndRunDefaults == null)
					{
						this._CapStrtIndRunDefaults = new List<SinglePhaseMotorLoad.MotorDesignDefault>();

						this._CapStrtIndRunDefaults.Add(new MotorDesignDefault(0.125, 0.3333333333333333, 59.5, 0.57D, 0.915D, 11.7));
						this._CapStrtIndRunDefaults.Add(new MotorDesignDefault(0.3333333333333333, 0.5, 62, 0.621D, 0.96D, 9.13));
						this._CapStrtIndRunDefaults.Add(new MotorDesignDefault(0.5, 0.75, 66, 0.61D, 0.895D, 9.56));
						this._CapStrtIndRunDefaults.Add(new MotorDesignDefault(0.75, 1, 64, 0.595D, 0.92D, 10.85));
						this._CapStrtIndRunDefaults.Add(new MotorDesignDefault(1, 1.5, 70, 0.7D, 0.949D, 8.76));
						this._CapStrtIndRunDefaults.Add(new MotorDesignDefault(1.5, 2, 77, 0.713D, 0.956D, 7.67));
						this._CapStrtIndRunDefaults.Add(new MotorDesignDefault(2, 3, 75.5, 0.74D, 0.865D, 7.9));
						this._CapStrtIndRunDefaults.Add(new MotorDesignDefault(3, 5, 75.5, 0.76D, 0.865D, 7.1));
						this._CapStrtIndRunDefaults.Add(new MotorDesignDefault(5, null, 78.5, 0.73D, 0.734D, 6.8));
					}
					return this._CapStrtIndRunDefaults;
				}
			}

			protected List<MotorDesignDefault> CapStrtRunPscDefaults
			{
				get
				{
					if (this._CapStrtRunPscDefaults == null)
					{
						this._CapStrtRunPscDefaults = new List<SinglePhaseMotorLoad.MotorDesignDefault>();

						this._CapStrtRunPscDefaults.Add(new MotorDesignDefault(0.125, 0.3333333333333333, 68, 0.875D, 0.8D, 5.79));
						this._CapStrtRunPscDefaults.Add(new MotorDesignDefault(0.3333333333333333, 0.5, 66, 0.96D, 0.8D, 3.97));
						this._CapStrtRunPscDefaults.Add(new MotorDesignDefault(0.5, null, 72, 0.935D, 0.85D, 3.56));
					}
					return this._CapStrtRunPscDefaults;
				}
			}

			/// <summary>
			/// The open-ended row from 18 HP carries no values, so efficiency is null and the other
			/// lookups return null at or above 18 HP.
			/// </summary>
			protected List<MotorDesignDefault> RepulsionInductionDefaults
			{
				get
				{
					if (this._RepulsionInductionDefaults == null)
					{
						this._RepulsionInductionDefaults = new List<SinglePhaseMotorLoad.MotorDesignDefault>();

						this._RepulsionInductionDefaults.Add(new MotorDesignDefault(0.75, 1, 64, 0.595D, 0.95D, 6.9));
						this._RepulsionInductionDefaults.Add(new MotorDesignDefault(1, 1.5, 70, 0.7D, 0.95D, 5.4));
						this._RepulsionInductionDefaults.Add(new MotorDesignDefault(1.5, 2, 77, 0.713D, 0.95D, 4.8));
						this._RepulsionInductionDefaults.Add(new MotorDesignDefault(2, 3, 75.5, 0.74D, 0.95D, 4.8));
						this._RepulsionInductionDefaults.Add(new MotorDesignDefault(3, 5, 75.5, 0.76D, 0.95D, 4.6));
						this._RepulsionInductionDefaults.Add(new MotorDesignDefault(5, 7.5, 78.5, 0.73D, 0.95D, 4.6));
						this._RepulsionInductionDefaults.Add(new MotorDesignDefault(7.5, 10, 80, 0.75D, 0.95D, 4.4));
						this._RepulsionInductionDefaults.Add(new MotorDesignDefault(10, 18, 82, 0.78D, 0.95D, 4.1));
						this._RepulsionInductionDefaults.Add(new MotorDesignDefault(18, null, null, null, null, null));
					}
					return this._RepulsionInductionDefaults;
				}
			}

			protected List<MotorDesignDefault> SplitPhaseDefaults
			{
				get
				{
					if (this._SplitPhaseDefaults == null)
					{
						this._SplitPhaseDefaults = new List<SinglePhaseMotorLoad.MotorDesignDefault>();

						this._SplitPhaseDefaults.Add(new MotorDesignDefault(0.125, 0.3333333333333333, 52.5, 0.55D, 0.86D, 17.1));
						this._SplitPhaseDefaults.Add(new MotorDesignDefault(0.3333333333333333, 0.5, 55, 0.595D, 0.873D, 13.9));
						this._SplitPhaseDefaults.Add(new MotorDesignDefault(0.5, null, 57.5, 0.6D, 0.826D, 13));
					}
					return this._SplitPhaseDefaults;
				}
			}

			#endregion

			#region Methods

			/// <summary>
			/// Unlike the other getters, a missing row yields null here rather than 0.
			/// </summary>
			public double? GetEfficiency(SinglePhaseMotorDesign motorDesign, double hP)
			{
				var defaults = this.GetMotorDesignDefault(motorDesign, hP);
				if (defaults == null)
				{
					return default(double?);
				}
				return defaults.Efficiency;
			}

			/// <summary>
			/// A missing row yields 0. A matching row can still return null, as the last
			/// repulsion-induction row does.
			/// </summary>
			public double? GetRunningPowerFactor(SinglePhaseMotorDesign motorDesign, double hP)
			{
				var defaults = this.GetMotorDesignDefault(motorDesign, hP);
				if (defaults == null)
				{
					return 0;
				}
				return defaults.RunningPowerFactor;
			}

			public double? GetSkvaPerHP(SinglePhaseMotorDesign motorDesign, double hP)
			{
				var defaults = this.GetMotorDesignDefault(motorDesign, hP);
				if (defaults == null)
				{
					return 0;
				}
				return defaults.SkvaPerHP;
			}

			public double? GetStartingPowerFactor(SinglePhaseMotorDesign motorDesign, double hP)
			{
				var defaults = this.GetMotorDesignDefault(motorDesign, hP);
				if (defaults == null)
				{
					return 0;
				}
				return defaults.StartingPowerFactor;
			}

			protected MotorDesignDefault GetMotorDesignDefault(SinglePhaseMotorDesign motorDesign, double hP)
			{
				var motorDesignDefauls = this.GetMotorDesignDefaults(motorDesign);
				if (motorDesignDefauls == null)
				{
					return null;
				}
				// The predicate is lower <= hP && (upper > hP || upper == null), so the
				// open-ended last row matches only HP at or above its lower bound. Find returns
				// the first match in list order.
				// Example: CapStrtCapRun with HP 0.25 has no row covering it and gives null.
				return motorDesignDefauls.Find(mdd => mdd.RangeLowerBound <= hP && (mdd.RangeUpperBound > hP || mdd.RangeUpperBound == null));
			}

			/// <summary>
			/// Any design outside the five listed gives null, so every lookup for it falls back to
			/// its missing-row result.
			/// </summary>
			protected List<MotorDesignDefault> GetMotorDesignDefaults(SinglePhaseMotorDesign motorDesign)
			{
				switch (motorDesign)
				{
					case SinglePhaseMotorDesign.CapStrtCapRun:
						return this.CapStrtCapRunDefaults;

					case SinglePhaseMotorDesign.CapStrtIndRun:
						return this.CapStrtIndRunDefaults;

					case SinglePhaseMotorDesign.CapStrtRunPsc:
						return this.CapStrtRunPscDefaults;

					case SinglePhaseMotorDesign.RepulsionInduction:
						return this.RepulsionInductionDefaults;

					case SinglePhaseMotorDesign.SplitPhase:
						return this.SplitPhaseDefaults;

					default:
						return null;
				}
			}

			#endregion
		}

		#endregion
	}
}
