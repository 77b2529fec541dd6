/*
 * Turns XML text into an object, letting a converter read its own source format.
 */
namespace PsspecXml
{
    public interface IDeserializer
    {
        object Deserialize(string xml);
    }
}
