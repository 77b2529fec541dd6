/*
 * Untyped save, which accessors cast to their own data type.
 */
namespace PsspecXml
{
    public interface ISave
    {
        #region Interface (Methods)

        void Save(object data);

        #endregion
    }
}
