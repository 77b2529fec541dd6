/*
 * Base for accessors that keep a list of T in one XML file, with a text cache shared between reads
 * and writes. Get deserializes the whole list from FileRead. Both Save overloads serialize a list
 * and replace the file through FileWrite, which prepares the directory and file, writes, sets the
 * cache through SetCache and then raises FileWrote. Subclasses supply the extension and may
 * override FileRead, FileWrite and SetCache to change the storage format.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MelvoNex;
using PsspecXml.Delegates;
using PsspecXml.Resources;

namespace PsspecXml
{
    public abstract class PSSpecXmlAccessor<T>
    {
        #region Variables & Constants (protected internal)

        protected internal const string DIRECTORY_DELIMITER = "\\";
        protected internal const string EXTENSION_DELIMITER = ".";

        protected internal string _Cache;
        protected internal string _DataDirectory;
        protected internal string _DataFile;

        #endregion

        #region Constructors (protected)

        protected PSSpecXmlAccessor(string directory, string file)
        {
            if (string.IsNullOrWhiteSpace(directory))
            {
                throw new ArgumentNullException(nameof(directory), ExceptionMessages.StringEmptyExceptionMessage);
            }

            if (string.IsNullOrWhiteSpace(file))
            {
                throw new ArgumentNullException(nameof(file), ExceptionMessages.StringEmptyExceptionMessage);
            }

            _DataDirectory = directory;

            // DataExtension is the derived override, called here before the derived constructor
            // body runs, so it must not depend on derived instance fields.
            if (file.EndsWith(EXTENSION_DELIMITER + DataExtension))
            {
                file = file.Substring(0, file.Length - (EXTENSION_DELIMITER + DataExtension).Length);
            }

            // Starts with no cache so the first Get reads the file.
            ClearCache();
            _DataFile = file;
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs after a file has been written
        /// </summary>
        public event FileWrittenEventHandler FileWrote;

        #endregion

        #region Properties (public)

        /// <summary>
        /// Gets the full directory of the PSSpecXml data file
        /// </summary>
        public string PSSpecXmlDataFile => DataDirectory + DataFile;

        #endregion

        #region Properties (protected internal)

        /// <summary>
        /// Gets the directory of the accessor
        /// </summary>
        protected internal virtual string DataDirectory
        {
            get
            {
                var Directory = _DataDirectory.Trim();

                if (Directory.Length > 0 && !Directory.EndsWith(DIRECTORY_DELIMITER))
                {
                    Directory += DIRECTORY_DELIMITER;
                }

                return Directory;
            }
        }

        /// <summary>
        /// Gets the extension of the data file
        /// </summary>
        protected internal abstract string DataExtension { get; }

        /// <summary>
        /// Gets the data file
        /// </summary>
        protected internal virtual string DataFile
        {
            get
            {
                // The stored name is trimmed here, and trailing dots are then stripped. For
                // example, "items. " gives items.PSSD in the standard accessor.
                var File = _DataFile.Trim();

                if (File.Length > 0)
                {
                    for (; File.EndsWith(EXTENSION_DELIMITER); File = File.Substring(0, File.Length - 1)) { }
                }

                return File + EXTENSION_DELIMITER + DataExtension;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Forces the next read to load the file from disk again.
        /// </summary>
        public virtual void ClearCache()
        {
            _Cache = null;
        }

        public virtual List<T> Get()
        {
            // Deserializes the full list. There is no fallback for a missing file, so
            // File.OpenText throws in that case.
            return Serializer.DeserializeObject<List<T>>(FileRead());
        }

        public virtual void Save(T data)
        {
            // A single item replaces the whole file with a one-item list; it does not append.
            var DataList = new List<T> { data };
            Save(DataList);
        }

        public virtual void Save(List<T> data)
        {
            // Null entries are removed from the caller's own list before saving. A null list is
            // passed to the serializer as is.
            data?.RemoveAll(item => item == null);
            FileWrite(Serializer.SerializeObject(data));
        }

        protected internal void OnFileWrite(string filePath)
        {
            var OnFileWroteMethod = FileWrote;

            if (OnFileWroteMethod == null || string.IsNullOrWhiteSpace(filePath))
            {
                return;
            }

            OnFileWroteMethod.Invoke(this, new FileWrittenEventArgs(filePath));
        }

        /// <summary>
        /// Turns null, empty or whitespace-only data into an empty string.
        /// </summary>
        protected void CheckDataToWrite(ref string data)
        {
            if (string.IsNullOrWhiteSpace(data))
            {
                data = string.Empty;
            }
        }

        protected void CreateDirectory()
        {
            if (Directory.Exists(DataDirectory))
            {
                return;
            }

            Directory.CreateDirectory(DataDirectory);
        }

        protected virtual string FileRead()
        {
            if (_Cache == null)
            {
                using (var sr = File.OpenText(PSSpecXmlDataFile))
                {
                    SetCache(sr.ReadToEnd());
                }
            }

            return _Cache;
        }

        protected virtual void FileWrite(string data)
        {
            CheckDataToWrite(ref data);
            CreateDirectory();
            MakeWriteable();

            try
            {
                using (var fs = new FileStream(PSSpecXmlDataFile, FileMode.Create))
                {
                    using (var sw = new StreamWriter(fs))
                    {
                        sw.Write(data);
                    }
                }
            }
            catch (Exception e)
            {
                // Dropping the cache on failure sends the next read back to disk, and the
                // exception is rethrown.
                _Cache = null;
                throw;
            }

            // Set only once the file is written and closed, so handlers read the whole file.
            SetCache(data);
            OnFileWrite(PSSpecXmlDataFile);
        }

        /// <summary>
        /// Clears the read-only flag so FileMode.Create can open an existing file.
        /// </summary>
        protected void MakeWriteable()
        {
            if (!File.Exists(PSSpecXmlDataFile))
            {
                return;
            }

            var fileInfo = new FileInfo(PSSpecXmlDataFile);
            fileInfo.IsReadOnly = false;
        }

        /// <summary>
        /// The one place the cache is set after both reads and writes, so an override sees every
        /// update.
        /// </summary>
        protected virtual void SetCache(string value)
        {
            _Cache = value;
        }

        #endregion
    }
}
