using System;

namespace PsspecXml
{
    /// <summary>
    /// Carries the failure raised by a data converter.
    /// </summary>
    public class DataConversionFailedEventArgs : EventArgs
    {
        public DataConversionFailedEventArgs(Exception exception)
        {
            Exception = exception;
        }

        #region Interface (Properties)

        /// <summary>
        /// ThrowException starts false, and handlers may set it.
        /// </summary>
        public virtual Exception Exception { get; private set; }

        /// <summary>
        /// Throw an exception if <see cref="ThrowException"/> equals true 
        /// </summary>
        public virtual bool ThrowException { get; set; }

        #endregion
    }
}
