/*
 * Models an elevator as a three-phase motor load that can also return power to the supply
 * (regeneration). Regenerative kW is the only stored regen quantity; kVA is derived from kW and
 * the regen power factor, and amps from kVA and voltage. Writing amps or kVA converts down the
 * same chain and ends in a clamped kW write. The per-unit values are multiplied by Quantity for
 * totals. MapNotifications declares which derived values must be recomputed when an input changes.
 */
using static FennoRen.Utilities.MathUtilities;
using System;
using System.Linq;
using FennoRen.Resources;
using MelvoNex.Attributes;
using System.Xml.Serialization;
using Telerik.Reporting;
using System.Linq.Expressions;
using System.Xml;

namespace FennoRen.Sizing.Loads
{
    public class ElevatorLoad : ThreePhaseMotorLoad, IRegenerativeLoad
    {
        #region Constants
        const int MAX_VDIP_PERCENT = 35;
        /// <summary>
        /// Returned as the lagging power-factor lower bound, so regen values are computed for any
        /// lagging power factor down to 0.05.
        /// </summary>
        const double MINIMUM_POWER_FACTOR = 0.05;
        #endregion

        /// <summary>
        /// The constructor seeds the regen power factor with this value, so kVA equals kW until the
        /// user changes it.
        /// </summary>
        private const double REGEN_POWER_FACTOR_DEFAULT = 1.0;

        #region Protected fields
        /// <summary>
        /// Set to true by the RegenAmps setter when a voltage exists, and not cleared in this
        /// class; the amps branch of KeepRegenPriorityPropertyValue restores amps only after that.
        /// </summary>
        private bool _RegenAmpsSetLogicRun;
        /// <summary>
        /// Set to true by the RegenKva setter; the kVA branch of KeepRegenPriorityPropertyValue
        /// restores kVA only after that.
        /// </summary>
        private bool _RegenKvaSetLogicRun;
        #endregion
        #region Constructors
        /// <summary>
        /// Constructs a new instance
        /// </summary>
        public ElevatorLoad() : base() 
        {
            Constructor();
        }
        /// <summary>
        /// Constructs a new instance
        /// </summary>
        /// <param name="voltage">Determines how much voltage is expected by the load</param>
        public ElevatorLoad(Voltage voltage) : base(voltage) 
        {
            Constructor();
        }

        /// <summary>
        /// Both constructors share these defaults. KWm matches none of the cases in
        /// KeepRegenPriorityPropertyValue, so by default a power-factor change keeps the stored kW
        /// and lets kVA and amps follow.
        /// </summary>
        private void Constructor()
        {
            InitializeValue(PriorityProperty.KWm, () => RegenPriorityProperty);
            InitializeValue(REGEN_POWER_FACTOR_DEFAULT, () => RegenPowerFactor);
        }
        #endregion

        /// <summary>
        /// Gets a boolean value indicating that the load is intermittent in operation.
        /// </summary>
        [XmlIgnore]
        public override bool IsIntermittent
        {
            // Elevators report themselves as intermittent regardless of input. The setter discards
            // writes, and the property is unmapped from notifications below.
            get => GetValue<bool>(() => IsIntermittent, () =>
            {
                return true;
            });
            set { }
        }

        /// <summary>
        /// Gets the bound load type name
        /// </summary>
        public override string LoadTypeName
        {
            get => GetValue<string>(() => LoadTypeName, () =>
            {
                return LoadTypeNames.Elevator;
            });
        }

        /// <summary>
        /// Wraps this load in the elevator-specific selectable used by intermittent-load selection.
        /// </summary>
        protected internal override IIntermittentSelectable GetIntermittentSelectable()
        {
            return new IntermittentSelectableElevatorLoad(this);
        }

