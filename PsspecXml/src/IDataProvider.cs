/*
 * Supplies the value an accessor saves when its data file does not exist yet.
 */
namespace PsspecXml
{
    public interface IDataProvider<T>
    {
        T Get();
    }
}
