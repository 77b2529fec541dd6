/*
 * Extends a motor load so its ratings follow NEMA or IEC defaults. Choosing a standard or changing
 * kWm looks up efficiency and the running and starting power factors in nested range tables, then
 * picks a NEMA code or an IEC starting-kVA rate. Locked-rotor amps are either entered directly or
 * computed as HP times the starting kVA per HP at the load's voltage, and starting kVA is
 * converted back from those amps. The Bindable setters run the recalculation chain, while the
 * plain setters only store values and mark the project changed. MapNotifications ties each stored
 * input to the derived properties that read it.
 */
using FennoRen.Attributes;
using FennoRen.Extensions;
using FennoRen.Utilities;
using static FennoRen.Utilities.MathUtilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace FennoRen.Sizing.Loads
{
	/// <summary>
	/// Motor load that uses standard NEMA or IEC motor properties.
	/// </summary>
	public abstract class StandardizedMotorLoad : MotorLoad
	{
		#region Fields (10) 

		/// <summary>
		/// Percentage handed to DecreaseByPercentage on the starting power factor when
		/// LowStartingTorque is set.
		/// </summary>
		protected const double LO_START_TRQ_SPF_REDUC_PERC = 30.0;
		/// <summary>
		/// Seed value for both SkvaPerHPMin and SkvaPerHPMax, and the result of both when the
		/// standard is undefined.
		/// </summary>
		protected const double SKVA_PER_HP_MIN = 0.01;
		/// <summary>
		/// IEC ceiling in kVA per kWm; it also scales LockedRotorAmpsMax.
		/// </summary>
		protected const double SKVA_PER_KWM_MAX = 50.0;
		/// <summary>
		/// IEC floor in kVA per kWm, restated per HP by SkvaPerHPMin.
		/// </summary>
		protected const double SKVA_PER_KWM_MIN = 0.0;
		private const double LOCKED_ROTOR_AMPS_MIN = 0.0;

		#endregion Fields 

		#region Constructors (1) 

		/// <summary>
		/// Both constructors end with the same setup: the initial standard, the priority property
		/// and the starting-kVA rate.
		/// </summary>
		public StandardizedMotorLoad()
		{
			Constructor();
		}

		public StandardizedMotorLoad(Voltage voltage)
			: base(voltage)
		{
			Constructor();
		}

		#endregion Constructors 

		#region Properties (36) 

		/// <summary>
		/// Accessor for the IsLockedRotorAmpsInStandard property.
		/// </summary>
		public virtual bool IsLockedRotorAmpsInStandard
		{
			// True only when locked-rotor amps are entered directly; in Calculated mode they come
			// from SkvaPerHP instead.
			get
			{ return GetValue(() => IsLockedRotorAmpsInStandard, () =>
				MotorLraEntryType == MotorLraEntryType.Direct); }
		}

		/// <summary>
		/// Accessor for the IsMotorStandardUndefined property.
		/// </summary>
		public virtual bool IsMotorStandardUndefined
		{
			// KWmBindable reads this flag: while it is set, kWm reads as 0 and writes are dropped.
			get { return GetValue(() => IsMotorStandardUndefined, () =>
				MotorStandard == MotorStandard.UNDEFINED); }
		}

		/// <summary>
		/// Accessor for the IsNemaMotorCodeInStandard property.
		/// </summary>
		public virtual bool IsNemaMotorCodeInStandard
		{
			// Holds for NEMA with calculated locked-rotor amps; IsSkvaPerHpInStandard just mirrors
			// it, and MapNotifications chains the two.
			get { return GetValue(() => IsNemaMotorCodeInStandard, () =>
				MotorStandard == MotorStandard.NEMA && MotorLraEntryType == MotorLraEntryType.Calculated); }
		}

		/// <summary>
		/// Accessor for the IsSkvaPerHpInStandard property.
		/// </summary>
		public virtual bool IsSkvaPerHpInStandard
		{
			get { return GetValue(() => IsSkvaPerHpInStandard, () => IsNemaMotorCodeInStandard); }
		}

		/// <summary>
		/// Accessor for the IsSkvaPerKWmInStandard property.
		/// </summary>
		public virtual bool IsSkvaPerKWmInStandard
		{
			// IEC counterpart of IsNemaMotorCodeInStandard: the rate is taken per kWm rather than
			// by motor code.
			get
			{ return GetValue(() => IsSkvaPerKWmInStandard, () =>
				MotorStandard == MotorStandard.IEC && MotorLraEntryType == MotorLraEntryType.Calculated); }
		}

        /// <summary>
        /// Accessor for the KWmBindable property.
        /// </summary>
        [XmlIgnore]
        public override double KWmBindable
        {
            get
            {
                // Reads 0 whenever no standard is chosen, whatever the base holds.
                return GetValue(() => KWmBindable, () => !IsMotorStandardUndefined ? base.KWmBindable : 0.0);
            }

            set
            {
                // Writes are ignored while the standard is undefined, because there is no table to
                // look defaults up in.
                if (!IsMotorStandardUndefined)
                {
                    // The value is clamped by KWmInRange and stored before the calls below because
                    // each of them reads KWm or HP. Efficiency and running power factor come from
                    // the kWm tables, starting power factor from the HP tables, and the last call
                    // re-picks the NEMA code or the IEC rate.
                    base.KWmBindable = KWmInRange(value);
                    SetEfficiency();
                    SetRunningPowerFactor();
                    SetStartingPowerFactor();
                    TriggerMotorStandardChangedActions();
                }
            }
        }

        /// <summary>
        /// Accessor for the LockedRotorAmps property.
        /// </summary>
        public override double LockedRotorAmps
		{
			get
			{ return GetValue(() => LockedRotorAmps, () =>
				{
					// Calculated mode: HP × SkvaPerHP gives starting kVA, converted to amps at
					// Voltage. For example, 10 HP at 5.0 kVA/HP gives 50 kVA before conversion. A
					// missing rate or voltage yields 0. Direct mode returns the stored value, and
					// any other entry type yields 0.
					switch (MotorLraEntryType)
					{
						case MotorLraEntryType.Calculated:
							return SkvaPerHP.HasValue && Voltage != null ?
								UnitsConversion.KvaToAmps(HP * SkvaPerHP.Value, Voltage) : 0.0;

						case MotorLraEntryType.Direct:
							return base.LockedRotorAmps;

						default:
							return 0.0;
				}				}); }
			// The setter always stores into the base, but in Calculated mode the getter never
			// reads that stored value.
			set { base.LockedRotorAmps = value; }
		}

		/// <summary>
		/// Accessor for the LockedRotorAmpsMax property.
		/// </summary>
		public double LockedRotorAmpsMax
		{
			// Limit for direct entry: the largest HP in range times the IEC ceiling of 50 kVA per
			// kWm, restated per HP and converted to amps at Voltage.
			get { return GetValue(() => LockedRotorAmpsMax, () =>
				UnitsConversion.KvaToAmps(HPRangeUpperBound *
				UnitsConversion.KWmRateToHPRate(SKVA_PER_KWM_MAX), Voltage)); }
		}

		/// <summary>
		/// Accessor for the LockedRotorAmpsMin property.
		/// </summary>
		public double LockedRotorAmpsMin
		{
			get { return GetValue(() => LockedRotorAmpsMin, () => LOCKED_ROTOR_AMPS_MIN); }
		}

		/// <summary>
		/// Bindable accessor for the LowStartingTorque property.
		/// </summary>
		[XmlIgnore]
		public bool LowStartingTorqueBindable
		{
			// The setter recomputes the starting power factor, because low starting torque changes
			// that factor.
			get { return GetValue(() => LowStartingTorqueBindable, () => LowStartingTorque); }
            set
            {
                LowStartingTorque = value;
                SetStartingPowerFactor();
            }
		}

		/// <summary>
		/// Accessor for the MotorLraEntryType property.
		/// </summary>
		[XmlElement(ElementName = "MotorLRAEntryType", Order = 2)]
		public virtual MotorLraEntryType MotorLraEntryType
		{
			get { return GetValue(() => MotorLraEntryType); }
			set
			{
				// The project is marked changed only when SetValue returns true.
				if (SetValue(value, () => MotorLraEntryType))
				{
					MarkProjectChanges();
				}
			}
		}

		/// <summary>
		/// Accessor for the MotorStandard property.
		/// </summary>
		[XmlElement(Order = 1)]
		public virtual MotorStandard MotorStandard
		{
			// The XmlElement Order values 1 to 4 put MotorStandard first, then MotorLRAEntryType,
			// NEMAMotorCode and SKVAPerHP. This plain setter runs none of the recalculation that
			// MotorStandardBindable does.
			get { return GetValue(() => MotorStandard); }
			set
			{
				if (SetValue(value, () => MotorStandard))
				{
					MarkProjectChanges();
				}
			}
		}
		/// <summary>
		/// Bindable accessor for MotorStandard.
		/// </summary>
		[XmlIgnore]
		public virtual MotorStandard MotorStandardBindable
		{
			get { return GetValue(() => MotorStandardBindable, () => MotorStandard); }
			set
			{
				// The standard is stored first because every call after it switches on it. HP is
				// prioritised for NEMA and kWm otherwise; then the defaults and the NEMA code or
				// IEC rate are refreshed.
				MotorStandard = value;
				SetPriorityProperty();
				SetEfficiency();
				SetRunningPowerFactor();
				SetStartingPowerFactor();
				TriggerMotorStandardChangedActions();
			}
		}

		/// <summary>
		/// Accessor for the NEMAMotorCode property.
		/// </summary>
		[XmlElement(ElementName = "NEMAMotorCode", Order = 3)]
		public virtual NemaMotorCode? NemaMotorCode
		{
			get { return GetValue(() => NemaMotorCode); }
			set
			{
				if (SetValue(value, () => NemaMotorCode))
				{
					MarkProjectChanges();
				}
			}
		}
		/// <summary>
		/// Bindable accessor for NemaMotorCode.
		/// </summary>
		[XmlIgnore]
		public virtual NemaMotorCode? NemaMotorCodeBindable
		{
			get { return GetValue(() => NemaMotorCodeBindable, () => NemaMotorCode); }
			set
			{
				// Choosing a code also resets SkvaPerHP to that code's default rate, replacing any
				// value entered before.
				NemaMotorCode = value;
				SetSkvaPerHP();
			}
		}

		/// <summary>
		/// List of available NEMA motor codes.
		/// </summary>
		[XmlIgnore]
		public virtual List<NemaMotorCode> NemaMotorCodes
		{
			get { return GetValue(() => NemaMotorCodes, () => EnumUtilities.ToList<NemaMotorCode>()); }
		}

		/// <summary>
		/// Accessor for the SKVAPerHP property.
		/// </summary>
		[XmlElement(ElementName = "SKVAPerHP", Order = 4)]
		public virtual double? SkvaPerHP
		{
			get { return GetValue(() => SkvaPerHP); }
			set
			{
				// Rounding to RoundingPrecision is used only for the range test. An in-range value
				// is stored unrounded, and an out-of-range value is replaced by the bound it
				// crosses. Null skips the clamp and clears the rate.
				if (value.HasValue)
				{
					var roundedValue = Math.Round(value.Value, RoundingPrecision);
					if (roundedValue < SkvaPerHPMin)
					{ value = SkvaPerHPMin; }
					else if (roundedValue > SkvaPerHPMax)
					{ value = SkvaPerHPMax; }
				}
				if (SetValue(value, () => SkvaPerHP, true))
				{
					MarkProjectChanges();
				}
			}
		}

		/// <summary>
		/// Accessor for the SKVAPerHPMax property.
		/// </summary>
		public virtual double SkvaPerHPMax
		{
			get { return GetValue(() => SkvaPerHPMax, () =>
				{
					// Seeded with SKVA_PER_HP_MIN, so an undefined standard, or NEMA where no code
					// carries a range, returns 0.01.
					var maximum = SKVA_PER_HP_MIN;
					switch (MotorStandard)
					{
						case MotorStandard.NEMA:
							// A chosen code with a range supplies its own upper bound. Otherwise
							// the largest upper bound over all codes is taken, so entries are
							// capped at the most any code allows.
							if (NemaMotorCode.HasValue)
							{
								var nemaSkvaPerHpRange = NemaMotorCode.GetAttribute<SkvaPerHPRangeAttribute>();
								if (nemaSkvaPerHpRange != null)
								{ return nemaSkvaPerHpRange.RangeUpperBound; }
							}

							EnumUtilities.ToList<NemaMotorCode>().ForEach(motorCode =>
								{
									var nemaSkvaPerHpRange = motorCode.GetAttribute<SkvaPerHPRangeAttribute>();
									if (nemaSkvaPerHpRange != null)
									{
										if (nemaSkvaPerHpRange.RangeUpperBound > maximum)
										{ maximum = nemaSkvaPerHpRange.RangeUpperBound; }
									}
								});
							break;

						case MotorStandard.IEC:
							// IEC uses the fixed 50 kVA per kWm ceiling, restated per HP.
							return UnitsConversion.KWmRateToHPRate(SKVA_PER_KWM_MAX);
					}

					return maximum;
				}); }
		}

		/// <summary>
		/// Accessor for the SKVAPerHPMin property.
		/// </summary>
		public virtual double SkvaPerHPMin
		{
			get
			{ return GetValue(() => SkvaPerHPMin, () =>
				{
					// Mirrors SkvaPerHPMax: the 0.01 seed drops only if some code's lower bound is
					// smaller, and IEC uses the 0 kVA per kWm floor restated per HP. With an
					// undefined standard, min and max both come out as 0.01.
					var minimum = SKVA_PER_HP_MIN;
					switch (MotorStandard)
					{
						case MotorStandard.NEMA:
							if (NemaMotorCode.HasValue)
							{
								var nemaSkvaPerHpRange = NemaMotorCode.GetAttribute<SkvaPerHPRangeAttribute>();
								if (nemaSkvaPerHpRange != null)
								{ return nemaSkvaPerHpRange.RangeLowerBound; }
							}

							EnumUtilities.ToList<NemaMotorCode>().ForEach(motorCode =>
							{
								var nemaSkvaPerHpRange = motorCode.GetAttribute<SkvaPerHPRangeAttribute>();
								if (nemaSkvaPerHpRange != null)
								{
									if (nemaSkvaPerHpRange.RangeLowerBound < minimum)
									{ minimum = nemaSkvaPerHpRange.RangeLowerBound; }
								}
							});
							break;

						case MotorStandard.IEC:
							return UnitsConversion.KWmRateToHPRate(SKVA_PER_KWM_MIN);
					}

					return minimum;
				}); }
		}

		/// <summary>
		/// Accessor for the SkvaPerHPs property.
		/// </summary>
		[XmlIgnore]
		public List<double> SkvaPerHPs
		{
			get { return GetValue(() => SkvaPerHPs, () =>
			{
				// Only NEMA with a code that carries a range offers discrete values; every other
				// case returns a new empty list.
				switch (MotorStandard)
				{
					case MotorStandard.NEMA:
						if (NemaMotorCode.HasValue)
						{
							var nemaSkvaPerHpRange = NemaMotorCode.GetAttribute<SkvaPerHPRangeAttribute>();
							if (nemaSkvaPerHpRange != null)
							{ return nemaSkvaPerHpRange.RangeValues; }
						}
						break;
				}

				return new List<double>();
			}); }
		}

		/// <summary>
		/// Accessor for the SKVAPerKWm property.
		/// </summary>
		[XmlIgnore]
		public virtual double? SkvaPerKWm
		{
			// Shows SkvaPerHP in per-kWm units and is not serialized. Writes are converted back
			// and pass through SkvaPerHP's clamping, and null clears the rate.
			get { return GetValue(() => SkvaPerKWm, () => SkvaPerHP != null ?
				UnitsConversion.HPRateToKWmRate(SkvaPerHP.Value) : (double?)null); }
			set { SkvaPerHP = value != null ? UnitsConversion.KWmRateToHPRate(value.Value) : (double?)null; }
		}

		/// <summary>
		/// Accessor for the SkvaPerKwmMax property.
		/// </summary>
		public virtual double SkvaPerKWmMax
		{
			// Both per-kWm limits are the per-HP limits converted, so the two unit views share one
			// range.
			get { return GetValue(() => SkvaPerKWmMax, () => UnitsConversion.HPRateToKWmRate(SkvaPerHPMax)); }
		}

		/// <summary>
		/// Accessor for the SkvaPerKWmMin property.
		/// </summary>
		public virtual double SkvaPerKWmMin
		{
			get { return GetValue(() => SkvaPerKWmMin, () => UnitsConversion.HPRateToKWmRate(SkvaPerHPMin)); }
		}

		/// <summary>
		/// Accessor for the StartingKva property.
		/// </summary>
		public override double StartingKva
		{
			// Converts LockedRotorAmps back to kVA at Voltage, giving 0 with no voltage, so it
			// follows whichever entry mode is active.
			get
			{ return GetValue(() => StartingKva, () =>
				Voltage != null ? UnitsConversion.AmpsToKva(LockedRotorAmps, Voltage) : 0D); }
		}

        /// <summary>
        /// These give access to the shared lookup tables. The HP tables supply starting power
        /// factor, and the kWm tables supply efficiency and running power factor.
        /// </summary>
        protected IecHpDefaultSet IecHpDefaults
		{ get { return IecHpDefaultSet.Instance; } }

		protected IeckWmDefaultSet IeckWmDefaults
		{ get { return IeckWmDefaultSet.Instance; } }

		protected NemaHpDefaultSet NemaHpDefaults
		{ get { return NemaHpDefaultSet.Instance; } }

		protected NemakWmDefaultSet NemakWmDefaults
		{ get { return NemakWmDefaultSet.Instance; } }

		#endregion Properties 

		#region Methods (21) 

		// Protected Methods (12) 

		/// <summary>
		/// Maps all required change notifications.
		/// </summary>
		protected override void MapNotifications()
		{
			base.MapNotifications();
			// The base mapping for StartingKva is removed and rebuilt below, where it depends only
			// on Voltage and LockedRotorAmps.
			UnmapProperty(() => StartingKva);
			// Each chain lists the derived properties that read its input. A new derived property
			// must join the chain of every input it reads, or it will not be notified when that
			// input changes.
			MapProperty(() => MotorLraEntryType)
				.Affects(() => IsLockedRotorAmpsInStandard)
				.Affects(() => IsNemaMotorCodeInStandard)
				.Affects(() => IsSkvaPerKWmInStandard)
				.Affects(() => LockedRotorAmps);
			MapProperty(() => MotorStandard)
				.Affects(() => IsMotorStandardUndefined)
				.Affects(() => IsNemaMotorCodeInStandard)
				.Affects(() => IsSkvaPerKWmInStandard)
				.Affects(() => MotorStandardBindable)
				.Affects(() => SkvaPerHPMax)
				.Affects(() => SkvaPerHPMin)
				.Affects(() => SkvaPerHPs);
			// Flags can depend on other flags: MotorLraEntryType affects
			// IsNemaMotorCodeInStandard, which in turn affects IsSkvaPerHpInStandard.
			MapProperty(() => IsNemaMotorCodeInStandard)
				.Affects(() => IsSkvaPerHpInStandard);
			MapProperty(() => IsMotorStandardUndefined)
				.Affects(() => KWmBindable);
			MapProperty(() => SkvaPerHP)
				.Affects(() => LockedRotorAmps)
				.Affects(() => SkvaPerKWm);
			MapProperty(() => Voltage)
				.Affects(() => LockedRotorAmps)
				.Affects(() => LockedRotorAmpsMax)
				.Affects(() => StartingKva);
			// HP feeds LockedRotorAmps through the calculated formula; HPRangeUpperBound feeds
			// only the direct-entry maximum.
			MapProperty(() => HP)
				.Affects(() => LockedRotorAmps);
			MapProperty(() => HPRangeUpperBound)
				.Affects(() => LockedRotorAmpsMax);
			MapProperty(() => NemaMotorCode)
				.Affects(() => NemaMotorCodeBindable)
				.Affects(() => SkvaPerHPMax)
				.Affects(() => SkvaPerHPMin)
				.Affects(() => SkvaPerHPs);
			MapProperty(() => SkvaPerHPMax)
				.Affects(() => SkvaPerKWmMax);
			MapProperty(() => SkvaPerHPMin)
				.Affects(() => SkvaPerKWmMin);
			MapProperty(() => LockedRotorAmps)
				.Affects(() => StartingKva);
			MapProperty(() => LowStartingTorque)
				.Affects(() => LowStartingTorqueBindable);
		}

		protected virtual void SetEfficiency()
		{
			// Example: IEC at 5.0 kWm falls in (3.70, 5.50], giving efficiency 88.0; NEMA at 5.0
			// kWm falls in (3.72850, 5.59275], giving 87.0. Other standards leave Efficiency
			// unchanged, and a kWm above the top bounded row sets it to null.
			switch (MotorStandard)
			{
				case MotorStandard.NEMA:
					Efficiency = NemakWmDefaults.GetEfficiency(KWm);
					break;
				case MotorStandard.IEC:
					Efficiency = IeckWmDefaults.GetEfficiency(KWm);
					break;
			}
		}

		protected virtual void SetNemaMotorCode()
		{
			// Picks the first code whose HPRangeAttribute matches HP and applies that code's
			// default rate. With no match, the code is cleared and SkvaPerHP keeps its current
			// value.
			foreach (NemaMotorCode nemaMotorCode in EnumUtilities.ToList<NemaMotorCode>())
			{
				var hpRange = nemaMotorCode.GetAttribute<HPRangeAttribute>();
				if (hpRange != null && hpRange.IsMatch(HP))
				{
					NemaMotorCode = nemaMotorCode;
					SetSkvaPerHP();
					return;
				}
			}

			NemaMotorCode = null;
		}

		protected virtual void SetPriorityProperty()
		{
			// NEMA ratings are by HP, so HP leads; IEC and an undefined standard both let kWm
			// lead.
			switch (MotorStandard)
			{
				case MotorStandard.NEMA:
					PriorityProperty = PriorityProperty.HP;
					break;
				case MotorStandard.IEC:
					PriorityProperty = PriorityProperty.KWm;
					break;
				default:
					PriorityProperty = PriorityProperty.KWm;
					break;
			}
		}

		protected virtual void SetRunningPowerFactor()
		{
			// Uses the same tables and matching as SetEfficiency, but takes the running power
			// factor column: 0.80 for IEC at 5.0 kWm.
			switch (MotorStandard)
			{
				case MotorStandard.NEMA:
					RunningPowerFactor = NemakWmDefaults.GetRunningPowerFactor(KWm);
					break;
				case MotorStandard.IEC:
					RunningPowerFactor = IeckWmDefaults.GetRunningPowerFactor(KWm);
					break;
			}
		}

		protected virtual void SetSkvaPerHP()
		{
			// NEMA takes the code's default rate, but only if a code is set and carries a range.
			// IEC takes the kWm table rate converted per HP; for example, 5 kWm falls in (4.0,
			// 6.3] and gives 13 kVA per kWm. Every other case, including kWm above 1600, clears
			// the rate.
			switch (MotorStandard)
			{
				case MotorStandard.NEMA:
					if (NemaMotorCode.HasValue)
					{
						var skvaPerHpRange = NemaMotorCode.GetAttribute<SkvaPerHPRangeAttribute>();
						if (skvaPerHpRange != null)
						{
							SkvaPerHP = skvaPerHpRange.RangeDefault;
							return;
						}
					}
					break;

				case MotorStandard.IEC:
					double? skvaPerKw = IeckWmSkvaPerKWmDefaultSet.Instance.GetSkvaPerKW(KWm);
					if (skvaPerKw != null)
					{
						SkvaPerHP = UnitsConversion.KWmRateToHPRate(skvaPerKw.Value);
						return;
					}
					break;
			}

			SkvaPerHP = null;
		}

		protected virtual void SetStartingPowerFactor()
		{
			// Lookups are by HP; for example, NEMA at 5 HP falls in (2.0, 7.5] and gives 0.55.
			// With LowStartingTorque the factor goes through DecreaseByPercentage with 30. The
			// factor starts as null for standards other than NEMA and IEC.
			double? spf = null;
			switch (MotorStandard)
			{
				case MotorStandard.NEMA:
					spf = NemaHpDefaults.GetStartingPowerFactor(HP);
					break;
				case MotorStandard.IEC:
					spf = IecHpDefaults.GetStartingPowerFactor(HP);
					break;
			}
			StartingPowerFactor = LowStartingTorque ?
				spf.DecreaseByPercentage(LO_START_TRQ_SPF_REDUC_PERC) : spf;
		}

		protected virtual void TriggerMotorStandardChangedActions()
		{
			// NEMA finds the rate through the code that matches HP; IEC takes it straight from
			// kWm. Other standards change nothing here.
			switch (MotorStandard)
			{
				case MotorStandard.NEMA:
					SetNemaMotorCode();
					break;
				case MotorStandard.IEC:
					SetSkvaPerHP();
					break;
			}
		}

		// Private Methods (1) 

		private void Constructor()
		{
			// Starts with the first MotorStandard member that carries DefaultAttribute; if none
			// does, Find returns the enum's zero value. No MarkProjectChanges call is made here,
			// and efficiency and power factors are left for the Bindable setters to fill.
			InitializeValue(EnumUtilities.ToList<MotorStandard>().Find(motorStandard =>
				motorStandard.GetAttribute<DefaultAttribute>() != null), () => MotorStandard);
			SetPriorityProperty();
			SetSkvaPerHP();
		}

		#endregion Methods 

		#region Nested Classes (13) 

		/// <summary>
		/// Row of an HP table: a size range plus the starting power factor for that range.
		/// </summary>
		protected class HPDefault : RangedDefault<double, double?, double?>
		{
			#region Constructors (1) 

			public HPDefault(double rangeLowerBound, double? rangeUpperBound, double? startingPowerFactor)
				: base(rangeLowerBound, rangeUpperBound, startingPowerFactor)
			{ }

			#endregion Constructors 

			#region Properties (1) 

			public double? StartingPowerFactor
			{
				get { return Value; }
			}

			#endregion Properties 

			#region Methods (1) 

			public bool IsMatch(double hp)
			{
				// hp is rounded to RoundingPrecision before comparing. The lower bound is
				// exclusive, except that 0 admits any hp up to the upper bound, including 0 and
				// negatives. The upper bound is inclusive, and a null upper bound has no limit.
				// With rows (0, 2.0] and (2.0, 7.5], hp 2.0 matches only the first row.
				hp = Math.Round(hp, RoundingPrecision);
				return (hp > RangeLowerBound || RangeLowerBound == 0) &&
					(hp <= (RangeUpperBound ?? 0.0) || RangeUpperBound == null);
			}

			#endregion Methods 
		}

		protected class HPDefaultSet : List<HPDefault>
		{
			#region Fields (1) 

			#endregion Fields 

			#region Constructors (1) 

			#endregion Constructors 

			#region Methods (1) 

			public double? GetStartingPowerFactor(double hp)
			{
				// Adjacent rows share a bound without overlapping, so at most one row matches. The
				// result is null when nothing matches or when the matched row holds no factor.
				var defaultEntry = Find(d => d.IsMatch(hp));
				return defaultEntry != null ? defaultEntry.StartingPowerFactor : null;
			}

			#endregion Methods 
		}

		protected class IecHpDefaultSet : HPDefaultSet
		{
			/// <summary>
			/// The bounds are IEC kW ratings converted to HP, so an HP lookup lands on the same
			/// band as the kWm tables. The last row covers everything above 375 kW with no factor.
			/// </summary>
			private IecHpDefaultSet()
			{
				Add(new HPDefault(0.0, UnitsConversion.KWmToHP(0.37), 0.82));
				Add(new HPDefault(UnitsConversion.KWmToHP(0.37), UnitsConversion.KWmToHP(0.55), 0.82));
				Add(new HPDefault(UnitsConversion.KWmToHP(0.55), UnitsConversion.KWmToHP(0.75), 0.79));
				Add(new HPDefault(UnitsConversion.KWmToHP(0.75), UnitsConversion.KWmToHP(1.1), 0.76));
				Add(new HPDefault(UnitsConversion.KWmToHP(1.1), UnitsConversion.KWmToHP(1.5), 0.73));
				Add(new HPDefault(UnitsConversion.KWmToHP(1.5), UnitsConversion.KWmToHP(2.2), 0.70));
				Add(new HPDefault(UnitsConversion.KWmToHP(2.2), UnitsConversion.KWmToHP(3.7), 0.67));
				Add(new HPDefault(UnitsConversion.KWmToHP(3.7), UnitsConversion.KWmToHP(5.5), 0.64));
				Add(new HPDefault(UnitsConversion.KWmToHP(5.5), UnitsConversion.KWmToHP(7.5), 0.61));
				Add(new HPDefault(UnitsConversion.KWmToHP(7.5), UnitsConversion.KWmToHP(11.0), 0.59));
				Add(new HPDefault(UnitsConversion.KWmToHP(11.0), UnitsConversion.KWmToHP(15.0), 0.56));
				Add(new HPDefault(UnitsConversion.KWmToHP(15.0), UnitsConversion.KWmToHP(18.5), 0.53));
				Add(new HPDefault(UnitsConversion.KWmToHP(18.5), UnitsConversion.KWmToHP(22.0), 0.51));
				Add(new HPDefault(UnitsConversion.KWmToHP(22.0), UnitsConversion.KWmToHP(30.0), 0.49));
				Add(new HPDefault(UnitsConversion.KWmToHP(30.0), UnitsConversion.KWmToHP(37.0), 0.47));
				Add(new HPDefault(UnitsConversion.KWmToHP(37.0), UnitsConversion.KWmToHP(45.0), 0.45));
				Add(new HPDefault(UnitsConversion.KWmToHP(45.0), UnitsConversion.KWmToHP(55.0), 0.43));
				Add(new HPDefault(UnitsConversion.KWmToHP(55.0), UnitsConversion.KWmToHP(75.0), 0.41));
				Add(new HPDefault(UnitsConversion.KWmToHP(75.0), UnitsConversion.KWmToHP(90.0), 0.38));
				Add(new HPDefault(UnitsConversion.KWmToHP(90.0), UnitsConversion.KWmToHP(110.0), 0.365));
				Add(new HPDefault(UnitsConversion.KWmToHP(110.0), UnitsConversion.KWmToHP(150.0), 0.35));
				Add(new HPDefault(UnitsConversion.KWmToHP(150.0), UnitsConversion.KWmToHP(185.0), 0.33));
				Add(new HPDefault(UnitsConversion.KWmToHP(185.0), UnitsConversion.KWmToHP(375.0), 0.27));
				Add(new HPDefault(UnitsConversion.KWmToHP(375.0), null, null));
			}

			#region Singleton

			/// <summary>
			/// Gets the singleton instance of the class.
			/// </summary>
			public static IecHpDefaultSet Instance
			{
				// Double-checked locking builds the table once, on first use, and every load
				// shares that instance.
				get
				{
					if (_Instance == null)
					{
						lock (_SyncRoot)
						{
							if (_Instance == null)
							{ _Instance = new IecHpDefaultSet(); }
						}
					}

					return _Instance;
				}
			}
			private static IecHpDefaultSet _Instance;
			private static readonly object _SyncRoot = new object();

			#endregion Singleton
		}
	
		protected class IeckWmDefaultSet : KWmDefaultSet
		{
			private IeckWmDefaultSet()
			{
				// Columns are lower kWm, upper kWm, running power factor and efficiency; above 375
				// kWm no defaults apply.
				Add(new KWmDefault(0.0, 0.37, 0.72, 72.0));
				Add(new KWmDefault(0.37, 0.55, 0.72, 75.0));
				Add(new KWmDefault(0.55, 0.75, 0.72, 79.0));
				Add(new KWmDefault(0.75, 1.10, 0.73, 80.0));
				Add(new KWmDefault(1.10, 1.50, 0.75, 82.5));
				Add(new KWmDefault(1.50, 2.20, 0.76, 84.0));
				Add(new KWmDefault(2.20, 3.70, 0.80, 86.0));
				Add(new KWmDefault(3.70, 5.50, 0.80, 88.0));
				Add(new KWmDefault(5.50, 7.50, 0.82, 88.5));
				Add(new KWmDefault(7.50, 11.0, 0.83, 89.5));
				Add(new KWmDefault(11.0, 15.0, 0.84, 90.5));
				Add(new KWmDefault(15.0, 18.5, 0.85, 91.0));
				Add(new KWmDefault(18.5, 22.0, 0.85, 91.5));
				Add(new KWmDefault(22.0, 30.0, 0.87, 92.2));
				Add(new KWmDefault(30.0, 37.0, 0.87, 92.6));
				Add(new KWmDefault(37.0, 45.0, 0.88, 93.0));
				Add(new KWmDefault(45.0, 55.0, 0.88, 93.0));
				Add(new KWmDefault(55.0, 75.0, 0.89, 93.2));
				Add(new KWmDefault(75.0, 90.0, 0.90, 93.4));
				Add(new KWmDefault(90.0, 110.0, 0.90, 93.8));
				Add(new KWmDefault(110.0, 150.0, 0.90, 94.5));
				Add(new KWmDefault(150.0, 185.0, 0.90, 94.8));
				Add(new KWmDefault(185.0, 375.0, 0.90, 95.0));
				Add(new KWmDefault(375.0, null, null, null));
			}

			#region Singleton

			/// <summary>
			/// Gets the singleton instance of the class.
			/// </summary>
			public static IeckWmDefaultSet Instance
			{
				get
				{
					if (_Instance == null)
					{
						lock (_SyncRoot)
						{
							if (_Instance == null)
							{ _Instance = new IeckWmDefaultSet(); }
						}
					}

					return _Instance;
				}
			}
			private static IeckWmDefaultSet _Instance;
			private static readonly object _SyncRoot = new object();

			#endregion Singleton
		}

		/// <summary>
		/// Row of the IEC starting-kVA table; IsMatch applies the same bound rules as
		/// HPDefault.IsMatch.
		/// </summary>
		protected class IeckWmSkvaPerKWmDefault : RangedDefault<double, double?, double?>
		{
			public IeckWmSkvaPerKWmDefault(double rangeLowerBound, double? rangeUpperBound, double? sKvaPerKWm)
				: base(rangeLowerBound, rangeUpperBound, sKvaPerKWm)
			{ }

			public double? SkvaPerKWm
			{
				get { return Value; }
			}

			public bool IsMatch(double kwm)
			{
				kwm = Math.Round(kwm, RoundingPrecision);
				return (kwm > RangeLowerBound || RangeLowerBound == 0) &&
					(kwm <= (RangeUpperBound ?? 0.0) || RangeUpperBound == null);
			}
		}

		protected class IeckWmSkvaPerKWmDefaultSet : List<IeckWmSkvaPerKWmDefault>
		{
			private IeckWmSkvaPerKWmDefaultSet()
			{
				// Rates are kVA per kWm. Above 1600 kWm no rate applies, so SetSkvaPerHP clears
				// SkvaPerHP.
				Add(new IeckWmSkvaPerKWmDefault(0.0, 0.4, 22));
				Add(new IeckWmSkvaPerKWmDefault(0.4, 0.63, 19));
				Add(new IeckWmSkvaPerKWmDefault(0.63, 1.0, 17));
				Add(new IeckWmSkvaPerKWmDefault(1.0, 1.8, 15));
				Add(new IeckWmSkvaPerKWmDefault(1.8, 4.0, 14));
				Add(new IeckWmSkvaPerKWmDefault(4.0, 6.3, 13));
				Add(new IeckWmSkvaPerKWmDefault(6.3, 25, 12));
				Add(new IeckWmSkvaPerKWmDefault(25, 63, 11));
				Add(new IeckWmSkvaPerKWmDefault(63, 630, 10));
				Add(new IeckWmSkvaPerKWmDefault(630, 1600, 9));
				Add(new IeckWmSkvaPerKWmDefault(1600, null, null));
			}
			#region Singleton

			public static IeckWmSkvaPerKWmDefaultSet Instance
			{
				get
				{
					if (_Instance == null)
					{
						lock (_SyncRoot)
						{
							if (_Instance == null)
							{ _Instance = new IeckWmSkvaPerKWmDefaultSet(); }
						}
					}

					return _Instance;
				}
			}
			private static IeckWmSkvaPerKWmDefaultSet _Instance;

			#endregion Singleton

			public virtual double? GetSkvaPerKW(double kWm)
			{
				// Returns the rate of the row matching kWm, or null when no row matches or the row
				// has no rate.
				var defaultEntry = Find(d => d.IsMatch(kWm));
				return defaultEntry != null ? defaultEntry.SkvaPerKWm : null;
			}

			private static readonly object _SyncRoot = new object();
		}

		/// <summary>
		/// Value holds the running power factor and Value2 holds the efficiency.
		/// </summary>
		protected class KWmDefault : RangedDefault<double, double?, double?, double?>
		{
			public KWmDefault(double rangeLowerBound, double? rangeUpperBound, double? runningPowerFactor, double? efficiency)
				: base(rangeLowerBound, rangeUpperBound, runningPowerFactor, efficiency)
			{ }

			public double? Efficiency
			{
				get { return Value2; }
			}

			public double? RunningPowerFactor
			{
				get { return Value; }
			}

			public bool IsMatch(double kwm)
			{
				kwm = Math.Round(kwm, RoundingPrecision);
				return (kwm > RangeLowerBound || RangeLowerBound == 0) &&
					(kwm <= (RangeUpperBound ?? 0.0) || RangeUpperBound == null);
			}
		}

		protected class KWmDefaultSet : List<KWmDefault>
		{
			public virtual double? GetEfficiency(double kwm)
			{
				// Both lookups take the row matching kwm. A size past the last bounded row matches
				// the open-ended row and returns null.
				var defaultEntry = Find(d => d.IsMatch(kwm));
				return defaultEntry != null ? defaultEntry.Efficiency : null;
			}

			public virtual double? GetRunningPowerFactor(double kwm)
			{
				var defaultEntry = Find(d => d.IsMatch(kwm));
				return defaultEntry != null ? defaultEntry.RunningPowerFactor : null;
			}
		}

		protected class NemaHpDefaultSet : HPDefaultSet
		{
			private NemaHpDefaultSet()
			{
				// NEMA starting power factor by HP; above 500 HP no factor applies.
				Add(new HPDefault(0.0, 2.0, 0.65));
				Add(new HPDefault(2.0, 7.5, 0.55));
				Add(new HPDefault(7.5, 10.0, 0.50));
				Add(new HPDefault(10.0, 30.0, 0.42));
				Add(new HPDefault(30.0, 60.0, 0.35));
				Add(new HPDefault(60.0, 125.0, 0.30));
				Add(new HPDefault(125.0, 500.0, 0.20));
				Add(new HPDefault(500.0, null, null));
			}
			#region Singleton

			/// <summary>
			/// Gets the singleton instance of the class.
			/// </summary>
			public static NemaHpDefaultSet Instance
			{
				get
				{
					if (_Instance == null)
					{
						lock (_SyncRoot)
						{
							if (_Instance == null)
							{ _Instance = new NemaHpDefaultSet(); }
						}
					}

					return _Instance;
				}
			}
			private static NemaHpDefaultSet _Instance;
			private static readonly object _SyncRoot = new object();

			#endregion Singleton
		}

		protected class NemakWmDefaultSet : KWmDefaultSet
		{
			#region Constructors (1) 

			private NemakWmDefaultSet()
			{
				// Bands are in kW, with the same columns as the IEC kWm table; above 372.85 kW no
				// defaults apply.
				Add(new KWmDefault(0.0, 1.11855, 0.72, 76.0));
				Add(new KWmDefault(1.11855, 1.49140, 0.73, 77.0));
				Add(new KWmDefault(1.49140, 2.23710, 0.75, 80.0));
				Add(new KWmDefault(2.23710, 3.72850, 0.80, 84.0));
				Add(new KWmDefault(3.72850, 5.59275, 0.83, 87.0));
				Add(new KWmDefault(5.59275, 7.45700, 0.84, 88.0));
				Add(new KWmDefault(7.45700, 14.91400, 0.86, 89.0));
				Add(new KWmDefault(14.91400, 22.37100, 0.87, 89.0));
				Add(new KWmDefault(22.37100, 29.82800, 0.87, 90.0));
				Add(new KWmDefault(29.82800, 37.28500, 0.88, 91.0));
				Add(new KWmDefault(37.28500, 44.74200, 0.88, 92.0));
				Add(new KWmDefault(44.74200, 55.92750, 0.89, 92.0));
				Add(new KWmDefault(55.92750, 74.57000, 0.89, 92.5));
				Add(new KWmDefault(74.57000, 223.71000, 0.90, 93.0));
				Add(new KWmDefault(223.71000, 298.28000, 0.90, 94.0));
				Add(new KWmDefault(298.28000, 372.85000, 0.91, 95.0));
				Add(new KWmDefault(372.85000, null, null, null));
			}

			#endregion Constructors 

			#region Singleton

			/// <summary>
			/// Gets the singleton instance of the class.
			/// </summary>
			public static NemakWmDefaultSet Instance
			{
				get
				{
					if (_Instance == null)
					{
						lock (_SyncRoot)
						{
							if (_Instance == null)
							{ _Instance = new NemakWmDefaultSet(); }
						}
					}

					return _Instance;
				}
			}
			private static NemakWmDefaultSet _Instance;
			private static readonly object _SyncRoot = new object();

			#endregion Singleton
		}

		/// <summary>
		/// Pairs a range with one value; the constructor fixes all three, since the setters are
		/// private.
		/// </summary>
		protected class RangedDefault<L, U, V1>
		{
			#region Constructors (1) 

			public RangedDefault(L rangeLowerBound, U rangeUpperBound, V1 value)
			{
				RangeLowerBound = rangeLowerBound;
				RangeUpperBound = rangeUpperBound;
				Value = value;
			}

			#endregion Constructors 

			#region Properties (3) 

			public L RangeLowerBound
			{
				get;
				private set;
			}

			public U RangeUpperBound
			{
				get;
				private set;
			}

			public V1 Value
			{
				get;
				private set;
			}

			#endregion Properties 
		}

		/// <summary>
		/// Adds a second value for tables that need two columns per range.
		/// </summary>
		protected class RangedDefault<L, U, V1, V2> : RangedDefault<L, U, V1>
		{
			#region Constructors (1) 

			public RangedDefault(L rangeLowerBound, U rangeUpperBound, V1 value1, V2 value2)
				: base(rangeLowerBound, rangeUpperBound, value1)
			{
				Value2 = value2;
			}
			#endregion Constructors 

			#region Properties (1) 

			public V2 Value2
			{
				get;
				private set;
			}

			#endregion Properties 
		}

		#endregion Nested Classes 
	}
}
