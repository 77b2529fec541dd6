/*
 * Exposes a schema-group reader whose resources are loaded from T's assembly.
 */
namespace MelvoNex {
    public interface IXmlSchemaSetCollectionReader<T> {
        XmlSchemaSetCollectionReader<T> XmlSchemaSetCollectionReader { get; }
    }
}