        #region Notification Mapping
        protected override void MapNotifications()
        {
            // The base mappings run first, so the unmap calls below can remove entries the base
            // class added.
            base.MapNotifications();

            //Un-map from read only or inconsequential properties
            UnmapProperty(() => IsIntermittent);
            UnmapProperty(() => LoadTypeName);

            //Propagate updates to regen property set derived properties
            MapProperty(() => RegenKva)
                    .Affects(() => RegenAmps);
            MapProperty(() => KvaRangeLowerBound)
                .Affects(() => AmpsRangeLowerBound);
            MapProperty(() => KvaRangeUpperBound)
                .Affects(() => AmpsRangeUpperBound);
            // kVA and the kVA range bounds are computed with this power factor, and RegenKW reads
            // as 0 when it falls outside the allowed ranges, so all four must be refreshed.
            MapProperty(() => RegenPowerFactor)
                .Affects(() => RegenKva)
                .Affects(() => KvaRangeLowerBound)
                .Affects(() => KvaRangeUpperBound)
                .Affects(() => RegenKW);

            //Propagate quantity updates to totals
            MapProperty(() => Quantity)
                .Affects(() => TotalRegenAmps)
                .Affects(() => TotalRegenKva)
                .Affects(() => TotalRegenKW);

            MapProperty(() => RegenAmps)
                .Affects(() => TotalRegenAmps);
            MapProperty(() => RegenKva)
               .Affects(() => TotalRegenKva)
               .Affects(() => RegenAmps);
            MapProperty(() => RegenKW)
               .Affects(() => TotalRegenKW)
               .Affects(() => RegenKva);

            //Propagate range property updates
            MapProperty(() => this.Voltage)
                .Affects(() => RegenAmps)
                .Affects(() => RegenKW)
               .Affects(() => RegenAmps)
               .Affects(() => AmpsRangeLowerBound)
               .Affects(() => AmpsRangeUpperBound);
            // The starting power factor is not read in this class, but changing it still refreshes
            // the regen values.
            MapProperty(() => StartingPowerFactor)
                .Affects(() => RegenKva)
                .Affects(() => RegenKW);
            // The power-factor range bounds drive the range test in the regen getters, which
            // return 0 outside them.
            MapProperty(() => PowerFactorRangeLowerBound)
                .Affects(() => RegenKva)
                .Affects(() => KvaRangeLowerBound)
                .Affects(() => KvaRangeUpperBound)
                .Affects(() => RegenKW);
            MapProperty(() => PowerFactorRangeUpperBound)
                .Affects(() => RegenKva)
                .Affects(() => KvaRangeLowerBound)
                .Affects(() => KvaRangeUpperBound)
                .Affects(() => RegenKW);
            MapProperty(() => KWmRangeLowerBound)
                .Affects(() => KvaRangeLowerBound);
            MapProperty(() => KWmRangeUpperBound)
                .Affects(() => KvaRangeUpperBound);

            //Propagate updates to rectifier to it's bindable counterpart.
            MapProperty(() => this.Rectifier).Affects(() => RectifierBindable);
        }
        #endregion

        /// <summary>
        /// Reading kVA and amps and writing them back forces both through their setters. The kVA
        /// write recomputes kW at the current power factor and clamps it into the kW range. The
        /// amps write then converts back to kVA and kW when a voltage exists, and sets the flags
        /// that enable restoring in KeepRegenPriorityPropertyValue.
        /// </summary>
        protected override void DeriveBehavior()
        {
            base.DeriveBehavior();

            var kvaValue = RegenKva;
            var ampsValue = RegenAmps;

            RegenKva = kvaValue;
            RegenAmps = ampsValue;
        }

        /// <summary>
        /// Captures the regen quantity named by RegenPriorityProperty, runs the change, then writes
        /// the captured value back so that quantity holds and kW is recomputed. Example: with
        /// priority KVA, RegenKva 10 and the power factor changed from 1.0 to 0.8, kVA is rewritten
        /// as 10 and kW is recomputed from 10 kVA at 0.8.
        /// </summary>
        private void KeepRegenPriorityPropertyValue(Action action)
        {
            if (action == null)
                return;

            switch (RegenPriorityProperty)
            {
                case PriorityProperty.KW:
                    var kwValue = RegenKW;
                    action();
                    // kW is the stored value, so writing it back re-applies the kW range clamp.
                    RegenKW = kwValue;
                    break;
                case PriorityProperty.KVA:
                    var kvaValue = RegenKva;
                    action();
                    // Before any kVA write the captured value is discarded, and kVA follows the
                    // new power factor.
                    if (_RegenKvaSetLogicRun)
                        RegenKva = kvaValue;
                    break;
                case PriorityProperty.AMPS:
                    var ampsValue = RegenAmps;
                    action();
                    if (_RegenAmpsSetLogicRun)
                        RegenAmps = ampsValue;
                    break;
                default:
                    action();
                    break;
            }
        }

