/*
 * Models one electrical load for sizing, and is the abstract base of the load types listed in the
 * XmlInclude attributes so that XmlSerializer can read and write any of them through this base
 * type. KW is the one stored power value: Kva and Amps are worked out from it through the running
 * power factor and voltage, and their setters turn a new value back into KW. Running, total and
 * starting figures build on that value through the safety margin, the quantity and the starting
 * power factor. MapNotifications declares which derived properties each change affects, and
 * KeepPriorityPropertyValue holds the chosen priority quantity steady while the power factor or
 * voltage changes.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using MelvoNex;
using MelvoNex.Attributes;

namespace FennoRen.Sizing.Loads
{
    using System.ComponentModel;
    using Attributes;
    using Extensions;
    using static Utilities.MathUtilities;
    
    [XmlInclude(typeof(BatteryChargerLoad))]
    [XmlInclude(typeof(CapacitiveLoad))]
    [XmlInclude(typeof(ElevatorLoad))]
    [XmlInclude(typeof(InductionFurnaceLoad))]
    [XmlInclude(typeof(LightingLoad))]
    [XmlInclude(typeof(MiscellaneousLoad))]
    [XmlInclude(typeof(OfficeEquipmentLoad))]
    [XmlInclude(typeof(ResistiveLoad))]
    [XmlInclude(typeof(UpsLoad))]
    [XmlInclude(typeof(WelderLoad))]
    [XmlInclude(typeof(ThreePhaseAirConditionerLoad))]
    [XmlInclude(typeof(ThreePhaseMotorLoad))]
    [XmlInclude(typeof(ThreePhaseFirePumpLoad))]
    [XmlInclude(typeof(SinglePhaseMotorLoad))]
    [XmlInclude(typeof(SinglePhaseAirConditionerLoad))]
    [XmlInclude(typeof(SinglePhaseFirePumpLoad))]
    public abstract class Load : PSSpecObject, IRestoreActions
    {
        #region Constants
        /*------CONSTANTS------*/
        private const int DEFAULT_QUANTITY = 1;
        /// <summary>
        /// A load with no project has a safety margin of 0, so its running values equal its base
        /// values.
        /// </summary>
        private const int DEFAULT_SAFETY_MARGIN = 0;
        private const double DEFAULT_THID = 0.0;
        private const int DEFAULT_VOLTAGE_DIP = 30;
        private const int DEFAULT_FREQ_DIP = 15;
        /// <summary>
        /// KW is clamped to the range 0 to 10000, and the kVA and amp range bounds are derived from
        /// these limits.
        /// </summary>
        private const double MAXIMUM_KW = 10000.0;
        private const double MAXIMUM_POWER_FACTOR = 1.0;
        private const double MAXIMUM_THID = 60.0;
        /// <summary>
        /// Voltage and frequency dips outside these ranges are reset to their defaults instead of
        /// being clamped.
        /// </summary>
        private const int MAXIMUM_VOLTAGE_DIP = 35;
        private const int MAXIMUM_FREQ_DIP = 25;
        /// <summary>
        /// Thid thresholds that split non-linear loads into rectifier bands: above 19 is 6-pulse,
        /// (10, 19] is 12-pulse, (5, 10] is 18-pulse, (2, 5] is 24-pulse and (0, 2] is IGBT.
        /// </summary>
        private const double MIN_RECTIFIER_12 = 10.0;
        private const double MIN_RECTIFIER_18 = 5.0;
        private const double MIN_RECTIFIER_24 = 2.0;
        private const double MIN_RECTIFIER_6 = 19.0;
        private const double MIN_RECTIFIER_IGBT = 0.0;
        private const double MINIMUM_KW = 0.0;
        /// <summary>
        /// Lagging power factor range is 0.25 to 1.0, and both power factor setters clamp to it
        /// through the bound properties.
        /// </summary>
        private const double MINIMUM_POWER_FACTOR = .25;
        private const double MINIMUM_THID = 0.0;
        private const int MINIMUM_VOLTAGE_DIP = 1;
        private const int MINIMUM_FREQ_DIP = 1;
        private const int ROUNDING_PRECISION = 2;
        #endregion

        #region Fields
        /// <summary>
        /// Each flag is set the first time the matching setter runs a conversion and is never
        /// cleared here; KeepPriorityPropertyValue restores kVA or amps only after its flag is set.
        /// </summary>
        private bool _AmpsSetLogicRun;
        private bool _KvaSetLogicRun;
        #endregion

        #region Constructors
        /*------PUBLIC CONSTRUCTORS------*/
        public Load()
        {
            // Defaults are Quantity 1, FrequencyDip 15 and Thid 0, which makes a new load linear.
            InitializeValue(DEFAULT_QUANTITY, () => Quantity);
            InitializeValue(DEFAULT_FREQ_DIP, () => FrequencyDip);
            InitializeValue(DEFAULT_THID, () => Thid);
            // Both power factors start at the upper bound; because the property is virtual, a
            // subclass override already supplies this value while the base constructor runs.
            InitializeValue(PowerFactorRangeUpperBound, () => RunningPowerFactor);
            InitializeValue(PowerFactorRangeUpperBound, () => StartingPowerFactor);
        }

        /// <summary>
        /// Chains to the parameterless constructor so the defaults are in place before the voltage
        /// is stored.
        /// </summary>
        public Load(Voltage voltage)
            : this()
        {
            InitializeValue(voltage, () => Voltage);
        }
        #endregion

        #region Constants
        /*------CONSTANTS------*/
        private const double MINIMUM_LEADING_POWER_FACTOR = -1.0;
        private const double MAXIMUM_LEADING_POWER_FACTOR = -.25;
        #endregion

        #region Properties
        /*------PUBLIC PROPERTIES------*/
        // Virtual
        [XmlIgnore]
        public virtual double Amps
        {
            get
            {
                // Amps is never stored: it comes from Kva at the current voltage, and is 0 while
                // there is no voltage.
                return GetValue(() => Amps, () =>
                {
                    if (Voltage != null)
                    {
                        return UnitsConversion.KvaToAmps(Kva, Voltage);
                    }

                    return 0;
                });
            }
            set
            {
                // With no voltage the assignment is ignored, KW stays unchanged and the amps flag
                // is not set.
                if (Voltage != null)
                {
                    _AmpsSetLogicRun = true;
                    Kva = UnitsConversion.AmpsToKva(value, Voltage);
                }
            }
        }

        public virtual double AmpsRangeLowerBound
        {
            get
            {
                // The amp bounds are the kVA bounds converted at the current voltage, so at the
                // defaults they cover the amp equivalent of 0 to 10000 kW; without a voltage both
                // bounds are 0.
                return GetValue(() => AmpsRangeLowerBound, () =>
                {
                    if (Voltage != null)
                    {
                        return UnitsConversion.KvaToAmps(KvaRangeLowerBound, Voltage);
                    }

                    return 0;
                });
            }
        }

        public virtual double AmpsRangeUpperBound
        {
            get
            {
                return GetValue(() => AmpsRangeUpperBound, () =>
                {
                    if (Voltage != null)
                    {
                        return UnitsConversion.KvaToAmps(KvaRangeUpperBound, Voltage);
                    }

                    return 0;
                });
            }
        }

        [XmlElement(Order = 2)]
        public virtual string Comments
        {
            get { return GetValue(() => Comments); }
            set
            {
                if (SetValue(value, () => Comments))
                    MarkProjectChanges();
            }
        }

        public virtual double IgbtKva
        {
            get
            {
                // Uses the lowest band: 0 < Thid <= 2. For example, Thid 1.5 gives the full
                // TotalRunningKva and Thid 0 gives 0.
                return GetValue(() => IgbtKva, () =>
                {
                    if (Thid > MIN_RECTIFIER_IGBT 
                        && Thid <= MIN_RECTIFIER_24)
                        return TotalRunningKva;
                    else
                        return 0;
                });
            }
        }

        [XmlElement(Order = 5)]
        public virtual bool IsNonLinear
        {
            get
            {
                // Non-linearity is read from Thid alone, so any Thid above 0 marks the load
                // non-linear.
                return GetValue(() => IsNonLinear, () => Thid > DEFAULT_THID);
            }
            set
            {
                // Setting IsNonLinear only forwards to SetRectifierThid, which is empty in this
                // class, so here the value the getter returns depends only on Thid.
                SetRectifierThid(value);
            }
        }

        public virtual bool IsRunningPowerFactorReadOnly
        {
            get
            {
                return GetValue(() => IsRunningPowerFactorReadOnly, () => false);
            }
        }

        public virtual bool IsStartingPowerFactorReadOnly
        {
            get
            {
                return GetValue(() => IsStartingPowerFactorReadOnly, () => false);
            }
        }

        public virtual bool IsVoltageReadOnly
        {
            get
            {
                // Voltage is read-only whenever the load belongs to a project, because the getter
                // then takes the project's voltage.
                return GetValue(() => IsVoltageReadOnly, () => Project != null);
            }
        }

        [XmlIgnore]
        public virtual double Kva
        {
            get
            {
                return GetValue(() => Kva, () =>
                {
                    // A null running power factor fails both comparisons, so a load with no power
                    // factor reports 0 kVA.
                    if (RunningPowerFactor >= PowerFactorRangeLowerBound
                    && RunningPowerFactor <= PowerFactorRangeUpperBound)
                    {
                        return UnitsConversion.KWToKva(KW, RunningPowerFactor);
                    }

                    return 0;
                });
            }
            set
            {
                // The kVA value is not stored; it is turned into KW at the current running power
                // factor, and the KW setter then clamps it.
                _KvaSetLogicRun = true;
                KW = UnitsConversion.KvaToKW(value, RunningPowerFactor);
            }
        }

        public virtual double KvaRangeLowerBound
        {
            get
            {
                // Both kVA bounds follow from the KW bounds at the running power factor and fall
                // to 0 when that factor is null or out of range.
                return GetValue(() => KvaRangeLowerBound, () =>
                {
                    if (RunningPowerFactor >= PowerFactorRangeLowerBound
                        && RunningPowerFactor <= PowerFactorRangeUpperBound)
                    {
                        return UnitsConversion.KWToKva(KWRangeLowerBound, RunningPowerFactor.Value);
                    }

                    return 0;
                });
            }
        }

        public virtual double KvaRangeUpperBound
        {
            get
            {
                return GetValue(() => KvaRangeUpperBound, () =>
                {
                    if (RunningPowerFactor >= PowerFactorRangeLowerBound
                        && RunningPowerFactor <= PowerFactorRangeUpperBound)
                    {
                        return UnitsConversion.KWToKva(KWRangeUpperBound, RunningPowerFactor.Value);
                    }

                    return 0;
                });
            }
        }

        [XmlElement(Order = 7)]
        public virtual double KW
        {
            get
            {
                return GetValue(() => KW, () =>
                {
                    // The stored KW is returned only while the running power factor is in range
                    // and a voltage is set; otherwise 0 is reported while the stored value stays
                    // as it is.
                    if (RunningPowerFactor >= PowerFactorRangeLowerBound
                        && RunningPowerFactor <= PowerFactorRangeUpperBound
                        && Voltage != null)
                    {
                        return GetValue(() => KW);
                    }

                    return 0;
                });
            }

            set
            {
                // Out-of-range values are clamped: -5 is stored as 0 and 12000 as 10000. Project
                // changes are marked only if the stored value changed.
                double correctValue = value < KWRangeLowerBound
                    ? KWRangeLowerBound
                    : value > KWRangeUpperBound
                        ? KWRangeUpperBound
                        : value;

                if (SetValue(correctValue, () => KW))
                    MarkProjectChanges();
            }
        }

        public virtual double KWRangeLowerBound
        {
            get
            {
                return GetValue(() => KWRangeLowerBound, () => MINIMUM_KW);
            }
        }

        public virtual double KWRangeUpperBound
        {
            get
            {
                return GetValue(() => KWRangeUpperBound, () => MAXIMUM_KW);
            }
        }

        public abstract string LoadTypeName
        {
            get;
        }

        [XmlIgnore]
        [SearchPropertyIgnore]
        public virtual LoadList LoadList
        {
            get { return GetValue(() => LoadList); }
            set { SetValue(value, () => LoadList); }
        }

        [XmlElement(Order = 1)]
        public override string Name
        {
            get { return GetValue(() => Name); }
            set
            {
                if (SetValue(value, () => Name))
                    MarkProjectChanges();
            }
        }

        public virtual double NonLinearKva
        {
            get
            {
                // Either the full TotalRunningKva or 0; non-linearity here is all or nothing, with
                // no partial share.
                return GetValue(() => NonLinearKva, () => IsNonLinear ? TotalRunningKva : 0);
            }
        }

        public double NonLinearKvaPercentage
        {
            get
            {
                // NonLinearKva is expressed through OfPercentage against TotalRunningKva, so for a
                // single load it is measured from either the full running kVA or zero.
                return GetValue(() => NonLinearKvaPercentage, () => NonLinearKva.OfPercentage(TotalRunningKva));
            }
        }

        public double NonLinearKvar
        {
            get
            {
                // Reactive power of the non-linear share, from CalculateKvar with the non-linear
                // kVA, kW and the running power factor.
                return GetValue(() => NonLinearKvar, () =>
                        CalculateKvar(NonLinearKva, NonLinearKW, RunningPowerFactor));
            }
        }

        public virtual double NonLinearKW
        {
            get
            {
                return GetValue(() => NonLinearKW, () => IsNonLinear ? TotalRunningKW : 0);
            }
        }

        public double NonLinearKWPercentage
        {
            get
            {
                return GetValue(() => NonLinearKWPercentage, () => NonLinearKW.OfPercentage(TotalRunningKW));
            }
        }

        public virtual double PowerFactorRangeLowerBound
        {
            get
            {
                return GetValue(() => PowerFactorRangeLowerBound, () => MINIMUM_POWER_FACTOR);
            }
        }

        public virtual double PowerFactorRangeLeadingLowerBound
        {
            get
            {
                // Leading power factors use negative values, from -1.0 to -0.25; the clamps in
                // this class use only the lagging bounds.
                return GetValue(() => PowerFactorRangeLeadingLowerBound, () => MINIMUM_LEADING_POWER_FACTOR);
            }
        }

        public virtual double PowerFactorRangeLeadingUpperBound
        {
            get
            {
                return GetValue(() => PowerFactorRangeLeadingUpperBound, () => MAXIMUM_LEADING_POWER_FACTOR);
            }
        }

        public virtual double PowerFactorRangeUpperBound
        {
            get
            {
                return GetValue(() => PowerFactorRangeUpperBound, () => MAXIMUM_POWER_FACTOR);
            }
        }

        [XmlElement(Order = 6)]
        public virtual PriorityProperty PriorityProperty
        {
            get { return GetValue(() => PriorityProperty); }
            set
            {
                if (SetValue(value, () => PriorityProperty))
                    MarkProjectChanges();
            }
        }

        public double ProjectThid
        {
            get
            {
                // Divides this load's kVA weighted by Thid by the project's non-linear kVA. For
                // example, 50 kVA at Thid 8 gives 400, and 400 over 200 non-linear kVA gives 2.
                // The result is 0 when there is no load list or the project total is not positive.
                return GetValue(() => ProjectThid, () =>
                {
                    if (LoadList != null && LoadList.ProjectNonLinearKva > 0)
                    {
                        // Convert to a decimal value
                        return TotalRunningKvaThid / LoadList.ProjectNonLinearKva;
                    }

                    return 0;
                });
            }
        }

        public virtual double Pulse12Kva
        {
            get
            {
                return GetValue(() => Pulse12Kva, () =>
                {
                    // 12-pulse band: 10 < Thid <= 19. The four pulse bands and the IGBT band do
                    // not overlap, so a positive Thid puts TotalRunningKva in one band only.
                    if (Thid > MIN_RECTIFIER_12 && Thid <= MIN_RECTIFIER_6)
                        return TotalRunningKva;
                    else
                        return 0;
                });
            }
        }

        public virtual double Pulse18Kva
        {
            get
            {
                return GetValue(() => Pulse18Kva, () =>
                {
                    if (Thid > MIN_RECTIFIER_18 && Thid <= MIN_RECTIFIER_12)
                        return TotalRunningKva;
                    else
                        return 0;
                });
            }
        }

        public virtual double Pulse24Kva
        {
            get
            {
                return GetValue(() => Pulse24Kva, () =>
                {
                    if (Thid > MIN_RECTIFIER_24 && Thid <= MIN_RECTIFIER_18)
                        return TotalRunningKva;
                    else
                        return 0;
                });
            }
        }

        public virtual double Pulse6Kva
        {
            get
            {
                return GetValue(() => Pulse6Kva, () =>
                {
                    // Only the 6-pulse band is open at the top, taking every Thid above 19 up to
                    // the clamp limit of 60.
                    if (Thid > MIN_RECTIFIER_6)
                        return TotalRunningKva;
                    else
                        return 0;
                });
            }
        }

        [XmlElement(Order = 3)]
        public virtual int Quantity
        {
            get { return GetValue(() => Quantity); }
            set
            {
                if (SetValue(value, () => Quantity))
                    MarkProjectChanges();
            }
        }

        public virtual double RunningAmps
        {
            get
            {
                // Running figures apply the safety margin to the base value through
                // IncreaseByPercentage; with the default margin of 0 they equal the base value.
                return GetValue(() => RunningAmps, () =>
                    Amps.IncreaseByPercentage(SafetyMargin));
            }
        }

        public virtual double RunningKva
        {
            get
            {
                return GetValue(() => RunningKva, () =>
                    Kva.IncreaseByPercentage(SafetyMargin));
            }
        }

        public virtual double RunningKW
        {
            get
            {
                return GetValue(() => RunningKW, () =>
                    KW.IncreaseByPercentage(SafetyMargin));
            }
        }

        [XmlElement(Order = 8)]
        public virtual double? RunningPowerFactor
        {
            get { return GetValue(() => RunningPowerFactor); }
            set
            {
                // The new power factor is applied inside KeepPriorityPropertyValue, so the
                // priority quantity (kW, kVA or amps) is written back after the change and the
                // others move.
                KeepPriorityPropertyValue(() =>
                {
                    // Clamps to the current lagging bounds: 0.1 becomes 0.25 and 1.2 becomes 1.0.
                    // A null value fails both comparisons and is stored as null.
                    double? correctValue = value < PowerFactorRangeLowerBound
                        ? PowerFactorRangeLowerBound
                        : value > PowerFactorRangeUpperBound
                            ? PowerFactorRangeUpperBound
                            : value;

                    if (SetValue(correctValue, () => RunningPowerFactor))
                        MarkProjectChanges();
                });
            }
        }

        public int SafetyMargin
        {
            get
            {
                // Taken from the project when there is one, so the margin is shared by every load
                // of that project and is 0 otherwise.
                return GetValue(() => SafetyMargin, () =>
                    Project == null ? DEFAULT_SAFETY_MARGIN : Project.SafetyMargin);
            }
        }

        public virtual double StartingAmps
        {
            get
            {
                // Defaults to the running amps; load types that draw a starting current can
                // override this.
                return GetValue(() => StartingAmps, () => RunningAmps);
            }
        }

        public virtual double StartingKva
        {
            get
            {
                // Starting values work from amps to kVA to kW, the reverse of the running chain,
                // which starts from stored KW.
                return GetValue(() => StartingKva, () =>
                        Voltage != null
                            ? UnitsConversion.AmpsToKva(StartingAmps, Voltage)
                            : 0);
            }
        }

        public virtual double StartingKW
        {
            get
            {
                return GetValue(() => StartingKW, () =>
                {
                    // A null or out-of-range starting power factor gives 0 starting kW, and so 0
                    // total starting kW.
                    if (StartingPowerFactor >= PowerFactorRangeLowerBound
                    && StartingPowerFactor <= PowerFactorRangeUpperBound)
                    {
                        return UnitsConversion.KvaToKW(StartingKva, StartingPowerFactor.Value);
                    }

                    return 0;
                });
            }
        }

        [XmlElement(Order = 9)]
        public virtual double? StartingPowerFactor
        {
            get { return GetValue(() => StartingPowerFactor); }
            // Unlike RunningPowerFactor, this setter is not wrapped in KeepPriorityPropertyValue,
            // so changing it never rewrites KW.
            set
            {
                double? correctValue = value < PowerFactorRangeLowerBound
                    ? PowerFactorRangeLowerBound
                    : value > PowerFactorRangeUpperBound
                        ? PowerFactorRangeUpperBound
                        : value;

                if (SetValue(correctValue, () => StartingPowerFactor))
                    MarkProjectChanges();
            }
        }

        [SearchPropertyIgnore]
        public Step Step
        {
            get
            {
                // The containment chain runs from LoadList to Step to Project; a load outside a
                // list has no step, no project and no project voltage.
                return GetValue(() => Step, () =>
                    LoadList != null ? LoadList.Step : null);
            }
        }

        [SearchPropertyIgnore]
        public Project Project
        {
            get
            {
                return GetValue(() => Project, () =>
                {
                    return Step != null ?
                        Step.Project : null;
                });
            }
        }

        [XmlElement(Order = 11)]
        public virtual double Thid
        {
            get
            {
                return GetValue(() => Thid);
            }
            set
            {
                // Thid is clamped to 0 to 60, so 75 is stored as 60 and falls in the 6-pulse band.
                double correctValue = value < ThidLowerBound
                    ? ThidLowerBound
                    : value > ThidUpperBound
                        ? ThidUpperBound
                        : value;

                if (SetValue(correctValue, () => Thid))
                    MarkProjectChanges();
            }
        }

        public virtual double ThidLowerBound
        {
            get
            {
                return GetValue(() => ThidLowerBound, () => MINIMUM_THID);
            }
        }

        public double ThidUpperBound
        {
            get
            {
                return GetValue(() => ThidUpperBound, () => MAXIMUM_THID);
            }
        }

        public double TotalRunningAmps
        {
            get
            {
                // Each total multiplies the per-unit value, safety margin included, by Quantity.
                return GetValue(() => TotalRunningAmps, () =>
                    RunningAmps * Quantity);
            }
        }

        public double TotalRunningKva
        {
            get
            {
                return GetValue(() => TotalRunningKva, () =>
                    RunningKva * Quantity);
            }
        }

        public double TotalRunningKvar
        {
            get
            {
                return GetValue(() => TotalRunningKvar, () =>
                        CalculateKvar(TotalRunningKva, TotalRunningKW, RunningPowerFactor));
            }
        }
        
        public virtual double TotalRunningKvaThid
        {
            get
            {
                // Thid is used as given in percent, so 50 kVA at Thid 8 gives 400; ProjectThid
                // divides this by the project's non-linear kVA.
                return GetValue(() => TotalRunningKvaThid, () =>
                    TotalRunningKva * Thid);
            }
        }

        public double TotalRunningKW
        {
            get
            {
                return GetValue(() => TotalRunningKW, () =>
                    RunningKW * Quantity);
            }
        }

        public double TotalStartingAmps
        {
            get
            {
                return GetValue(() => TotalStartingAmps, () =>
                    StartingAmps * Quantity);
            }
        }

        public double TotalStartingKva
        {
            get
            {
                return GetValue(() => TotalStartingKva, () =>
                    StartingKva * Quantity);
            }
        }

        public double TotalStartingKvar
        {
            get
            {
                return GetValue(() => TotalStartingKvar, () =>
                        CalculateKvar(TotalStartingKva, TotalStartingKW, StartingPowerFactor));
            }
        }

        public double TotalStartingKW
        {
            get
            {
                return GetValue(() => TotalStartingKW, () =>
                    StartingKW * Quantity);
            }
        }

        [XmlElement(Order = 4)]
        public virtual Voltage Voltage
        {
            get
            {
                // Inside a project the project's voltage wins and the stored value is ignored; the
                // stored voltage is used only while Project is null.
                return GetValue(() => Voltage, () =>
                        Project != null ? Project.Voltage
                            : GetValue(() => Voltage));
            }
            set
            {
                // The voltage change runs inside KeepPriorityPropertyValue, so for example an amps
                // priority keeps the current in amps and recalculates KW for the new voltage.
                KeepPriorityPropertyValue(() =>
                {
                    if (SetValue(value, () => Voltage))
                        MarkProjectChanges();
                });
            }
        }

        [XmlElement(Order = 10)]
        public virtual int VoltageDip
        {
            get
            {
                return GetValue(() => VoltageDip);
            }
            set
            {
                // Values outside 1 to 35 reset to the default 30 rather than clamp, so 40 is
                // stored as 30, not 35.
                int correctValue = value < MINIMUM_VOLTAGE_DIP 
                    || value > MAXIMUM_VOLTAGE_DIP 
                    ? DEFAULT_VOLTAGE_DIP : value;

                if (SetValue(correctValue, () => VoltageDip))
                    MarkProjectChanges();
            }
        }

        [XmlElement(Order = 12)]
        public virtual int FrequencyDip
        {
            get
            {
                return GetValue(() => FrequencyDip);
            }
            set
            {
                // Same reset rule for 1 to 25: 0 or 30 becomes 15.
                int correctValue = value < MINIMUM_FREQ_DIP
                    || value > MAXIMUM_FREQ_DIP
                    ? DEFAULT_FREQ_DIP : value;

                if (SetValue(correctValue, () => FrequencyDip))
                    MarkProjectChanges();
            }
        }

        [XmlIgnore]
        public virtual int DefaultVoltageDip
        {
            get { return DEFAULT_VOLTAGE_DIP; }
        }

        [XmlIgnore]
        public virtual int DefaultFrequencyDip
        {
            get { return DEFAULT_FREQ_DIP; }
        }

        internal static int RoundingPrecision
        {
            get { return ROUNDING_PRECISION; }
        }

        public bool IsThreePhaseType
        {
            get
            {
                // The is test also matches classes derived from ThreePhaseMotorLoad.
                return this is ThreePhaseMotorLoad;
            }
        }

        [XmlIgnore]
        public virtual bool IsRegenerative
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Methods
        //PUBLIC METHODS
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeIsNonLinear()
        {
            // XmlSerializer checks this ShouldSerialize method and leaves IsNonLinear out of the
            // XML; after loading, the value comes back from the serialized Thid.
            return false;
        }

        //PROTECTED METHODS
        protected virtual void DeriveBehavior()
        {
            // Reads both derived values first, then writes them back through their setters, which
            // recomputes KW from them and sets the kVA and amps flags that
            // KeepPriorityPropertyValue checks.
            double kva = Kva;
            double amps = Amps;

            Kva = kva;
            // Runs after the kVA write, so when a voltage is present the amps value is the last
            // one turned into KW; without a voltage this write changes nothing.
            Amps = amps;
        }

        protected virtual void KeepPriorityPropertyValue(Action action)
        {
            // The value of the priority quantity is captured before the action and written back
            // after it, so the change moves the other quantities. For example, with a kW priority
            // and KW 80, a power factor change keeps KW at 80 and lets kVA and amps follow.
            if (action != null)
            {
                double valueToKeep;

                switch (PriorityProperty)
                {
                    case PriorityProperty.KW:
                        valueToKeep = KW;
                        // The action runs only inside a matching case; no other branch calls it.
                        action();
                        // Writing KW back goes through its setter, so the restored value is
                        // clamped again and project changes are marked if it differs.
                        KW = valueToKeep;
                        break;
                    case PriorityProperty.KVA:
                        valueToKeep = Kva;
                        action();

                        // kVA is restored only after the Kva setter has run at least once on this
                        // instance, for example through DeriveBehavior on restore.
                        if (_KvaSetLogicRun)
                            Kva = valueToKeep;

                        break;
                    case PriorityProperty.AMPS:
                        valueToKeep = Amps;
                        action();

                        // Amps are restored only after the Amps setter has converted a value,
                        // which needs a voltage; the restore goes through Kva into KW.
                        if (_AmpsSetLogicRun)
                            Amps = valueToKeep;

                        break;
                }
            }
        }

        protected override void MapNotifications()
        {
            base.MapNotifications();

            // Name is removed from the base class's mapping; its setter still marks project
            // changes.
            UnmapProperty(() => Name);

            // The dependency map, one link at a time: a stored input (KW, power factors, Thid,
            // Quantity, Voltage, the list, step and project) affects its derived values, and those
            // affect the next level down.
            MapProperty(() => KW)
                .Affects(() => Kva)
                .Affects(() => RunningKW);

            MapProperty(() => Kva)
                .Affects(() => Amps)
                .Affects(() => RunningKva);

            MapProperty(() => Amps)
                .Affects(() => RunningAmps);

            MapProperty(() => KvaRangeLowerBound)
                .Affects(() => AmpsRangeLowerBound);

            MapProperty(() => KvaRangeUpperBound)
                .Affects(() => AmpsRangeUpperBound);

            MapProperty(() => Project)
                .Affects(() => IsVoltageReadOnly)
                .Affects(() => SafetyMargin)
                .Affects(() => Voltage);

            // This overload also follows a property of the linked object, so a change to the
            // project's own safety margin or voltage reaches this load.
            MapProperty(() => Project, (Project p) => p.SafetyMargin)
                .Affects(() => SafetyMargin);

            MapProperty(() => Project, (Project p) => p.Voltage)
                .Affects(() => Voltage);

            MapProperty(() => RunningPowerFactor)
                .Affects(() => Kva)
                .Affects(() => KvaRangeLowerBound)
                .Affects(() => KvaRangeUpperBound)
                .Affects(() => KW);

            MapProperty(() => PowerFactorRangeLowerBound)
                .Affects(() => Kva)
                .Affects(() => KvaRangeLowerBound)
                .Affects(() => KvaRangeUpperBound)
                .Affects(() => KW)
                .Affects(() => RunningPowerFactor)
                .Affects(() => StartingPowerFactor)
                .Affects(() => StartingKW);

            MapProperty(() => PowerFactorRangeUpperBound)
                .Affects(() => Kva)
                .Affects(() => KvaRangeLowerBound)
                .Affects(() => KvaRangeUpperBound)
                .Affects(() => KW)
                .Affects(() => RunningPowerFactor)
                .Affects(() => StartingPowerFactor)
                .Affects(() => StartingKW);

            MapProperty(() => KWRangeLowerBound)
                .Affects(() => KvaRangeLowerBound);

            MapProperty(() => KWRangeUpperBound)
                .Affects(() => KvaRangeUpperBound);

            MapProperty(() => LoadList)
                .Affects(() => Step)
                .Affects(() => ProjectThid);

            // The nested mappings follow changes inside the linked LoadList, so a new step or
            // project non-linear kVA reaches Step and ProjectThid.
            MapProperty(() => LoadList, (LoadList l) => l.Step)
                .Affects(() => Step);

            MapProperty(() => LoadList, (LoadList l) => l.ProjectNonLinearKva)
                .Affects(() => ProjectThid);

            MapProperty(() => Thid)
                .Affects(() => IsNonLinear)
                .Affects(() => TotalRunningKvaThid)
                .Affects(() => Pulse6Kva)
                .Affects(() => Pulse12Kva)
                .Affects(() => Pulse18Kva)
                .Affects(() => Pulse24Kva)
                .Affects(() => IgbtKva);

            MapProperty(() => TotalRunningKvaThid)
                .Affects(() => ProjectThid);

            MapProperty(() => IsNonLinear)
                .Affects(() => NonLinearKva)
                .Affects(() => NonLinearKW);

            MapProperty(() => TotalRunningKva)
                .Affects(() => NonLinearKva)
                .Affects(() => NonLinearKvaPercentage)
                .Affects(() => TotalRunningKvar)
                .Affects(() => TotalRunningKvaThid)
                .Affects(() => Pulse6Kva)
                .Affects(() => Pulse12Kva)
                .Affects(() => Pulse18Kva)
                .Affects(() => Pulse24Kva)
                .Affects(() => IgbtKva);

            MapProperty(() => TotalRunningKW)
                .Affects(() => NonLinearKW)
                .Affects(() => NonLinearKWPercentage)
                .Affects(() => TotalRunningKvar);

            MapProperty(() => NonLinearKva)
                .Affects(() => NonLinearKvaPercentage)
                .Affects(() => NonLinearKvar);

            // This adds the reactive power results to the earlier RunningPowerFactor mapping,
            // since both use that power factor.
            MapProperty(() => RunningPowerFactor)
                .Affects(() => NonLinearKvar)
                .Affects(() => TotalRunningKvar);

            MapProperty(() => NonLinearKW)
                .Affects(() => NonLinearKvar)
                .Affects(() => NonLinearKWPercentage);

            MapProperty(() => Quantity)
                .Affects(() => TotalRunningAmps)
                .Affects(() => TotalRunningKva)
                .Affects(() => TotalRunningKW)
                .Affects(() => TotalStartingAmps)
                .Affects(() => TotalStartingKva)
                .Affects(() => TotalStartingKW);

            MapProperty(() => RunningAmps)
                .Affects(() => StartingAmps)
                .Affects(() => TotalRunningAmps);

            MapProperty(() => RunningKva)
                .Affects(() => TotalRunningKva);

            MapProperty(() => RunningKW)
                .Affects(() => TotalRunningKW);

            MapProperty(() => SafetyMargin)
                .Affects(() => RunningAmps)
                .Affects(() => RunningKva)
                .Affects(() => RunningKW);

            MapProperty(() => Step)
                .Affects(() => Project);

            MapProperty(() => Step, (Step s) => s.Project)
                .Affects(() => Project);

            MapProperty(() => StartingAmps)
                .Affects(() => StartingKva)
                .Affects(() => TotalStartingAmps);

            MapProperty(() => StartingKva)
                .Affects(() => StartingKW)
                .Affects(() => TotalStartingKva);

            MapProperty(() => StartingKW)
                .Affects(() => TotalStartingKW);

            MapProperty(() => StartingPowerFactor)
                .Affects(() => StartingKW)
                .Affects(() => TotalStartingKvar);

            MapProperty(() => TotalStartingKva)
                .Affects(() => TotalStartingKvar);

            MapProperty(() => TotalStartingKW)
                .Affects(() => TotalStartingKvar);

            // A voltage change affects KW because the KW getter returns 0 while there is no
            // voltage.
            MapProperty(() => Voltage)
                .Affects(() => Amps)
                .Affects(() => AmpsRangeLowerBound)
                .Affects(() => AmpsRangeUpperBound)
                .Affects(() => KW)
                .Affects(() => StartingKva);
        }

        protected virtual void MarkProjectChanges()
        {
            // Changes are reported only while the load is in its step and the step is in its
            // project's step list.
            if (Step != null
                && Project != null
                && Project.Steps.Contains(Step)
                && Step.Loads.Contains(this))
            {
                Project.MarkChanges();
            }
        }

        /// <summary>
        /// Empty in this class; load types that set Thid when IsNonLinear is assigned do it in an
        /// override.
        /// </summary>
        protected virtual void SetRectifierThid(bool isNonLinear)
        { }

        void IRestoreActions.RestoreActions()
        {
            // After a restore, for example from XML, re-derives kVA and amps through their setters
            // so the priority flags are set and KW matches them.
            DeriveBehavior();
        }
        #endregion
    }
}
