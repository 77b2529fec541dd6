/*
 * Pairs a required running power factor, parsed from invariant-culture text, with a ReadOnly flag.
 */
namespace FennoRen.Attributes
{
    using System;
    using System.Globalization;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RunningPowerFactorAttribute : Attribute
    {
        #region Public Fields

        public readonly bool ReadOnly;
        public readonly double Value;

        #endregion Public Fields

        #region Public Constructors

        public RunningPowerFactorAttribute(string value, bool readOnly = false)
        {
            // Unlike the override attributes, this one has no blank case: null or empty text
            // throws when parsed.
            Value = double.Parse(value, NumberStyles.Any, CultureInfo.InvariantCulture);
            ReadOnly = readOnly;
        }

        #endregion Public Constructors
    }
}
