/*
 * Attaches a horsepower multiplier to a field, parsed from invariant-culture text.
 */
namespace FennoRen.Attributes
{
    using System;
    using System.Globalization;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class StartingMethodHPMultiplierAttribute : Attribute
    {
        #region Public Fields

        public readonly double Multiplier;

        #endregion Public Fields

        #region Public Constructors

        public StartingMethodHPMultiplierAttribute(string multiplier)
        {
            // Null or unparsable text throws when the attribute is instantiated through
            // reflection.
            Multiplier = double.Parse(multiplier, NumberStyles.Any, CultureInfo.InvariantCulture);
        }

        #endregion Public Constructors
    }
}