        #region IReggenerativeLoad Implementatation
        /// <summary>
        /// When the Amps is set, value is converted to KVA using the Voltage property, then the KVA is set.
        /// </summary>
        [XmlIgnore]
        public double RegenAmps
        {
            get => GetValue<double>(() => RegenAmps, () =>
            {
                // Without a voltage there is no conversion, so amps read as 0.
                return this.Voltage != null ? UnitsConversion.KvaToAmps(RegenKva, this.Voltage) : 0;
            });
            set
            {
                // With no voltage the written amps are dropped and no flag is set.
                if (this.Voltage != null)
                {
                    _RegenAmpsSetLogicRun = true;
                    // Amps are not stored. The value becomes kVA, which the kVA setter converts to
                    // kW.
                    RegenKva = UnitsConversion.AmpsToKva(value, this.Voltage);
                }
            }
        }
        [XmlIgnore]
        public double RegenKva
        {
            get => GetValue<double>(() => RegenKva, () =>
            {
                // A null power factor fails every comparison, so kVA reads as 0. Otherwise the
                // factor must lie in the leading range or the lagging range.
                if (RegenPowerFactor >= PowerFactorRangeLeadingLowerBound && RegenPowerFactor <= PowerFactorRangeLeadingUpperBound
                    || RegenPowerFactor >= PowerFactorRangeLowerBound && RegenPowerFactor <= PowerFactorRangeUpperBound)
                {
                    return UnitsConversion.KWToKva(RegenKW, RegenPowerFactor);
                }

                return 0;
            });
            set
            {
                _RegenKvaSetLogicRun = true;

                // Converted with the current regen power factor, so the stored kW depends on the
                // order in which kVA and power factor are set.
                var newRegenKW = UnitsConversion.KvaToKW(value, RegenPowerFactor);

                RegenKW = newRegenKW;
            }
        }

        [XmlElement(Order = 103)]
        public double RegenKW
        {
            get => GetValue<double>(() => RegenKW, () =>
            {
                // kW is stored, but it reads as 0 unless the power factor is in range and a
                // voltage exists.
                if (RegenPowerFactor >= PowerFactorRangeLeadingLowerBound && RegenPowerFactor <= PowerFactorRangeLeadingUpperBound
                    || RegenPowerFactor >= PowerFactorRangeLowerBound && RegenPowerFactor <= PowerFactorRangeUpperBound)
                {
                    if (this.Voltage != null)
                    {
                        return GetValue<double>(() => RegenKW);
                    }
                }

                return 0;
            });
            set
            {
                var boundValue = value;

                // The written value is clamped into the kW range before storing; for example, 120
                // with an upper bound of 100 stores 100.
                if (value < KWRangeLowerBound)
                    boundValue = KWRangeLowerBound;
                else if (value > KWRangeUpperBound)
                    boundValue = KWRangeUpperBound;

                // The project is flagged as changed only when SetValue reports a change.
                if (SetValue(boundValue, () => RegenKW))
                    MarkProjectChanges();
            }
        }

        [XmlElement(Order = 101)]
        public virtual PriorityProperty RegenPriorityProperty
        {
            get => GetValue<PriorityProperty>(() => RegenPriorityProperty);
            set
            {
                // The project is flagged as changed only when SetValue reports a change.
                if (SetValue(value, () => RegenPriorityProperty))
                    MarkProjectChanges();
            }
        }

        [XmlElement(Order = 102)]
        public double? RegenPowerFactor
        {
            get => GetValue<double?>(() => RegenPowerFactor);
            set
            {
                // The clamp-and-store runs inside KeepRegenPriorityPropertyValue so the
                // prioritised kW, kVA or amps value survives the change.
                KeepRegenPriorityPropertyValue(() =>
                {
                    var newValue = value;

                    // Clamps into the span from the leading lower bound to the lagging upper
                    // bound. Null passes through unchanged because both comparisons are false.
                    if (newValue < PowerFactorRangeLeadingLowerBound)
                        newValue = PowerFactorRangeLeadingLowerBound;
                    else if (newValue > PowerFactorRangeUpperBound)
                        newValue = PowerFactorRangeUpperBound;

                    if (SetValue(newValue, () => RegenPowerFactor))
                        MarkProjectChanges();
                });
            }
        }
        #endregion

