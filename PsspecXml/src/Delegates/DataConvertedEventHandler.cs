/*
 * Signature for handlers told that a conversion succeeded, with source and result.
 */
namespace PsspecXml.Delegates
{
    public delegate void DataConvertedEventHandler<To, From>(object sender, DataConvertedEventArgs<To, From> e);
}
