/*
 * Stores an integer voltage-dip value. With no AttributeUsage it may be applied to any target,
 * once per element.
 */
namespace FennoRen.Attributes
{
    using System;

    public sealed class PermittedVoltageDipAttribute : Attribute
    {
        #region Public Fields

        public readonly int Value;

        #endregion Public Fields

        #region Public Constructors

        public PermittedVoltageDipAttribute(int vDip)
        {
            this.Value = vDip;
        }

        #endregion Public Constructors
    }
}
