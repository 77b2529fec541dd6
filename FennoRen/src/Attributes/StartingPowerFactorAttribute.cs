/*
 * Pairs an optional starting power factor with a ReadOnly flag.
 */
namespace FennoRen.Attributes
{
    using System;
    using System.Globalization;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class StartingPowerFactorAttribute : Attribute
    {
        #region Public Fields

        public readonly bool ReadOnly;
        public readonly double? Value;

        #endregion Public Fields

        #region Public Constructors

        public StartingPowerFactorAttribute(string value, bool readOnly = false)
        {
            // Unlike RunningPowerFactorAttribute, blank or whitespace text is accepted here and
            // yields null. Any other text is parsed with the invariant culture.
            Value = !string.IsNullOrWhiteSpace(value) ?
                (double?)double.Parse(value, NumberStyles.Any, CultureInfo.InvariantCulture) : null;

            ReadOnly = readOnly;
        }

        #endregion Public Constructors
    }
}
