/*
 * Rewrites raw XML text before the accessors deserialize it.
 */
namespace PsspecXml
{
    public interface IXmlEditor
    {
        #region Methods

        string Edit(string xml);

        #endregion
    }
}
