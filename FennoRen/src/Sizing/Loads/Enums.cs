/*
 * Defines the load-sizing choices for motors, rectifiers and lighting, with the electrical figures
 * for each choice attached as attributes rather than computed. Attributes on enum members can only
 * be read by reflection on the chosen member, which yields its power factors, multipliers, ranges
 * and Thid values. DefaultAttribute marks at most one member in each enum. XmlSerializer writes
 * enum member names unless XmlEnum overrides them, so renaming a member changes the text written
 * to and expected from XML.
 */
using System.Xml.Serialization;
using FennoRen.Attributes;

namespace FennoRen.Sizing.Loads
{
    /// <summary>
    /// XmlType fixes the serialized type name as MotorLRAEntryType, while the C# name spells Lra.
    /// </summary>
    [XmlType("MotorLRAEntryType")]
    public enum MotorLraEntryType
    {
        Calculated,
        Direct
    }

    [XmlType("NEMAMotorCode")]
    public enum NemaMotorCode
    {
        /// <summary>
        /// Each code carries four string values, and the first two bound a range. Consecutive codes
        /// share a boundary: for example, A ends at 3.15 where B starts. The ranges therefore run
        /// without gaps from 0.01 to 25.00. The third value lies inside its range, and the fourth
        /// is 0.01 for every code.
        /// </summary>
        [SkvaPerHPRangeAttribute("0.01", "3.15", "1.58", "0.01")]
        A,
        [SkvaPerHPRangeAttribute("3.15", "3.55", "3.35", "0.01")]
        B,
        [SkvaPerHPRangeAttribute("3.55", "4.00", "3.77", "0.01")]
        C,
        [SkvaPerHPRangeAttribute("4.00", "4.50", "4.25", "0.01")]
        D,
        [SkvaPerHPRangeAttribute("4.50", "5.00", "4.75", "0.01")]
        E,
        [SkvaPerHPRangeAttribute("5.00", "5.60", "5.30", "0.01")]
        F,
        /// <summary>
        /// Only G, K and L carry an HPRange, and together they cover 0 to 500 without gaps: L from
        /// 0 to 3, K from 3 to 5 and G from 5 to 500. L is also the default code.
        /// </summary>
        [SkvaPerHPRangeAttribute("5.60", "6.30", "5.95", "0.01")]
        [HPRangeAttribute( "5.00", "500.00" )]
        G,
        [SkvaPerHPRangeAttribute("6.30", "7.10", "6.70", "0.01")]
        H,
        [SkvaPerHPRangeAttribute("7.10", "8.00", "7.55", "0.01")]
        J,
        [SkvaPerHPRangeAttribute("8.00", "9.00", "8.50", "0.01")]
        [HPRangeAttribute("3.00", "5.00")]
        K,
        [DefaultAttribute] 
        [SkvaPerHPRangeAttribute("9.00", "10.00", "9.50", "0.01")]
        [HPRangeAttribute("0.00", "3.00")]
        L,
        [SkvaPerHPRangeAttribute("10.00", "11.20", "10.60", "0.01")]
        M,
        [SkvaPerHPRangeAttribute("11.20", "12.50", "11.35", "0.01")]
        N,
        [SkvaPerHPRangeAttribute("12.50", "14.00", "12.75", "0.01")]
        P,
        [SkvaPerHPRangeAttribute("14.00", "16.00", "15.00", "0.01")]
        R,
        [SkvaPerHPRangeAttribute("16.00", "18.00", "17.00", "0.01")]
        S,
        [SkvaPerHPRangeAttribute("18.00", "20.00", "19.00", "0.01")]
        T,
        [SkvaPerHPRangeAttribute("20.00", "22.40", "21.20", "0.01")]
        U,
        [SkvaPerHPRangeAttribute("22.40", "25.00", "23.50", "0.01")]
        V,
    }


    public enum ThreePhaseMotorStartingMethod
    {
        /// <summary>
        /// Every member except SolidStateStarter and VariableFrequencyDrive carries a
        /// StartingMethodHPMultiplier string between 0.25 and 1.00. Code that reads the multiplier
        /// has to cope with those two members, which have none.
        /// </summary>
        [DefaultAttribute]
        [EnumDescription("ThreePhaseMotorStartingMethod_AcrossTheLine100Percent")]
        [StartingMethodHPMultiplierAttribute("1.00")]
        [Thid(0)]
        AcrossTheLine100Percent,

