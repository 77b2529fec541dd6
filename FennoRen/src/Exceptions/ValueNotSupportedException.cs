/*
 * Exception with only a parameterless constructor, so it carries no custom message.
 */
using System;

namespace FennoRen.Exceptions
{
    public class ValueNotSupportedException : Exception
    {
        #region Constructors
        public ValueNotSupportedException() : base() { }
        #endregion
    }
}
