/*
 * Signature for handlers told that a conversion failed, with its exception.
 */
namespace PsspecXml.Delegates
{
    public delegate void DataConversionFailedEventHandler(object sender, DataConversionFailedEventArgs e);
}