        [EnumDescription("ThreePhaseMotorStartingMethod_AutoTransformer50PercentTap25Percent")]
        [StartingMethodHPMultiplierAttribute("0.25")]
        [Thid(0)]
        AutoTransformer50PercentTap25Percent,
        
        [EnumDescription("ThreePhaseMotorStartingMethod_AutoTransformer65PercentTap46Percent")]
        [StartingMethodHPMultiplierAttribute("0.42")]
        [Thid(0)]
        AutoTransformer65PercentTap46Percent,
        
        [EnumDescription("ThreePhaseMotorStartingMethod_AutoTransformer80PercentTap68Percent")]
        [StartingMethodHPMultiplierAttribute("0.64")]
        [Thid(0)]
        AutoTransformer80PercentTap68Percent,
        
        [EnumDescription("ThreePhaseMotorStartingMethod_ReactorResistive80PercentTap80Percent")]
        [StartingMethodHPMultiplierAttribute("0.80")]
        [Thid(0)]
        ReactorResistive80PercentTap80Percent,
        
        [EnumDescription("ThreePhaseMotorStartingMethod_WyeDeltaOpenedTransition")]
        [StartingMethodHPMultiplierAttribute("1.00")]
        [Thid(0)]
        WyeDeltaOpenedTransition,
        
        [EnumDescription("ThreePhaseMotorStartingMethod_ReactorResistiveStarDelta33Percent")]
        [StartingMethodHPMultiplierAttribute("0.33")]
        [Thid(0)]
        ReactorResistiveStarDelta33Percent,
        
        [EnumDescription("ThreePhaseMotorStartingMethod_ReactorResistivePartWinding70Percent")]
        [StartingMethodHPMultiplierAttribute("0.68")]
        [Thid(0)]
        ReactorResistivePartWinding70Percent,
        
        /// <summary>
        /// SolidStateStarter carries four integers in SolidStateStarterPecentageRange instead of an
        /// HP multiplier. It is the only three-phase method with a nonzero Thid value (25).
        /// </summary>
        [EnumDescription("ThreePhaseMotorStartingMethod_SolidStateStarter")]
        [SolidStateStarterPecentageRangeAttribute(50, 400, 25, 200)]
        [Thid(25)]
        [PermittedVoltageDipAttribute(20)]
        SolidStateStarter,
        
        /// <summary>
        /// This member carries the VariableFrequencyDrive marker, a 0.90 starting power factor and
        /// a permitted voltage dip of 20. Its StartingPowerFactor flag is true, whereas every
        /// lighting type passes false.
        /// </summary>
        [EnumDescription("ThreePhaseMotorStartingMethod_VariableFrequencyDrive")]
        [VariableFrequencyDrive]
        [StartingPowerFactorAttribute("0.90", true)]
        [Thid(0)]
        [PermittedVoltageDipAttribute(20)]
        VariableFrequencyDrive,
    }

    /// <summary>
    /// VariableSpeedDrive has no HP multiplier. Instead it fixes both the running and starting
    /// power factor at 0.90, each with the flag true.
    /// </summary>
    public enum SinglePhaseMotorStartingMethod
    {
        [DefaultAttribute]
        [EnumDescription("SinglePhaseMotorStartingMethod_AcrossTheLine")]
        [StartingMethodHPMultiplierAttribute("1.00")]
        AcrossTheLine,

        [EnumDescription("SinglePhaseMotorStartingMethod_VariableSpeedDrive")]
        [RunningPowerFactorAttribute("0.90",  true)]
        [StartingPowerFactorAttribute("0.90", true)]
        [VariableSpeedDriveAttribute]
        [PermittedVoltageDipAttribute(20)]
        VariableSpeedDrive,
    }

    /// <summary>
    /// Each design carries an HP range given as doubles, unlike the string ranges above. The ranges
    /// overlap: for example, 0.4 lies within CapStrtIndRun, CapStrtRunPsc, CapStrtCapRun and
    /// SplitPhase, so a horsepower value alone does not single out one design.
    /// </summary>
    public enum SinglePhaseMotorDesign
    {
        [DefaultAttribute]
        [EnumDescription("SinglePhaseMotorDesign_CapStrtIndRun")]
        [SinglePhaseMotorDesignHPRange(1.0/8, 5.0)]
        CapStrtIndRun,

