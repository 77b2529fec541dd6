using System;
using PsspecXml.Delegates;

namespace PsspecXml
{
    /// <summary>
    /// The interface for converting an xml serializable object of type <see cref="From"/> to one of type <see cref="To"/>
    /// </summary>
    /// <typeparam name="To">
    /// The type to convert to
    /// </typeparam>
    /// <typeparam name="From">
    /// The type to convert from
    /// </typeparam>
    public interface IDataConverter<To, From>
    {
        #region Events

        /// <summary>
        /// The occurrence of a data conversion failure
        /// </summary>
        event DataConversionFailedEventHandler DataConversionFailed;

        /// <summary>
        /// The occurence of a successful data conversion
        /// </summary>
        event DataConvertedEventHandler<To, From> DataConverted;

        #endregion

        #region Interface (Properties)

        /// <summary>
        /// Gets any construction arguments for the data converter, if the data converter must be constructed with parameters
        /// </summary>
        object[] ConstructorArguments { get; }

        /// <summary>
        /// Gets the conversion source type <see cref="From"/>
        /// </summary>
        Type Type { get; }

        #endregion

        #region Methods

        /// <summary>
        /// The method which converts the <see cref="From"/> source type into the <see cref="To"/> destination type
        /// </summary>
        To Convert(From obj);

        #endregion
    }
}
