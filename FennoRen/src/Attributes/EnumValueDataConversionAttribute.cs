/*
 * Stores a string value alongside a field, fixed when the attribute is built and exposed read-only
 * as EnumStringValue. The attribute itself converts nothing.
 */
namespace FennoRen.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EnumValueDataConversionAttribute : Attribute
    {
        #region Public Fields

        public readonly string EnumStringValue;

        #endregion Public Fields

        #region Public Constructors

        public EnumValueDataConversionAttribute(string enumStringValue)
        {
            EnumStringValue = enumStringValue;
        }

        #endregion Public Constructors
    }
}
