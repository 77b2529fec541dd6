using System;

namespace PsspecXml
{
    /// <summary>
    /// Carries both sides of a successful conversion, with optional extra data.
    /// </summary>
    public class DataConvertedEventArgs<To, From> : EventArgs
    {
        public DataConvertedEventArgs(From convertedFrom, To convertedTo)
        {
            ConvertedFrom = convertedFrom;
            ConvertedTo = convertedTo;
        }

        /// <summary>
        /// Runs the two-argument constructor first, then records the metadata.
        /// </summary>
        public DataConvertedEventArgs(From convertedFrom, To convertedTo, object metaData) : this(convertedFrom, convertedTo)
        {
            MetaData = metaData;
        }

        #region Properties

        /// <summary>
        /// Sets and returns the object that was converted from
        /// </summary>
        public From ConvertedFrom { get; set; }

        /// <summary>
        /// Sets and returns the object that was converted to
        /// </summary>
        public To ConvertedTo { get; set; }

        /// <summary>
        /// Sets and returns the meta data for a data conversion event
        /// </summary>
        public object MetaData { get; set; }

        #endregion
    }
}
