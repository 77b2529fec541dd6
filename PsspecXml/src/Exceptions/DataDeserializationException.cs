using System;
using System.Collections.Generic;
using PsspecXml.Resources;

namespace PsspecXml.Exceptions
{
    /// <summary>
    /// Gathers the error from each schema set that failed.
    /// </summary>
    public class DataDeserializationException : Exception
    {
        #region Constructors

        /// <summary>
        /// Constructs a new <see cref="DataDeserializationException"/> class instance
        /// </summary>
        /// <param name="sender">
        /// Represents the object responsible for throwing the object exception
        /// </param>
        public DataDeserializationException(object sender) : base(DataDeserializationExceptionMessage)
        {
            // Source holds the sender's ToString text in place of the assembly name, so a null
            // sender throws.
            Source = sender.ToString();
            InnerExceptions = new List<Exception>();
        }

        public DataDeserializationException(object sender, List<Exception> innerExceptions) : base(DataDeserializationExceptionMessage)
        {
            Source = sender.ToString();
            // The list is kept by reference, so later changes by the caller are seen here.
            InnerExceptions = innerExceptions;
        }


        #region Properties(public)

        public List<Exception> InnerExceptions { get; set; }

        #endregion

        #endregion

        #region Properties (private)

        /// <summary>
        /// Gets the data deserialization exception message
        /// </summary>
        private static string DataDeserializationExceptionMessage => ExceptionMessages.DataDeserializationExceptionMessage;

        #endregion
    }
}