        #region IRegenerativeLoad Implementatation
        /// <summary>
        /// AmpsRangeLowerBound is converted from KvaRangeLowerBound
        /// using the Voltage.
        /// </summary>
        public override double AmpsRangeLowerBound
        {
            get => GetValue<double>(() => AmpsRangeLowerBound, () =>
            {
                // Amps bounds follow the kVA bounds at the present voltage, and are 0 without one.
                return this.Voltage != null ? UnitsConversion.KvaToAmps(this.KvaRangeLowerBound, this.Voltage) : 0;
            });
        }

        /// <summary>
        /// AmpsRangeUpperBound is converted from KvaRangeUpperBound
        /// using the Voltage.
        /// </summary>
        public override double AmpsRangeUpperBound
        {
            get => GetValue<double>(() => AmpsRangeUpperBound, () =>
            {
                return this.Voltage != null ? UnitsConversion.KvaToAmps(this.KvaRangeUpperBound, this.Voltage) : 0;
            });
        }
        public override double KvaRangeLowerBound
        {
            // The range test rules out a null power factor, so reading .Value here cannot see
            // null.
            get => GetValue(() => KvaRangeLowerBound, () =>
            {
                //Calculate the lower bound so that it's not based on the value
                //of this property before it's calculated.
                if ((RegenPowerFactor >= PowerFactorRangeLeadingLowerBound && RegenPowerFactor <= PowerFactorRangeLeadingUpperBound)
                    || (RegenPowerFactor >= PowerFactorRangeLowerBound && RegenPowerFactor <= PowerFactorRangeUpperBound))
                {
                    // The kVA bound is the motor kW range bound converted at the regen power
                    // factor.
                    return UnitsConversion.KWToKva(KWmRangeLowerBound, RegenPowerFactor.Value);
                }
                else
                {
                    return 0;
                }
            });
        }
        public override double KvaRangeUpperBound
        {
            get => GetValue(() => KvaRangeUpperBound, () =>
            {
                //Calculate the upper bound so that it's not based on the value
                //of this property before it's calculated.
                if ((RegenPowerFactor >= PowerFactorRangeLeadingLowerBound && RegenPowerFactor <= PowerFactorRangeLeadingUpperBound)
                    || (RegenPowerFactor >= PowerFactorRangeLowerBound && RegenPowerFactor <= PowerFactorRangeUpperBound))
                {
                    // Uses the same conversion as the lower bound, applied to the upper kW range
                    // bound.
                    return UnitsConversion.KWToKva(KWmRangeUpperBound, RegenPowerFactor.Value);
                }
                else
                {
                    return 0;
                }
            });
        }
        public override double PowerFactorRangeLowerBound
        {
            // The lagging power-factor lower bound for elevators is fixed, not read from stored
            // data.
            get => GetValue(() => PowerFactorRangeLowerBound, () =>
            {
                return MINIMUM_POWER_FACTOR;
            });
        }
        /// <summary>
        /// Gets the total Regenerative Current (Amps) of the load.
        /// </summary>
        public double TotalRegenAmps
        {
            get => GetValue<double>(() => TotalRegenAmps, () =>
            {
                // For example, 20 regen amps with Quantity 3 gives 60.
                return this.RegenAmps * this.Quantity;
            });
        }

        /// <summary>
        /// Gets the total Regenerative Capacity (KVA) of the load.
        /// </summary>
        public double TotalRegenKva
        {
            get => GetValue<double>(() => TotalRegenKva, () =>
            {
                // For example, 10 regen kVA with Quantity 3 gives 30.
                return this.RegenKva * this.Quantity;
            });
        }

        /// <summary>
        /// Gets the total Regenerative Energy Rating (KW) of the load.
        /// </summary>
        public double TotalRegenKW
        {
            get => GetValue<double>(() => TotalRegenKW, () =>
            {
                // For example, 8 regen kW with Quantity 3 gives 24.
                return this.RegenKW * this.Quantity;
            });
        }
        #endregion

        /// <summary>
        /// Elevators are treated as regenerative in every case.
        /// </summary>
        public override bool IsRegenerative
        {
            get { return true; }
        }
    }
}
