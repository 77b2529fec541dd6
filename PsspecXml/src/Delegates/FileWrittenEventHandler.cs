/*
 * Signature for handlers notified after an accessor has written its file.
 */
namespace PsspecXml.Delegates
{
    public delegate void FileWrittenEventHandler(object sender, PsspecXml.FileWrittenEventArgs e);
}