        /// <summary>
        /// XmlEnum keeps the serialized text as CapStrtRunPSC, while the member name ends in Psc.
        /// </summary>
        [EnumDescription("SinglePhaseMotorDesign_CapStrtRunPSC")]
        [SinglePhaseMotorDesignHPRange(1.0/8, 0.5)]
        [XmlEnum("CapStrtRunPSC")]
        CapStrtRunPsc,

        [EnumDescription("SinglePhaseMotorDesign_CapStrtCapRun")]
        [SinglePhaseMotorDesignHPRange(1.0/3, 10.0)]
        CapStrtCapRun,

        [EnumDescription("SinglePhaseMotorDesign_RepulsionInduction")]
        [SinglePhaseMotorDesignHPRange(0.75, 30.0)]
        RepulsionInduction,

        [EnumDescription("SinglePhaseMotorDesign_SplitPhase")]
        [SinglePhaseMotorDesignHPRange(1.0/8, 0.5)]
        SplitPhase,

        
    }
    /// <summary>
    /// UNDEFINED, which has no description, is the default member rather than NEMA or IEC.
    /// </summary>
    public enum MotorStandard
    {
        [EnumDescription("MotorStandard_NEMA")]
        NEMA,
        [EnumDescription("MotorStandard_IEC")]
        IEC,
        [DefaultAttribute]
        UNDEFINED
    }

    /// <summary>
    /// Rectifier6 is the default in both rectifier enums, but the Thid values differ for the same
    /// member name: 22 here versus 30 in Rectifier, and 11 versus 12 for Rectifier12. Rectifier24
    /// is 4 in both.
    /// </summary>
    public enum RectifierInductionFurnace
    {
        [DefaultAttribute]
        [EnumDescription("Rectifier_6")]
        [Thid(22)]
        Rectifier6,
        [EnumDescription("Rectifier_12")]
        [Thid(11)]
        Rectifier12,
        [EnumDescription("Rectifier_24")]
        [Thid(4)]
        Rectifier24
    }
  
    public enum Rectifier
    {
        [DefaultAttribute]
        [EnumDescription("Rectifier_6")]
        [Thid(30)]
        Rectifier6,
        [EnumDescription("Rectifier_12")]
        [Thid(12)]
        Rectifier12,
        [EnumDescription("Rectifier_18")]
        [Thid(7)]
        Rectifier18,
        [EnumDescription("Rectifier_24")]
        [Thid(4)]
        Rectifier24,
        /// <summary>
        /// In both rectifier enums, the Thid value falls as the number in the member name rises,
        /// with IGBT lowest at 2.
        /// </summary>
        [EnumDescription("Rectifier_IGBT")]
        [Thid(2)]
        IGBT
    }

    /// <summary>
    /// Running and starting power factors are equal for every lighting type. HighIntensityDischarge
    /// is the only one with a permitted voltage dip.
    /// </summary>
    public enum LightingLoadType
    {
        [DefaultAttribute]
        [EnumDescription("LightingLoadType_Fluorescent")]
        [RunningPowerFactorAttribute("0.95", false)]
        [StartingPowerFactorAttribute("0.95", false)]
        [Thid(20)]
        Florescent,
        [EnumDescription("LightingLoadType_HighIntensityDischarge")]
        [RunningPowerFactorAttribute("0.90", false)]
        [StartingPowerFactorAttribute("0.90", false)]
        [Thid(18)]
        [PermittedVoltageDipAttribute(20)]
        HighIntensityDischarge,
        [EnumDescription("LightingLoadType_Incandescent")]
        [RunningPowerFactorAttribute("1.0", false)]
        [StartingPowerFactorAttribute("1.0", false)]
        [Thid(0)]
        Incandescent,
        [EnumDescription("LightingLoadType_LED")]
        [RunningPowerFactorAttribute("0.95", false)]
        [StartingPowerFactorAttribute("0.95", false)]
        [Thid(5)]
        LED,
        [EnumDescription("LightingLoadType_TransformerBallast")]
        [RunningPowerFactorAttribute("0.8", false)]
        [StartingPowerFactorAttribute("0.8", false)]
        [Thid(0)]
        TransformerBallast,
        [EnumDescription("LightingLoadType_Ultraviolet")]
        [RunningPowerFactorAttribute("0.95", false)]
        [StartingPowerFactorAttribute("0.95", false)]
        [Thid(20)]
        Ultraviolet
    }

    public enum PriorityProperty
    {
        KW,
        KVA,
        AMPS,
        HP, 
        KWm,
        BTUS,
        TONS,
    }
}
