/*
 * Event data naming the file path an accessor has just written. The path is set once, at
 * construction.
 */
using System;

namespace PsspecXml
{
    public class FileWrittenEventArgs : EventArgs
    {
        #region Constructors

        public FileWrittenEventArgs(string filePath)
        {
            FilePath = filePath;
        }

        #endregion

        #region Interface (Properties)

        public string FilePath { get; private set; }

        #endregion
    }
}
