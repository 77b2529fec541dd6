/*
 * Records a default Thid integer for the element it marks. With no AttributeUsage it may be
 * applied to any target.
 */
namespace FennoRen.Attributes
{
    using System;

    public sealed class ThidAttribute : Attribute
    {
        #region Public Fields

        public readonly int DefaultThid;
        public readonly bool ReadOnly;

        #endregion Public Fields

        #region Public Constructors

        public ThidAttribute(int thid)
        {
            DefaultThid = thid;
        }

        #endregion Public Constructors
    }
}
