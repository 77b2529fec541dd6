/*
 * Declares code sets used across the program: manufacturer, voltage, fuel, genset role and type
 * codes, entity status, transfer switch types and intermittent-load processing choices. It also
 * declares two request event delegates and a customer filter contract. Many enum members carry
 * attributes whose strings are read elsewhere: EnumDescription for display lookup and
 * EnumValueDataConversion for mapping to stored or exchanged text. Changing one of those strings
 * therefore changes what those lookups return.
 */
using FennoRen.Attributes;
using Telerik.Reporting;

namespace FennoRen
{
    public enum EngineManufacturersCode
    {
        [EnumDescription("EngineManufacturersCode_X")]
        X,
        [EnumDescription("EngineManufacturersCode_J")]
        J,
        [EnumDescription("EngineManufacturersCode_G")]
        G,
        [EnumDescription("EngineManufacturersCode_D")]
        D,
        [EnumDescription("EngineManufacturersCode_F")]
        F,
        [EnumDescription("EngineManufacturersCode_M")]
        M,
        [EnumDescription("EngineManufacturersCode_O")]
        O,
        [EnumDescription("EngineManufacturersCode_V")]
        V,
        [EnumDescription("EngineManufacturersCode_W")]
        W,
        /// <summary>
        /// DRALERIA is an alias with the same underlying value as X. Both share one description
        /// key, and converting the value back to a name may yield either member.
        /// </summary>
        [EnumDescription("EngineManufacturersCode_X")]
        DRALERIA = X,
    }

    /// <summary>
    /// No member has an explicit value, so each takes its position starting at zero. Inserting or
    /// reordering members shifts the numeric value of every later member.
    /// </summary>
    public enum VoltageCode
    {
        G,
        D,
        P,
        J,
        V,
        W,
        R,
        N,
        S,
        L12470,
        L13200,
        L13800,
        F,
        E,
        V50,
        A,
        B,
        T,
        Y,
        K,
        Z,

    }

    public enum FuelTypeCode
    {
        D,
        LP,
        NG,
        V,
    }

    public enum GensetRoleTypeCode
    {
        [EnumValueDataConversion("StandBy")]
        S,
        [EnumValueDataConversion("Prime")]
        P, // Prime
        [EnumValueDataConversion("Continuous")]
        C,
        [EnumValueDataConversion("Data Center Continuous Power")]
        D,
        [EnumValueDataConversion("Prime Power Stationary Emerg")]
        E,
        /// <summary>
        /// From here on, the conversion string is the member name itself, unlike the descriptive
        /// text used by the members above.
        /// </summary>
        [EnumValueDataConversion("O")]
        O,
        [EnumValueDataConversion("Z")]
        Z,
        [EnumValueDataConversion("A")]
        A,
        [EnumValueDataConversion("F")]
        F,
        [EnumValueDataConversion("B")]
        B,
    }

    public enum GensetTypeCode
    {
        [EnumValueDataConversion("Generator Set")]
        Standard, // Generator Set
        [EnumValueDataConversion("Stationary Power Module")]
        PowerStation, // Stationary Power Module
        [EnumValueDataConversion("Mobile Power Module")]
        RentalUnit,  // Mobile Power Module
    }

    #region Manufacturer Codes Enums

    // Generator Manufacturer Code
    public enum GeneratorMfgCode
    {
        M,
        K,
        LS,
        ML,
        MA,
    }

    #region ExhaustCertificationCode

    // Exhaust Certification Code
    public enum ExhaustCertificationCode
    {
        E,
        F,
        N,
        T,
    }

    // Temperature Rise Code
    public enum TempRiseCode
    {
        B,
        C,
        D,
        E,
        F,
        X
    }

    #endregion

    #endregion

    public enum EntityStatus
    {
        Active,
        Future,
        Custom,
        Deactivated
    }

    /// <summary>
    /// These descriptions are plain display text, not the enum-name, underscore, member-name form
    /// used by the other described enums in this file.
    /// </summary>
    public enum TSTypeId
    {
        [EnumDescription("Asco")]
        A,

        [EnumDescription("GE")]
        G,

        [EnumDescription("GE ZTS")]
        Z
    }

    public enum IntermittentLoadProcessingMethod
    {
        [EnumDescription("IntermittentLoadProcessingMethod_PercentageByTotalsOfIntermittent")]
        PercentageByTotalsOfIntermittent,

        [EnumDescription("IntermittentLoadProcessingMethod_PercentageByNumberOfIntermittent")]
        PercentageByNumberOfIntermittent,

        [EnumDescription("IntermittentLoadProcessingMethod_Custom")]
        Custom,
    }
}

namespace FennoRen.Delegates
{
    /// <summary>
    /// Both delegates use the standard sender-and-arguments signature of .NET event handlers, so
    /// they can back events raised with these argument types.
    /// </summary>
    public delegate void GenAppsRequestEventhandler(object sender, GenAppsRequestEventArgs args);
    public delegate void IsValidFrequencyEventhandler(object sender, FreqValidRequestEventArgs args);
}

namespace FennoRen.Customers
{
    /// <summary>
    /// ContactName and CustomerName are read-only through this contract, while the location and
    /// phone filters can also be set.
    /// </summary>
    public interface ICustomerFilters
    {
        string City { get; set; }
        string ContactName { get; }
        Country Country { get; set; }
        string CustomerName { get; }
        string PhoneNumber { get; set; }
        string StateRegion { get; set; }
    }
}
