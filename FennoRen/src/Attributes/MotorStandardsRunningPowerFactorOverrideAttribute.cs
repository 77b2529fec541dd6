/*
 * Carries an optional running power factor value for a field, parsed from invariant-culture text.
 */
namespace FennoRen.Attributes
{
    using System;
    using System.Globalization;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class MotorStandardsRunningPowerFactorOverrideAttribute : Attribute
    {
        #region Public Fields

        public readonly double? Value;

        #endregion Public Fields

        #region Public Constructors

        public MotorStandardsRunningPowerFactorOverrideAttribute(string value)
        {
            // Null, empty or whitespace text gives null. Any other text must parse, or the
            // constructor throws when the attribute is instantiated.
            Value = !string.IsNullOrWhiteSpace(value) ?
                (double?)double.Parse(value, NumberStyles.Any, CultureInfo.InvariantCulture) : null;
        }

        #endregion Public Constructors
    }
}
