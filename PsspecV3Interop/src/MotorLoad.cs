/*
 * Models one motor load on top of PowerLoad and derives its running and starting kilowatts,
 * kilovolt-amperes and amperes from shaft horsepower, or horsepower back from a running kVA, kW or
 * ampere value. CalculateStartingAndRunningValues is the main forward path. It calls
 * GetRPFandRkWandRkVAandSkVA to scale running values from a horsepower table and to build starting
 * kVA from the starting method, SelectedKiloVoltAmperes and SolidStateValue, and then derives
 * amperes using the phase multiplier. GetMotorCode picks NemaCodeIndex, and
 * FillLockedRotorAmperesArray passes that index to SetRange to set MinKiloVoltAmperes and
 * MaxKiloVoltAmperes and list the selectable values between them. Recalculate converts whichever
 * unit LastPowerType names back into horsepower. Load and LoadFromXml try each schema set in turn
 * until XML deserialization succeeds, and Save writes the object as XML.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using MelvoNex;

namespace PsspecV3Interop
{
    /// <summary>
    /// Properties used here without a declaration, such as ShaftHorsepower, Voltage, PhaseType and
    /// the Running and Starting values, come from PowerLoad, so every calculation below reads and
    /// overwrites shared base-class state.
    /// </summary>
    [XmlInclude(typeof(PowerLoad))]
    public class MotorLoad : PowerLoad
    {
        #region Enumerations
        /// <summary>
        /// The 19 letters leave out I, O and Q. Position n in this array lines up with case n of
        /// SetRange, so NemaCodeIndex selects both the displayed letter and its kVA range.
        /// </summary>
        public readonly char[] NemaCodes = new char[19] {'A', 'B', 'C', 'D', 'E', 'F', 'G','H', 'J', 'K', 'L', 'M', 'N', 'P', 'R', 'S', 'T', 'U', 'V'};
        /// <summary>
        /// These are the percentages from 50 to 400 in steps of 25. GetRPFandRkWandRkVAandSkVA
        /// treats the chosen SolidStateValue as a percentage of running kVA: 300 gives three times
        /// running kVA.
        /// </summary>
        public readonly int[] SolidStateValues = new int[15] { 50, 75, 100, 125, 150, 175, 200, 225, 250, 275, 300, 325, 350, 375, 400 };

        /// <summary>
        /// The entries are in the same order as StartingMethodEnum, so casting an enum value to int
        /// indexes its label. The percentages in the labels match the multipliers in
        /// GetStartingMethodMultiplier, for example index 2 and 0.46.
        /// </summary>
        public string[] StartingMethods = new string[9] {
        "Across the line 100%", "Auto Transformer 50% Tap 30%", "Auto Transformer 65% Tap 46%", "Auto Transformer 80% Tap 68%",
        "Reactor Resistive 80% Tap 80%", "Reactor Resistive Star Delta 33%", "Reactor Resistive Part Winding 70%",
        "Solid State Starter", "Variable Frequency Drive"};

        /// <summary>
        /// GetRPFandRkWandRkVAandSkVA casts these values to short before passing them to
        /// GetStartingMethodMultiplier, so renumbering a member changes which multiplier it gets.
        /// </summary>
        public enum StartingMethodEnum
        {
            [Description("Across the Line")]
            AcrossTheLine = 0,
            [Description("Auto Transformer 50 Tap 30")]
            AutoTransformer50Tap30 = 1,
            [Description("Auto Transformer 65 Tap 46")]
            AutoTransformer65Tap46 = 2,
            [Description("Auto Transformer 80 Tap 68")]
            AutoTransformer80Tap68 = 3,
            [Description("Reactor Resistive 80 Tap 80")]
            ReactorResistive80Tap80 = 4,
            [Description("Reactor Resistive Star Delta 33")]
            ReactorResistiveStarDelta33 = 5,
            [Description("Reactor Resistive Part Winding 70")]
            ReactorResistivePartWinding70 = 6,
            [Description("Solid State Starter")]
            SolidStateStarter = 7,
            [Description("Variable Frequency Drive")]
            VariableFrequencyDrive = 8
        }

        public enum SinglePhaseMotorTypeEnum
        {
            None = 0,
            SplitPhase = 1,
            CapacitorStartInductionRun = 2,
            CapacitorStartCapacitorRun = 3
        }
        #endregion

        #region Constructors
        /// <summary>
        /// XmlSerializer needs this parameterless constructor. It leaves every property at its
        /// default, so NemaCodeIndex is 0 (code 'A'), StartingMethod is AcrossTheLine and
        /// StartingFactorAdjustment is 0, not 1 as in the other constructor.
        /// </summary>
        public MotorLoad() { }

        /// <summary>
        /// Two phase arguments go to different places. passedinMotorPhase becomes PhaseType, which
        /// drives the phase multiplier and the starting power factor, while passedinMotorPhaseType
        /// is stored only as ProjectMotorPhase. Every call creates a new IdentifierKey.
        /// </summary>
        public MotorLoad(SystemState.UnitOfMeasurementEnum passedinUnitOfMeasurementType, SystemState.NodeOwnerEnum passedinNodeOwnerType, SystemState.MotorPhaseEnum passedinMotorPhase,
            SystemState.LoadTypeEnum passedinloadType, Guid passedinProjectIdentifierKey, Guid passedinNodeOwnerIdentifierKey,
            SystemState.UnitOfMeasurementStandardEnum passedinUnitOfMeasurementLocalization, SystemState.MotorPhaseEnum passedinMotorPhaseType)
        {
            PhaseType = passedinMotorPhase;
            LastPowerType = passedinUnitOfMeasurementType;
            IdentifierKey = Guid.NewGuid();
            ProjectIdentifier = passedinProjectIdentifierKey;
            LoadQuantity = 1;
            LoadType = passedinloadType;
            KeepLoad = true;
            NodeOwner = passedinNodeOwnerType;
            NodeOwnerIdentifier = passedinNodeOwnerIdentifierKey;
            LoadName = "Motor";
            StartingMethod = StartingMethodEnum.AcrossTheLine;
            UnitOfMeasurementLocalization = passedinUnitOfMeasurementLocalization;
            FrequencyDip = 3.0;
            VoltageDip = 30.0;
            ProjectMotorPhase = passedinMotorPhaseType;
            StartingFactorAdjustment = 1;
            IsNotReadyForReport = false;
        }
        #endregion

        #region Member Variables
        public bool IsNotReadyForReport { get; set; }

        /// <summary>
        /// The list is not persisted. After Load or LoadFromXml it stays null until
        /// FillLockedRotorAmperesArray rebuilds it.
        /// </summary>
        [XmlIgnore()]
        public ArrayList LockedRotorAmperes { get; set; }

        /// <summary>
        /// When true, CalculateStartingAndRunningValues skips the table lookup and keeps whatever
        /// StartingPowerFactor is already set.
        /// </summary>
        public bool LowInteria { get; set; }

        /// <summary>
        /// SetRange writes both bounds, and FillLockedRotorAmperesArray steps between them and
        /// checks SelectedKiloVoltAmperes against them.
        /// </summary>
        public double MaxKiloVoltAmperes { get; set; }

        public double MinKiloVoltAmperes { get; set; }

        /// <summary>
        /// With no setter, XmlSerializer does not write this value. NEMACodeIndex is what
        /// round-trips, and the letter is rebuilt from it.
        /// </summary>
        [XmlElement(ElementName = ("NEMACode"))]
        public char NemaCode
        {
            get
            {
                // An index of -1, which GetMotorCode sets above 1500 hp, yields a blank. Any other
                // index outside 0 to 18 makes the array access throw IndexOutOfRangeException.
                if (NemaCodeIndex != -1) return NemaCodes[NemaCodeIndex]; else return ' ';
            }
        }

        /// <summary>
        /// Valid values are 0 to 18, used both in NemaCodes and in SetRange, or -1 for no code.
        /// </summary>
        [XmlElement(ElementName = ("NEMACodeIndex"))]
        public int NemaCodeIndex { get; set; }

        /// <summary>
        /// This value is passed to GetRPFandRkWandRkVAandSkVA as the locked-rotor argument and
        /// multiplied by horsepower, so it is a per-horsepower value. For example, 5.3 at 10 hp
        /// gives 53 kVA before the starting-method multiplier.
        /// </summary>
        public double SelectedKiloVoltAmperes { get; set; }

        public SinglePhaseMotorTypeEnum SinglePhaseMotorType { get; set; }

        public bool SinglePhaseRepulsionInduction { get; set; }

        /// <summary>
        /// This is read only for SolidStateStarter, where starting kVA = running kVA ×
        /// SolidStateValue / 100.
        /// </summary>
        public int SolidStateValue { get; set; }

        public double StartingFactorAdjustment { get; set; }

        public StartingMethodEnum StartingMethod { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Worked example: a three-phase 10 hp motor at 460 V, AcrossTheLine, with
        /// SelectedKiloVoltAmperes 5.3. The table gives 8.8 kW and 10.1 kVA running (power factor
        /// 0.871) and starting kVA 1 × 10 × 5.3 = 53. The starting power factor is 0.45, so
        /// starting kW is 23.85. Starting amperes are 53000/460/1.73 ≈ 66.6 and running amperes are
        /// 10100/460/1.73 ≈ 12.69. A Voltage of zero gives infinite or NaN amperes, because the
        /// arithmetic is in double.
        /// </summary>
        public void CalculateStartingAndRunningValues()
        {
            double phaseMultiplier = GetPhaseMultiplier();

            // This sets running kW, running kVA, running power factor and starting kVA. It also
            // reassigns ShaftHorsepower to the same value, and at zero horsepower it returns with
            // all three values zeroed.
            GetRPFandRkWandRkVAandSkVA(ShaftHorsepower, SelectedKiloVoltAmperes, SolidStateValue, StartingMethod);

            // GetStartingPowerFactor returns 0 above 1500 hp, so the limit here keeps the existing
            // StartingPowerFactor for those motors instead of zeroing it.
            if ((!LowInteria) && ShaftHorsepower <= 1500)
                StartingPowerFactor = GetStartingPowerFactor(ShaftHorsepower, PhaseType);

            // Starting kW must come after the power factor step, because it uses whichever factor
            // survived that step.
            StartingKiloWatts = StartingKiloVoltAmperes * StartingPowerFactor;
            StartingAmperes = StartingKiloVoltAmperes * 1000 / Voltage / phaseMultiplier;
            RunningAmperes = (RunningKiloVoltAmperes * 1000) / Voltage / phaseMultiplier;

            // A variable frequency drive replaces the multiplier result from
            // GetStartingMethodMultiplier (0.3) with half of running kVA at a fixed 0.9 power
            // factor. For example, 10.1 running kVA gives 5.05 kVA and 4.545 kW at start.
            if (StartingMethod == StartingMethodEnum.VariableFrequencyDrive)
            {
                StartingPowerFactor = 0.9;
                StartingKiloVoltAmperes = RunningKiloVoltAmperes * 0.50;
                StartingKiloWatts = StartingKiloVoltAmperes * StartingPowerFactor;
                StartingAmperes = StartingKiloVoltAmperes * 1000 / Voltage / phaseMultiplier;
            }
        }
        
        /// <summary>
        /// converts the passed in amperes into kilowatts,kilovoltamperes and horsepower
        /// </summary>
        public void ConvertAmperes()
        {
            // Running values are derived first because the starting step begins from the running
            // amperes.
            ConvertAmperesRunningValues();

            ConvertAmperesStartingValues();
        }
        
        /// <summary>
        /// converts the passed in kilovoltamperes into kilowatts,amperes and horsepower
        /// </summary>
        public void ConvertkVA()
        {
            ConvertkVARunningValues();

            ConvertkVAStartingValues();
        }

        /// <summary>
        /// converts the passed in kilowatts into kilovoltamperes and amperes and horsepower
        /// </summary>
        public void ConvertkW()
        {
            ConvertkWRunningValues();

            ConvertkWStartingValues();
        }

        /// <summary>
        /// The conditions run from large to small and are not exclusive, so the last one that
        /// matches sets ShaftHorsepower. The order is therefore what picks the band. For example,
        /// 50 kVA passes every test down to "&lt; 57" but fails "&lt;= 48", giving 50 × 60/57 ≈
        /// 52.63 hp. Everything from 180 kVA upward uses 251/220. Zero returns before
        /// RunningKiloVoltAmperes is assigned. A negative value matches every test and ends on the
        /// 1/1.4 ratio.
        /// </summary>
        public void ConvertRunningKilovoltAmperesIntoHorsepower(double passedinKilovoltAmperes)
        {
            if (passedinKilovoltAmperes == 0) return;

            RunningKiloVoltAmperes = passedinKilovoltAmperes;

            if (passedinKilovoltAmperes >= 220)
            {
                ShaftHorsepower = passedinKilovoltAmperes * (251.00 / 220.00);
            }

            if (passedinKilovoltAmperes < 220)
            {
                ShaftHorsepower = passedinKilovoltAmperes * (251.00 / 220.00);
            }

            if (passedinKilovoltAmperes < 180)
            {
                ShaftHorsepower = passedinKilovoltAmperes * (200.00 / 180.00);
            }

            if (passedinKilovoltAmperes < 135.09)
            {
                ShaftHorsepower = passedinKilovoltAmperes * (150.0 / 135.09);
            }

            if (passedinKilovoltAmperes < 117)
            {
                ShaftHorsepower = passedinKilovoltAmperes * (125.0 / 117.00);
            }

            if (passedinKilovoltAmperes < 93)
            {
                ShaftHorsepower = passedinKilovoltAmperes * (100.0 / 93.00);
            }

            if (passedinKilovoltAmperes < 70)
            {
                ShaftHorsepower = passedinKilovoltAmperes * (75.0 / 70.00);
            }

            if (passedinKilovoltAmperes < 57)
            {
                ShaftHorsepower = passedinKilovoltAmperes * (60.0 / 57.00);
            }

            if (passedinKilovoltAmperes <= 48)
            {
                ShaftHorsepower = passedinKilovoltAmperes * (50.0 / 48.00);
            }

            if (passedinKilovoltAmperes <= 39)
            {
                ShaftHorsepower = passedinKilovoltAmperes * (40.0 / 39.00);
            }

            if (passedinKilovoltAmperes <= 28.6)
            {
                ShaftHorsepower = passedinKilovoltAmperes * (30.0 / 28.6);
            }

            if (passedinKilovoltAmperes <= 24.3)
            {
                ShaftHorsepower = passedinKilovoltAmperes * 25.00 / 24.3;
            }

            if (passedinKilovoltAmperes < 19.4)
            {
                ShaftHorsepower = passedinKilovoltAmperes * 20.00 / 19.4;
            }

            if (passedinKilovoltAmperes <= 14.7)
            {
                ShaftHorsepower = passedinKilovoltAmperes * 15.00 / 14.7;
            }

            if (passedinKilovoltAmperes <= 10.1)
            {
                ShaftHorsepower = passedinKilovoltAmperes * 10.00 / 10.1;
            }

            if (passedinKilovoltAmperes <= 7.9)
            {
                ShaftHorsepower = passedinKilovoltAmperes * 7.5 / 7.9;
            }

            if (passedinKilovoltAmperes <= 5.4)
            {
                ShaftHorsepower = passedinKilovoltAmperes * 5.00 / 5.4;
            }

            if (passedinKilovoltAmperes <= 3.4)
            {
                ShaftHorsepower = passedinKilovoltAmperes * 3.00 / 3.4;
            }

            if (passedinKilovoltAmperes <= 2.3)
            {
                ShaftHorsepower = passedinKilovoltAmperes * 2.00 / 2.3;
            }

            if (passedinKilovoltAmperes <= 1.4)
            {
                ShaftHorsepower = passedinKilovoltAmperes * 1.00 / 1.4;
            }
        }

        /// <summary>
        /// This is the same last-match cascade over kilowatt breakpoints. For example, 40 kW
        /// satisfies "&lt;= 43.5" but not "&lt;= 35.2", giving 40 × 50/43.5 ≈ 45.98 hp. Every value
        /// above 169 kW uses 251/200. Zero leaves all state unchanged.
        /// </summary>
        public void ConvertRunningKiloWattsIntoHorsePower(double passedinkiloWatts)
        {
            if (passedinkiloWatts == 0) return;

            RunningKiloWatts = passedinkiloWatts;

            if (passedinkiloWatts > 200)
            {
                ShaftHorsepower = passedinkiloWatts * (251.00 / 200.00);
            }

            if (passedinkiloWatts <= 200)
            {
                ShaftHorsepower = passedinkiloWatts * (251.00 / 200.00);
            }

            if (passedinkiloWatts <= 169)
            {
                ShaftHorsepower = passedinkiloWatts * (200.00 / 169.00);
            }

            if (passedinkiloWatts <= 127)
            {
                ShaftHorsepower = passedinkiloWatts * (150.0 / 127.00);
            }

            if (passedinkiloWatts <= 106)
            {
                ShaftHorsepower = passedinkiloWatts * (125.0 / 106.00);
            }

            if (passedinkiloWatts <= 84)
            {
                ShaftHorsepower = passedinkiloWatts * (100.0 / 84.00);
            }

            if (passedinkiloWatts <= 63)
            {
                ShaftHorsepower = passedinkiloWatts * (75.0 / 63.00);
            }

            if (passedinkiloWatts <= 51.2)
            {
                ShaftHorsepower = passedinkiloWatts * (60.0 / 51.2);
            }

            if (passedinkiloWatts <= 43.5)
            {
                ShaftHorsepower = passedinkiloWatts * (50.0 / 43.5);
            }

            if (passedinkiloWatts <= 35.2)
            {
                ShaftHorsepower = passedinkiloWatts * (40.0 / 35.2);
            }

            if (passedinkiloWatts <= 25.5)
            {
                ShaftHorsepower = passedinkiloWatts * (30.0 / 25.5);
            }

            if (passedinkiloWatts <= 21.6)
            {
                ShaftHorsepower = passedinkiloWatts * 25.00 / 21.6;
            }

            if (passedinkiloWatts <= 17)
            {
                ShaftHorsepower = passedinkiloWatts * 20.00 / 17;
            }

            if (passedinkiloWatts <= 13)
            {
                ShaftHorsepower = passedinkiloWatts * 15.00 / 13;
            }

            if (passedinkiloWatts <= 8.8)
            {
                ShaftHorsepower = passedinkiloWatts * 10.00 / 8.8;
            }

            if (passedinkiloWatts <= 6.9)
            {
                ShaftHorsepower = passedinkiloWatts * 7.5 / 6.9;
            }

            if (passedinkiloWatts <= 4.6)
            {
                ShaftHorsepower = passedinkiloWatts * 5.00 / 4.6;
            }

            if (passedinkiloWatts <= 2.8)
            {
                ShaftHorsepower = passedinkiloWatts * 3.00 / 2.8;
            }

            if (passedinkiloWatts <= 1.9)
            {
                ShaftHorsepower = passedinkiloWatts * 2.00 / 1.9;
            }

            if (passedinkiloWatts <= 1.06)
            {
                ShaftHorsepower = passedinkiloWatts * 1.00 / 1.06;
            }

        }

        /// <summary>
        /// Only the unit named by LastPowerType is converted. HorsePower, or any value not listed,
        /// leaves everything as it is.
        /// </summary>
        public void ConvertToHorsePower(double passedinPhaseMultiplier)
        {
            switch (LastPowerType)
            {
                case SystemState.UnitOfMeasurementEnum.Amperes:
                    // Amperes are turned into running kVA first and then reuse the kVA table. For
                    // example, 12.69 A × 460 V × 1.73 / 1000 ≈ 10.099 kVA, which falls in the "<=
                    // 10.1" band and gives about 10 hp.
                    RunningKiloVoltAmperes = RunningAmperes * Voltage * passedinPhaseMultiplier / 1000;
                    ConvertRunningKilovoltAmperesIntoHorsepower(RunningKiloVoltAmperes);
                    break;
                case SystemState.UnitOfMeasurementEnum.Kilovoltamperes:
                    ConvertRunningKilovoltAmperesIntoHorsepower(RunningKiloVoltAmperes);
                    // Only the kVA path also refreshes kilowatts from the new horsepower. It
                    // always passes UnitedStates, whatever UnitOfMeasurementLocalization holds.
                    ConvertHorsePowerIntoKiloWatts(ShaftHorsepower, SystemState.UnitOfMeasurementStandardEnum.UnitedStates);
                    break;
                case SystemState.UnitOfMeasurementEnum.Kilowatts:
                    ConvertRunningKiloWattsIntoHorsePower(RunningKiloWatts);
                    break;
                case SystemState.UnitOfMeasurementEnum.HorsePower:
                    break;
            }
        }

        /// <summary>
        /// Copies the load.
        /// </summary>
        /// <returns>MotorLoad.</returns>
        public MotorLoad CopyLoad()
        {
            // MemberwiseClone is shallow. The copy shares the LockedRotorAmperes list and the
            // NemaCodes, SolidStateValues and StartingMethods arrays with the original and keeps
            // the same IdentifierKey.
            return (MotorLoad)this.MemberwiseClone();
        }
        /// <summary>
        /// This calls SetRange for the current NemaCodeIndex and builds a new list of values in
        /// 0.01 steps from MinKiloVoltAmperes to MaxKiloVoltAmperes. For example, index 7 gives
        /// 6.30 to 7.10 with a midpoint of 6.7. Above 1500 hp the list stays empty, but SetRange
        /// has still reset the bounds.
        /// </summary>
        public void FillLockedRotorAmperesArray()
        {
            double nAvgValue = SetRange(NemaCodeIndex);
            double RangeValue = MinKiloVoltAmperes;
            // The midpoint is compared as a "0.##" string because repeatedly adding 0.01 drifts in
            // binary floating point, so an exact double comparison could miss it. Index 5, for
            // example, gives (5.0 + 5.6)/2 = 5.3, shown as "5.3".
            string strAvgValue = nAvgValue.ToString("0.##");

            LockedRotorAmperes = new ArrayList();
            if (ShaftHorsepower <= 1500)
            {
                for (; RangeValue <= MaxKiloVoltAmperes; RangeValue += 0.01)
                {
                    LockedRotorAmperes.Add(new LockedRotorAmpereItem(RangeValue.ToString("##.00"), RangeValue));

                    if (RangeValue.ToString("0.##").Equals(strAvgValue))
                    {
                        // A selection already inside the range is kept, and only an out-of-range
                        // one snaps to the midpoint. A default selection of 0 stays as it is for
                        // index 0, whose range starts at 0.
                        if ((SelectedKiloVoltAmperes < MinKiloVoltAmperes) || (SelectedKiloVoltAmperes > MaxKiloVoltAmperes))
                        {
                            SelectedKiloVoltAmperes = Convert.ToDouble(strAvgValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is a last-match cascade from large to small, so the lowest threshold that applies
        /// decides the result. For example, 10 hp passes "&lt;= 75" (6) and "&lt;= 15" (7) but
        /// fails "&lt;= 7.5", leaving 7, code 'H'. 100 hp gives 5 ('F'), 0.5 hp gives 11 ('M'), and
        /// zero or negative horsepower also gives 11. The only results are 5 to 11 and -1.
        /// </summary>
        public void GetMotorCode(double passedinHorsePower)
        {
            if (passedinHorsePower > 1500)
                NemaCodeIndex = -1;

            if (passedinHorsePower > 75 && passedinHorsePower <= 1500)
                NemaCodeIndex = 5;

            if (passedinHorsePower <= 75)
                NemaCodeIndex = 6;

            if (passedinHorsePower <= 15)
                NemaCodeIndex = 7;

            if (passedinHorsePower <= 7.5)
                NemaCodeIndex = 8;

            if (passedinHorsePower <= 5)
                NemaCodeIndex = 9;

            if (passedinHorsePower <= 1)
                NemaCodeIndex = 10;

            if (passedinHorsePower <= 0.75)
                NemaCodeIndex = 11;
        }

        /// <summary>
        /// Each band scales a reference point (horsepower → running kW, running kVA, starting kVA)
        /// linearly. Because the tests go downward and overlap, the last match wins: 10 hp ends in
        /// the "&lt;= 10" band, giving 8.8 kW and 10.1 kVA. Zero horsepower returns early with the
        /// values zeroed, before the power-factor division, so RunningPowerFactor is left unchanged
        /// instead of becoming NaN.
        /// </summary>
        public void GetRPFandRkWandRkVAandSkVA(double passedinHorsePower, double passedinLockedRotorAmperes, double passedinSolidStateValue,
            StartingMethodEnum passedinStartingMethod)
        {
            if (passedinHorsePower == 0)
            {
                RunningKiloWatts = 0;
                RunningKiloVoltAmperes = 0;
                StartingKiloVoltAmperes = 0;
                return;
            }

            ShaftHorsepower = passedinHorsePower;

            if (passedinHorsePower >= 250)
            {
                RunningKiloWatts = (200.0 * (passedinHorsePower / 251.0));
                RunningKiloVoltAmperes = (220.0 * (passedinHorsePower / 251.0));
                StartingKiloVoltAmperes = (1370.00 * (passedinHorsePower / 251.0));
            }

            if (passedinHorsePower < 250)
            {
                RunningKiloWatts = (200.0 * (passedinHorsePower / 251.0));
                RunningKiloVoltAmperes = (220.0 * (passedinHorsePower / 251.0));
                StartingKiloVoltAmperes = (1370.00 * (passedinHorsePower / 251.0));
            }

            if (passedinHorsePower < 200)
            {
                RunningKiloWatts = (169.0 * (passedinHorsePower / 200.0));
                RunningKiloVoltAmperes = (185.49 * (passedinHorsePower / 200.0));
                StartingKiloVoltAmperes = (1138.70 * (passedinHorsePower / 200.0));
            }

            if (passedinHorsePower <= 150)
            {
                RunningKiloWatts = (127.0 * (passedinHorsePower / 150.0));
                RunningKiloVoltAmperes = (138.18 * (passedinHorsePower / 150.0));
                StartingKiloVoltAmperes = (843.30 * (passedinHorsePower / 150.0));
            }

            if (passedinHorsePower <= 125)
            {
                RunningKiloWatts = (106.0 * (passedinHorsePower / 125.0));
                RunningKiloVoltAmperes = (117.00 * (passedinHorsePower / 125.0));
                StartingKiloVoltAmperes = (696.00 * (passedinHorsePower / 125.0));
            }

            if (passedinHorsePower < 100)
            {
                RunningKiloWatts = (84.0 * (passedinHorsePower / 100.0));
                RunningKiloVoltAmperes = (93.00 * (passedinHorsePower / 100.0));
                StartingKiloVoltAmperes = ((556.00 * (passedinHorsePower / 100.0)));
            }

            if (passedinHorsePower < 75)
            {
                RunningKiloWatts = (63.0 * (passedinHorsePower / 75.0));
                RunningKiloVoltAmperes = (70.00 * (passedinHorsePower / 75.0));
                StartingKiloVoltAmperes = (416.00 * (passedinHorsePower / 75.0));
            }

            if (passedinHorsePower <= 60)
            {
                RunningKiloWatts = (51.2 * (passedinHorsePower / 60.0));
                RunningKiloVoltAmperes = (57.00 * (passedinHorsePower / 60.0));
                StartingKiloVoltAmperes = (331.00 * (passedinHorsePower / 60.0));
            }

            if (passedinHorsePower <= 50)
            {
                RunningKiloWatts = (43.5 * (passedinHorsePower / 50.0));
                RunningKiloVoltAmperes = (48.00 * (passedinHorsePower / 50.0));
                StartingKiloVoltAmperes = (275.00 * (passedinHorsePower / 50.0));
            }

            if (passedinHorsePower <= 40)
            {
                RunningKiloWatts = (35.2 * (passedinHorsePower / 40.0));
                RunningKiloVoltAmperes = (39.00 * (passedinHorsePower / 40.0));
                StartingKiloVoltAmperes = (220.00 * (passedinHorsePower / 40.0));
            }

            if (passedinHorsePower <= 30)
            {
                RunningKiloWatts = (25.5 * (passedinHorsePower / 30.0));
                RunningKiloVoltAmperes = (28.6 * (passedinHorsePower / 30.0));
                StartingKiloVoltAmperes = (165.00 * (passedinHorsePower / 30.0));
            }

            if (passedinHorsePower <= 25)
            {
                RunningKiloWatts = (21.6 * (passedinHorsePower / 25.0));
                RunningKiloVoltAmperes = (24.3 * (passedinHorsePower / 25.0));
                StartingKiloVoltAmperes = (138.00 * (passedinHorsePower / 25.0));
            }

            if (passedinHorsePower < 20)
            {
                RunningKiloWatts = (17.0 * (passedinHorsePower / 20.0));
                RunningKiloVoltAmperes = (19.4 * (passedinHorsePower / 20.0));
                StartingKiloVoltAmperes = ((112.00 * (passedinHorsePower / 20.0)));
            }

            if (passedinHorsePower <= 15)
            {
                RunningKiloWatts = (13.0 * (passedinHorsePower / 15.0));
                RunningKiloVoltAmperes = (14.7 * (passedinHorsePower / 15.0));
                StartingKiloVoltAmperes = (84.00 * (passedinHorsePower / 15.0));
            }

            if (passedinHorsePower <= 10)
            {
                RunningKiloWatts = (8.8 * (passedinHorsePower / 10.0));
                RunningKiloVoltAmperes = (10.1 * (passedinHorsePower / 10.0));
                StartingKiloVoltAmperes = (60.00 * (passedinHorsePower / 10.0));
            }

            if (passedinHorsePower <= 7.5)
            {
                RunningKiloWatts = (6.9 * (passedinHorsePower / 7.50));
                RunningKiloVoltAmperes = (7.9 * (passedinHorsePower / 7.50));
                StartingKiloVoltAmperes = (46.00 * (passedinHorsePower / 7.50));
            }

            if (passedinHorsePower <= 5)
            {
                RunningKiloWatts = (4.6 * (passedinHorsePower / 5.0));
                RunningKiloVoltAmperes = (5.4 * (passedinHorsePower / 5.0));
                StartingKiloVoltAmperes = (34.00 * (passedinHorsePower / 5.0));
            }

            if (passedinHorsePower <= 3)
            {
                RunningKiloWatts = (2.8 * (passedinHorsePower / 3.0));
                RunningKiloVoltAmperes = (3.4 * (passedinHorsePower / 3.0));
                StartingKiloVoltAmperes = (24.00 * (passedinHorsePower / 3.0));
            }

            if (passedinHorsePower <= 2)
            {
                RunningKiloWatts = (1.9 * (passedinHorsePower / 2.0));
                RunningKiloVoltAmperes = (2.3 * (passedinHorsePower / 2.0));
                StartingKiloVoltAmperes = (13.00 * (passedinHorsePower / 2.0));
            }

            if (passedinHorsePower <= 1)
            {
                RunningKiloWatts = (1.06 * (passedinHorsePower / 1.0));
                RunningKiloVoltAmperes = (1.4 * (passedinHorsePower / 1.0));
                StartingKiloVoltAmperes = (12.00 * (passedinHorsePower / 1.00));
            }

            // Within a band, kW and kVA scale by the same horsepower ratio, so the power factor is
            // fixed per band: 8.8/10.1 ≈ 0.871 for 7.5 < hp ≤ 10.
            RunningPowerFactor = RunningKiloWatts / RunningKiloVoltAmperes;


            // For example, a solid-state starter with 10.1 running kVA and SolidStateValue 300
            // gives 30.3 kVA starting.
            if (passedinStartingMethod == StartingMethodEnum.SolidStateStarter)
            {
                StartingKiloVoltAmperes = RunningKiloVoltAmperes * passedinSolidStateValue / 100;
            }
            else
            {
                // Starting kVA = multiplier × horsepower × per-horsepower locked-rotor value. For
                // AutoTransformer65Tap46 at 10 hp and 5.3, this is 0.46 × 10 × 5.3 = 24.38.
                StartingKiloVoltAmperes = GetStartingMethodMultiplier((short)passedinStartingMethod) * (passedinHorsePower * passedinLockedRotorAmperes);
            }
        }

        /// <summary>
        /// Unlike the three-phase tables, the bands here are tested in ascending order and each one
        /// returns, so the first match wins. Fixed values are used, not scaled ones.
        /// passedinMotorType selects starting kVA by "S", "I" or "C". Any other code, and "S" in
        /// the 0.75 and 1 hp bands, leaves StartingKiloVoltAmperes as it was. Above 1 hp only
        /// ShaftHorsepower is set, and zero returns without changes.
        /// </summary>
        public void GetSinglePhaseMotorValues(double passedinHorsePower, string passedinMotorType)
        {
            //set up single-phase motor here

            if (passedinHorsePower == 0) return;

            ShaftHorsepower = passedinHorsePower;

            if (ShaftHorsepower <= 0.25)
            {
                RunningKiloWatts = 0.40;
                RunningKiloVoltAmperes = 0.60;
                switch (passedinMotorType)
                {
                    case "S":
                        StartingKiloVoltAmperes = 5.0;
                        break;
                    case "I":
                        StartingKiloVoltAmperes = 3.4;
                        break;
                    case "C":
                        StartingKiloVoltAmperes = 4.0;
                        break;
                    default:
                        break;
                }
                return;
            }

            if (ShaftHorsepower <= 0.33)
            {
                RunningKiloWatts = 0.50;
                RunningKiloVoltAmperes = 0.70;
                switch (passedinMotorType)
                {
                    case "S":
                        StartingKiloVoltAmperes = 6.0;
                        break;
                    case "I":
                        StartingKiloVoltAmperes = 4.0;
                        break;
                    case "C":
                        StartingKiloVoltAmperes = 4.7;
                        break;
                    default:
                        break;
                }
                return;
            }

            if (ShaftHorsepower <= 0.50)
            {
                RunningKiloWatts = 0.65;
                RunningKiloVoltAmperes = 0.90;
                switch (passedinMotorType)
                {
                    case "S":
                        StartingKiloVoltAmperes = 7.6;
                        break;
                    case "I":
                        StartingKiloVoltAmperes = 5.2;
                        break;
                    case "C":
                        StartingKiloVoltAmperes = 6.0;
                        break;
                    default:
                        break;
                }
                return;
            }

            if (ShaftHorsepower <= 0.75)
            {
                RunningKiloWatts = 0.95;
                RunningKiloVoltAmperes = 1.25;
                switch (passedinMotorType)
                {
                    case "I":
                        StartingKiloVoltAmperes = 7.2;
                        break;
                    case "C":
                        StartingKiloVoltAmperes = 8.3;
                        break;
                    default:
                        break;
                }
                return;
            }

            if (ShaftHorsepower <= 1.00)
            {
                RunningKiloWatts = 1.20;
                RunningKiloVoltAmperes = 1.6;
                switch (passedinMotorType)
                {
                    case "I":
                        StartingKiloVoltAmperes = 9.2;
                        break;
                    case "C":
                        StartingKiloVoltAmperes = 10.5;
                        break;
                    default:
                        break;
                }
                return;
            }
        }

        /// <summary>
        /// Single-phase motors get 0.45 at any size. For three-phase motors the last matching
        /// threshold wins: 100 hp gives 0.30 and 5 hp gives 0.55. Above 1500 hp, or for any other
        /// phase value, the result is 0.
        /// </summary>
        public double GetStartingPowerFactor(double passedinHorsePower, SystemState.MotorPhaseEnum passedinPhaseType)
        {
            double nRetVal = 0;

            if (passedinPhaseType == SystemState.MotorPhaseEnum.SinglePhase)
            {
                nRetVal = 0.45;
            }

            if (passedinPhaseType == SystemState.MotorPhaseEnum.ThreePhase)
            {
                if (passedinHorsePower <= 1500)
                    nRetVal = 0.22;

                if (passedinHorsePower <= 250)
                    nRetVal = 0.25;

                if (passedinHorsePower <= 125)
                    nRetVal = 0.30;

                if (passedinHorsePower <= 60)
                    nRetVal = 0.35;

                if (passedinHorsePower <= 30)
                    nRetVal = 0.45;

                if (passedinHorsePower <= 10)
                    nRetVal = 0.45;

                if (passedinHorsePower <= 7.5)
                    nRetVal = 0.55;

                if (passedinHorsePower <= 2)
                    nRetVal = 0.65;
            }

            return nRetVal;
        }

        /// <summary>
        /// The schema reader is reset and each schema set is tried in turn. The file is read again
        /// on every attempt, and the first deserialization that does not throw is returned. Every
        /// exception is swallowed, so a missing file or XML that fits no schema gives null.
        /// </summary>
        public override PowerLoad Load(string filePath)
        {
            MotorLoad motorLoad = null;

            XmlSchemaSetCollectionReader.Reset();

            while (XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    //try the serialization
                    motorLoad = Serializer.DeserializeObject<MotorLoad>(FileReader.Read(filePath), XmlSchemaSetCollectionReader.XmlSchemaSet);
                    break;
                }
                catch (Exception)
                {
                    continue;
                }
            }

            return motorLoad;
        }

        /// <summary>
        /// This is the same schema-by-schema attempt as Load, but it works on an XML string. It
        /// returns null when no schema set accepts the string.
        /// </summary>
        public virtual PowerLoad LoadFromXml(string strXml)
        {
            MotorLoad motorLoad = null;

            XmlSchemaSetCollectionReader.Reset();

            while (XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    //try the serialization
                    motorLoad = Serializer.DeserializeObject<MotorLoad>(strXml, XmlSchemaSetCollectionReader.XmlSchemaSet);
                    break;
                }
                catch (Exception)
                {
                    continue;
                }
            }

            return motorLoad;
        }

        /// <summary>
        /// This only recomputes horsepower, and for kVA input also kilowatts, from the unit last
        /// entered. Starting values need a separate call to CalculateStartingAndRunningValues.
        /// </summary>
        public override void Recalculate()
        {
            ConvertToHorsePower(GetPhaseMultiplier());
        }
        /// <summary>
        /// Constructing StreamWriter with a path overwrites any existing file. Properties marked
        /// XmlIgnore, such as LockedRotorAmperes, are not written.
        /// </summary>
        public override void Save(string filePath)
        {
            MotorLoad passedMotorLoad = this;
            XmlSerializer serializer = new XmlSerializer(typeof(MotorLoad));
            System.IO.StreamWriter writer = new System.IO.StreamWriter(filePath);
            serializer.Serialize(writer, passedMotorLoad);
            writer.Close();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Running kW is computed from amperes, voltage and the running power factor, and running
        /// kVA from that kW. The second call reads the kW the first one produced.
        /// </summary>
        private void ConvertAmperesRunningValues()
        {
            RunningKiloWatts = ConvertAmperesIntokW(_RunningAmperes, Voltage, _RunningPowerFactor, PhaseType, UnitOfMeasurementLocalization);

            RunningKiloVoltAmperes = ConvertkWIntokVA(_RunningKiloWatts, _RunningPowerFactor, UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Starting amperes come from running amperes. Starting kW and kVA are then both derived
        /// from those starting amperes, and ShaftHorsepower is set from the starting kW just
        /// computed.
        /// </summary>
        private void ConvertAmperesStartingValues()
        {
            StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(_RunningAmperes, 1, UnitOfMeasurementLocalization);

            StartingKiloWatts = ConvertAmperesIntokW(_StartingAmperes, Voltage, _StartingPowerFactor, PhaseType, UnitOfMeasurementLocalization);

            StartingKiloVoltAmperes = ConvertAmperesIntokVA(_StartingAmperes, Voltage, PhaseType, UnitOfMeasurementLocalization);

            ShaftHorsepower = ConvertkWIntoHorsePower(_StartingKiloWatts, UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Running amperes come from the entered kVA, and running kW from those amperes, so both
        /// depend on Voltage and PhaseType.
        /// </summary>
        private void ConvertkVARunningValues()
        {
            RunningAmperes = ConvertkVAIntoAmperes(_RunningKiloVoltAmperes, Voltage, PhaseType, UnitOfMeasurementLocalization);

            RunningKiloWatts = ConvertAmperesIntokW(_RunningAmperes, Voltage, _RunningPowerFactor, PhaseType, UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// The steps match ConvertAmperesStartingValues, starting from the running amperes that
        /// ConvertkVARunningValues has just produced.
        /// </summary>
        private void ConvertkVAStartingValues()
        {
            StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(_RunningAmperes, 1, UnitOfMeasurementLocalization);

            StartingKiloWatts = ConvertAmperesIntokW(_StartingAmperes, Voltage, _StartingPowerFactor, PhaseType, UnitOfMeasurementLocalization);

            StartingKiloVoltAmperes = ConvertAmperesIntokVA(_StartingAmperes, Voltage, PhaseType, UnitOfMeasurementLocalization);

            ShaftHorsepower = ConvertkWIntoHorsePower(_StartingKiloWatts, UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// Amperes and kVA are both derived directly from the entered kilowatts and the running
        /// power factor.
        /// </summary>
        private void ConvertkWRunningValues()
        {
            RunningAmperes = ConvertkWIntoAmperes(_RunningKiloWatts, Voltage, _RunningPowerFactor, PhaseType, UnitOfMeasurementLocalization);

            RunningKiloVoltAmperes = ConvertkWIntokVA(_RunningKiloWatts, _RunningPowerFactor, UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// This order differs from the other starting helpers: kVA is computed from starting
        /// amperes first, and starting kW from that kVA, before horsepower is set from starting kW.
        /// </summary>
        private void ConvertkWStartingValues()
        {
            StartingAmperes = ConvertRunningAmperesIntoStartingAmperes(_RunningAmperes, 1, UnitOfMeasurementLocalization);

            StartingKiloVoltAmperes = ConvertAmperesIntokVA(_StartingAmperes, Voltage, PhaseType, UnitOfMeasurementLocalization);

            StartingKiloWatts = ConvertkVAIntokW(_StartingKiloVoltAmperes, _StartingPowerFactor, UnitOfMeasurementLocalization);

            ShaftHorsepower = ConvertkWIntoHorsePower(_StartingKiloWatts, UnitOfMeasurementLocalization);
        }

        /// <summary>
        /// For three-phase motors this returns 1.73, close to the square root of three in
        /// three-phase power (kVA = √3·V·I/1000). Any other phase gets 1.
        /// </summary>
        private double GetPhaseMultiplier()
        {
            double nRetVal = 1;

            if (PhaseType == SystemState.MotorPhaseEnum.ThreePhase)
            {
                nRetVal = 1.73;
            }

            return nRetVal;
        }

        /// <summary>
        /// The numeric cases follow StartingMethodEnum. SolidStateStarter (7) and any out-of-range
        /// value fall through to 1. GetRPFandRkWandRkVAandSkVA never uses the result for 7, and for
        /// 8 it is overwritten later in CalculateStartingAndRunningValues.
        /// </summary>
        private double GetStartingMethodMultiplier(short passedinStartingMethod)
        {
            double nRetVal = 0;

            switch (passedinStartingMethod)
            {
                case 0:
                    nRetVal = 1;
                    break;
                case 1:
                    nRetVal = 0.30;
                    break;
                case 2:
                    nRetVal = 0.46;
                    break;
                case 3:
                    nRetVal = 0.68;
                    break;
                case 4:
                    nRetVal = 0.8;
                    break;
                case 5:
                    nRetVal = 0.33;
                    break;
                case 6:
                    nRetVal = 0.70;
                    break;
                case 8:
                    nRetVal = 0.3;
                    break;
                default:
                    nRetVal = 1;
                    break;
            }
            return nRetVal;
        }

        /// <summary>
        /// This writes MinKiloVoltAmperes and MaxKiloVoltAmperes as a side effect and returns their
        /// midpoint. The ranges for cases 0 to 18 are contiguous: each maximum is the next minimum.
        /// Any other index, including -1, gives 0 to 99 with midpoint 49.5.
        /// </summary>
        double SetRange(int nRangeIndex)
        {
            switch (nRangeIndex)
            {
                case 0:
                    {
                        MinKiloVoltAmperes = 0;
                        MaxKiloVoltAmperes = 3.15;
                        break;
                    }
                case 1:
                    {
                        MinKiloVoltAmperes = 3.15;
                        MaxKiloVoltAmperes = 3.55;
                        break;
                    }
                case 2:
                    {
                        MinKiloVoltAmperes = 3.55;
                        MaxKiloVoltAmperes = 4.0;
                        break;
                    }
                case 3:
                    {
                        MinKiloVoltAmperes = 4.00;
                        MaxKiloVoltAmperes = 4.50;
                        break;
                    }
                case 4:
                    {
                        MinKiloVoltAmperes = 4.50;
                        MaxKiloVoltAmperes = 5.0;
                        break;
                    }
                case 5:
                    {
                        MinKiloVoltAmperes = 5.0;
                        MaxKiloVoltAmperes = 5.6;
                        break;
                    }
                case 6:
                    {
                        MinKiloVoltAmperes = 5.6;
                        MaxKiloVoltAmperes = 6.3;
                        break;
                    }
                case 7:
                    {
                        MinKiloVoltAmperes = 6.3;
                        MaxKiloVoltAmperes = 7.1;
                        break;
                    }
                case 8:
                    {
                        MinKiloVoltAmperes = 7.1;
                        MaxKiloVoltAmperes = 8.0;
                        break;
                    }
                case 9:
                    {
                        MinKiloVoltAmperes = 8;
                        MaxKiloVoltAmperes = 9.0;
                        break;
                    }
                case 10:
                    {
                        MinKiloVoltAmperes = 9.00;
                        MaxKiloVoltAmperes = 10.00;
                        break;
                    }
                case 11:
                    {
                        MinKiloVoltAmperes = 10.00;
                        MaxKiloVoltAmperes = 11.2;
                        break;
                    }
                case 12:
                    {
                        MinKiloVoltAmperes = 11.2;
                        MaxKiloVoltAmperes = 12.50;
                        break;
                    }
                case 13:
                    {
                        MinKiloVoltAmperes = 12.50;
                        MaxKiloVoltAmperes = 14;
                        break;
                    }
                case 14:
                    {
                        MinKiloVoltAmperes = 14;
                        MaxKiloVoltAmperes = 16;
                        break;
                    }
                case 15:
                    {
                        MinKiloVoltAmperes = 16;
                        MaxKiloVoltAmperes = 18;
                        break;
                    }
                case 16:
                    {
                        MinKiloVoltAmperes = 18;
                        MaxKiloVoltAmperes = 20;
                        break;
                    }
                case 17:
                    {
                        MinKiloVoltAmperes = 20;
                        MaxKiloVoltAmperes = 22.40;
                        break;
                    }
                case 18:
                    {
                        MinKiloVoltAmperes = 22.4;
                        MaxKiloVoltAmperes = 25;
                        break;
                    }
                default:
                    {
                        MinKiloVoltAmperes = 0.0;
                        MaxKiloVoltAmperes = 99.00;
                        break;
                    }
            }
            return (((MinKiloVoltAmperes) + (MaxKiloVoltAmperes)) / 2);
        }

        #endregion
    }
}
