using System;
using PsspecXml.Resources;

namespace PsspecXml.Exceptions
{
    /// <summary>
    /// Data converter exception
    /// </summary>
    public class DataConverterException : Exception
    {
        #region Methods (public)

        /// <summary>
        /// Constructs a new exception for the <see cref="DataConverterException"/> with the <see cref="dataConverter"/>
        /// type and the exception <see cref="message"/>
        /// </summary>
        public DataConverterException(object dataConverter, string message) 
            : base(string.Format(DataConverterExceptionMessageFormat, dataConverter.GetType(), 
                string.Format(DataConverterExceptionMessage, message))) { }

        /// <summary>
        /// Constructs a new exception for the <see cref="DataConverterException"/> with the <see cref="dataConverter"/>
        /// type and the exception <see cref="message"/> and <see cref="innerException"/>
        /// </summary>
        public DataConverterException(object dataConverter, string message, Exception innerException)
            : base(string.Format(DataConverterExceptionMessageFormat, dataConverter.GetType(),
                string.Format(DataConverterExceptionMessage, message)), innerException) { }

        #endregion

        #region Properties (private)

        /// <summary>
        /// Gets the data converter exception message
        /// </summary>
        private static string DataConverterExceptionMessage => ExceptionMessages.DataConverterExceptionMessage;

        /// <summary>
        /// Gets the data converter exception message format
        /// </summary>
        private static string DataConverterExceptionMessageFormat => ExceptionMessages.DataConverterExceptionMessageFormat;
        #endregion
    }
}
