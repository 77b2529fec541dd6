/*
 * Concrete list accessor for plain-text files, with the data file extension fixed as PSSD.
 */
namespace PsspecXml
{
    public class StandardDataAccessor<T> : PSSpecXmlAccessor<T>
    {
        #region Constants

        private const string FILE_EXTENSION = "PSSD";

        #endregion

        public StandardDataAccessor(string directory, string file) : base(directory, file) { }

        #region Properties (protected internal, override)

        protected internal override string DataExtension => FILE_EXTENSION;

        #endregion
    }
}
