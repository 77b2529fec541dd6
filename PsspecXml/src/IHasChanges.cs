/*
 * Untyped change check, which accessors cast to their own data type.
 */
namespace PsspecXml
{
    public interface IHasChanges
    {
        bool HasChanges(object obj);
    }
}
