/*
 * Persists one object of type T as an XML file, with a text cache held by the non-generic base and
 * shared by reads and writes. Get reads through FileRead, passes the text through the IXmlEditor,
 * then deserializes it, optionally trying each schema set from a schema reader. Save serializes
 * the object and writes it through FileWrite, which refreshes the cache and raises FileWrote. When
 * the file is missing, the first read saves a value from the data provider, or default(T), and
 * reads that back. The two-parameter subclass also accepts files stored in a From format and
 * converts them to To.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using MelvoNex;
using PsspecXml.Delegates;
using PsspecXml.Exceptions;
using PsspecXml.Resources;

namespace PsspecXml
{
    public abstract class GenericDataAccessor
    {
        #region Variables & Constants (internal)

        /// <summary>
        /// The directory is joined to the file name with a backslash, and the name to its extension
        /// with a dot.
        /// </summary>
        protected internal const string DIRECTORY_DELIMITER = "\\";
        protected internal const string EXTENSION_DELIMITER = ".";

        /// <summary>
        /// Holds the last text read from or written to the file. Null means the next read must go
        /// to disk.
        /// </summary>
        protected internal string _Cache;
        protected internal string _DataDirectory;
        protected internal string _DataFile;

        #endregion

        #region Events

        /// <summary>
        /// Raised after a successful write with the full file path. It is not raised when the write
        /// throws.
        /// </summary>
        public event FileWrittenEventHandler FileWrote;

        #endregion

        #region Properties (protected internal)

        /// <summary>
        /// Normalized directory plus file name and extension. For example, "C:\Data" and "settings"
        /// with PSSG give C:\Data\settings.PSSG.
        /// </summary>
        public string GenericXmlDataFile => DataDirectory + DataFile;

        protected internal virtual string DataDirectory
        {
            get
            {
                // Trims whitespace and adds a trailing backslash only when the directory is
                // non-empty and lacks one. An empty value stays empty and yields a relative path.
                var Directory = _DataDirectory.Trim();

                if (Directory.Length > 0 && !Directory.EndsWith(DIRECTORY_DELIMITER))
                {
                    Directory += DIRECTORY_DELIMITER;
                }

                return Directory;
            }
        }

        protected internal virtual string DataExtension { get; set; }

        protected internal virtual string DataFile
        {
            get
            {
                var File = _DataFile;

                if (File.Length > 0)
                {
                    // Strips every trailing dot before adding the delimiter, so "settings.."
                    // becomes settings.PSSG rather than settings...PSSG.
                    for (; File.EndsWith(EXTENSION_DELIMITER); File = File.Substring(0, File.Length - 1)) { }
                }

                return File + EXTENSION_DELIMITER + DataExtension;
            }
        }

        protected internal virtual IXmlEditor XmlEditor { get; set; }

        #endregion

        #region Methods (protected internal)

        protected internal void OnFileWrite(string filePath)
        {
            // The delegate is copied to a local first, so handlers removed between the null check
            // and the call cannot make the call fail.
            var OnFileWroteMethod = FileWrote;

            // Does nothing when nobody is subscribed or the path is blank.
            if (OnFileWroteMethod == null || string.IsNullOrWhiteSpace(filePath))
            {
                return;
            }

            OnFileWroteMethod.Invoke(this, new FileWrittenEventArgs(filePath));
        }

        #endregion

        #region Methods (protected virtual)

        protected virtual string FileRead()
        {
            // Only a null cache triggers a disk read. An empty string left by an earlier write is
            // returned without opening the file.
            if (_Cache == null)
            {
                using (var sr = File.OpenText(GenericXmlDataFile))
                {
                    _Cache = sr.ReadToEnd();
                }
            }

            return _Cache;
        }

        protected virtual void FileWrite(string data)
        {
            // Null, empty and whitespace-only data are all written as an empty file and cached as
            // an empty string.
            if (string.IsNullOrWhiteSpace(data))
            {
                data = string.Empty;
            }

            if (!Directory.Exists(DataDirectory))
            {
                Directory.CreateDirectory(DataDirectory);
            }


            // Clears the read-only flag on an existing file so that opening it for writing can
            // succeed.
            if (File.Exists(GenericXmlDataFile))
            {
                var fileInfo = new FileInfo(GenericXmlDataFile);
                fileInfo.IsReadOnly = false;
            }

            try
            {
                // FileMode.Create truncates existing content, so the file holds only the new data.
                using (var fs = new FileStream(GenericXmlDataFile, FileMode.Create))
                {
                    using (var sw = new StreamWriter(fs))
                    {
                        sw.Write(data);
                    }
                }
            }
            catch (Exception e)
            {
                // Dropping the cache on failure sends the next read back to disk instead of
                // returning text that may not match the file, and the exception is passed on.
                _Cache = null;
                throw;
            }

            // Set only once the file is written and closed, so handlers read the whole file.
            _Cache = data;
            OnFileWrite(GenericXmlDataFile);
        }

        #endregion
    }

    #region GenericDataAccessor<T>

    /// <summary>
    /// Adds typed Get and Save on top of the base file handling, plus the untyped IHasChanges and
    /// ISave entry points.
    /// </summary>
    public class GenericDataAccessor<T> : GenericDataAccessor, IHasChanges, ISave
    {
        #region Constructors

        /// <summary>
        /// Constructs a new generic data accessor 
        /// </summary>
        public GenericDataAccessor(string directory, string file, string extension = "PSSG")
            : this(new XmlEditor(), directory, file, extension) { }

        /// <summary>
        /// Constructs a new generic data accessor 
        /// </summary>
        public GenericDataAccessor(IXmlEditor xmlEditor, string directory,
            string file, string extension = "PSSG")
        {
            // Each argument is required. A blank directory, file or extension throws
            // ArgumentNullException even when the string is not null.
            if (xmlEditor == null)
            {
                throw new ArgumentNullException(nameof(xmlEditor), ExceptionMessages.NullXmlEditorMessage);
            }

            if (string.IsNullOrWhiteSpace(directory))
            {
                throw new ArgumentNullException(nameof(directory), ExceptionMessages.StringEmptyExceptionMessage);
            }

            if (string.IsNullOrWhiteSpace(file))
            {
                throw new ArgumentNullException(nameof(file), ExceptionMessages.StringEmptyExceptionMessage);
            }

            if (string.IsNullOrWhiteSpace(extension))
            {
                throw new ArgumentNullException(nameof(extension), ExceptionMessages.StringEmptyExceptionMessage);
            }

            XmlEditor = xmlEditor;
            _DataDirectory = directory;

            // Drops one leading dot, so ".PSSG" and "PSSG" give the same extension.
            if (extension.StartsWith(EXTENSION_DELIMITER))
            {
                extension = extension.Substring(EXTENSION_DELIMITER.Length, extension.Length - 1);
            }

            DataExtension = extension;

            // Runs after DataExtension is set because it compares against it. A name already
            // ending in the extension loses it, so "settings.PSSG" and "settings" give the same
            // path.
            if (file.EndsWith(EXTENSION_DELIMITER + DataExtension))
            {
                file = file.Substring(0, file.Length - (EXTENSION_DELIMITER + DataExtension).Length);
            }

            _DataFile = file;
        }

        public GenericDataAccessor(XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader,
            string directory, string file, string extension = "PSSG")
            : this(new XmlEditor(), xmlSchemaSetCollectionReader, directory, file, extension) { }

        public GenericDataAccessor(IXmlEditor xmlEditor, XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader,
            string directory, string file, string extension = "PSSG") : this(xmlEditor, directory, file, extension)
        {
            XmlSchemaSetCollectionReader = xmlSchemaSetCollectionReader;
        }

        /// <summary>
        /// Constructs a new generic data accessor 
        /// </summary>
        public GenericDataAccessor(IDataProvider<T> dataProvider, string directory,
            string file, string extension = "PSSG")
            : this(new XmlEditor(), dataProvider, directory, file, extension) { }

        /// <summary>
        /// Constructs a new generic data accessor
        /// </summary>
        public GenericDataAccessor(IXmlEditor xmlEditor, IDataProvider<T> dataProvider, string directory,
            string file, string extension = "PSSG") : this(xmlEditor, directory, file, extension)
        {
            DataProvider = dataProvider;
        }

        public GenericDataAccessor(XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader,
            IDataProvider<T> dataProvider, string directory, string file, string extension = "PSSG")
            : this(new XmlEditor(), xmlSchemaSetCollectionReader, dataProvider, directory, file, extension) { }

        public GenericDataAccessor(IXmlEditor xmlEditor, XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader,
            IDataProvider<T> dataProvider, string directory, string file,
            string extension = "PSSG") : this(xmlEditor, xmlSchemaSetCollectionReader, directory, file, extension)
        {
            DataProvider = dataProvider;
        }

        #endregion

        #region Properties (internal)

        /// <summary>
        /// Supplies the value saved when the file does not exist. When this is null, default(T) is
        /// saved instead.
        /// </summary>
        protected internal virtual IDataProvider<T> DataProvider { get; set; }

        /// <summary>
        /// Optional. When set, Get validates the XML against each of its schema sets in turn.
        /// </summary>
        protected internal virtual XmlSchemaSetCollectionReader<T> XmlSchemaSetCollectionReader { get; set; }

        #endregion

        #region Methods (virtual)

        public virtual T Get()
        {
            // Reading may first create the file (see FileRead), and the text always goes through
            // the XmlEditor before it is deserialized.
            var Xml = XmlEditor.Edit(FileRead());
            var Object = default(T);

            if (XmlSchemaSetCollectionReader != null)
            {
                var Exceptions = new List<Exception>();
                // Reset rewinds the reader so every call starts from its first schema set.
                XmlSchemaSetCollectionReader.Reset();

                // Tries each schema set in order. The first one that deserializes wins and
                // discards the errors from earlier sets.
                while (XmlSchemaSetCollectionReader.Read())
                {
                    try
                    {
                        Object = Serializer.DeserializeObject<T>(Xml, XmlSchemaSetCollectionReader.XmlSchemaSet);
                        Exceptions.Clear();
                        break;
                    }
                    catch (Exception e)
                    {
                        Exceptions.Add(e);
                        continue;
                    }
                }

                // Throws only when every set failed, with one collected exception per set. If the
                // reader yields no sets, nothing is tried and default(T) is returned.
                if (Exceptions.Count > 0)
                {
                    throw new DataDeserializationException(this, Exceptions);
                }
            }
            else
            {
                Object = Serializer.DeserializeObject<T>(Xml);
            }

            return Object;
        }

        /// <summary>
        /// Reports if the object has been changed
        /// </summary>
        public bool HasChanges(T obj)
        {
            // Serializes both the stored object and the argument and compares the strings, so
            // objects that serialize identically count as unchanged. Calling Get creates the file
            // if it is missing.
            try
            {
                return string.Compare(Serializer.SerializeObject(Get()),
                    Serializer.SerializeObject(obj)) != 0;
            }
            catch
            {
                // Any failure while reading or serializing is reported as a change rather than
                // thrown.
                return true;
            }
        }

        public virtual void Save(T data)
        {
            // Replaces the whole file with the serialized object.
            FileWrite(Serializer.SerializeObject(data));
        }

        #endregion

        #region Methods (protected, override)

        protected override string FileRead()
        {
            // An existing file is read through the base method, which returns the cache when it is
            // set.
            if (File.Exists(GenericXmlDataFile))
            {
                return base.FileRead();
            }

            // Otherwise the file is created from the provider, or from default(T), and then read
            // again. After Save the cache holds the written text, so the second call returns it.
            if (DataProvider != null)
            {
                Save(DataProvider.Get());
            }
            else
            {
                Save(default(T));
            }

            return FileRead();
        }

        #endregion

        #region Methods (interface)

        /// <inheritdoc />
        bool IHasChanges.HasChanges(object obj)
        {
            // The cast is unchecked, so an argument of another type throws InvalidCastException.
            return HasChanges((T)obj);
        }

        /// <inheritdoc />
        void ISave.Save(object data)
        {
            Save((T)data);
        }

        #endregion
    }

    #endregion

    /// <summary>
    /// Accessor whose file may hold either To data or From-format data. Get converts From data to
    /// To through the data converter, while Save always writes To.
    /// </summary>
    public class GenericDataAccessor<To, From> : GenericDataAccessor<To>, IHasChanges, ISave
    {
        #region Constructors

        /// <summary>
        /// Constructs a new generic data accessor with a data converter
        /// </summary>
        public GenericDataAccessor(IDataConverter<To, From> dataConverter, string directory,
            string file, string extension = "PSSG")
            : this(new XmlEditor(), dataConverter, directory, file, extension) { }

        /// <summary>
        /// Constructs a new generic data accessor with a data converter
        /// </summary>
        public GenericDataAccessor(IXmlEditor xmlEditor, IDataConverter<To, From> dataConverter,
            string directory, string file, string extension = "PSSG")
            : base(xmlEditor, directory, file, extension)
        {
            DataConverter = dataConverter;
        }

        /// <summary>
        /// Constructs a new generic data accessor with a data converter
        /// </summary>
        public GenericDataAccessor(XmlSchemaSetCollectionReader<To> xmlSchemaSetCollectionReader,
            IDataConverter<To, From> dataConverter, string directory,
            string file, string extension = "PSSG")
            : this(new XmlEditor(), xmlSchemaSetCollectionReader, dataConverter, directory, file, extension) { }

        /// <summary>
        /// Constructs a new generic data accessor with a data converter
        /// </summary>
        public GenericDataAccessor(IXmlEditor xmlEditor,
            XmlSchemaSetCollectionReader<To> xmlSchemaSetCollectionReader,
            IDataConverter<To, From> dataConverter, string directory,
            string file, string extension = "PSSG")
            : base(xmlEditor, xmlSchemaSetCollectionReader, directory, file, extension)
        {
            DataConverter = dataConverter;
        }

        /// <summary>
        /// Constructs a new generic data accessor with a data converter
        /// </summary>
        public GenericDataAccessor(IDataProvider<To> dataProvider, IDataConverter<To, From> dataConverter,
            string directory, string file, string extension = "PSSG")
            : this(new XmlEditor(), dataProvider, dataConverter, directory, file, extension) { }

        /// <summary>
        /// Constructs a new generic data accessor with a data converter
        /// </summary>
        public GenericDataAccessor(IXmlEditor xmlEditor, IDataProvider<To> dataProvider,
            IDataConverter<To, From> dataConverter,
            string directory, string file, string extension = "PSSG")
            : base(xmlEditor, dataProvider, directory, file, extension)
        {
            DataConverter = dataConverter;
        }

        /// <summary>
        /// Constructs a new generic data accessor with a data converter
        /// </summary>
        public GenericDataAccessor(XmlSchemaSetCollectionReader<To> xmlSchemaSetCollectionReader,
            IDataProvider<To> dataProvider, IDataConverter<To, From> dataConverter,
            string directory, string file, string extension = "PSSG")
            : this(new XmlEditor(), xmlSchemaSetCollectionReader, dataProvider, dataConverter, directory, file, extension) { }

        /// <summary>
        /// Constructs a new generic data accessor with a data converter
        /// </summary>
        public GenericDataAccessor(IXmlEditor xmlEditor, XmlSchemaSetCollectionReader<To> xmlSchemaSetCollectionReader,
            IDataProvider<To> dataProvider, IDataConverter<To, From> dataConverter,
            string directory, string file, string extension = "PSSG")
            : base(xmlEditor, xmlSchemaSetCollectionReader, dataProvider, directory, file, extension)
        {
            DataConverter = dataConverter;
        }

        #endregion

        #region Properties (protected internal)

        /// <summary>
        /// Sets and returns the data converter for the accessor
        /// </summary>
        protected internal virtual IDataConverter<To, From> DataConverter { get; set; }

        #endregion

        #region Methods (public, override)

        public override To Get()
        {
            // Reads and edits the text before the converter check, so a missing file is created
            // even when no converter is set.
            var Xml = XmlEditor.Edit(FileRead());
            var ToObject = default(To);

            // Without a converter, default(To) is returned and the file is never deserialized,
            // even when it holds valid To data.
            if (DataConverter == null)
            {
                return ToObject;
            }

            // Text that can already be deserialized as To goes through the base Get, which reads
            // and edits the cached text again.
            if (Serializer.CanDeserializeObject(Xml, ref ToObject, XmlSchemaSetCollectionReader))
            {
                // base convert
                ToObject = base.Get();
            }
            else
            {
                // Convert
                object FromObject = Activator.CreateInstance(DataConverter.Type);

                // The source-type instance comes from its parameterless constructor, and this cast
                // requires that type to be From or derive from it.
                var ConvertFromObject = (From)FromObject;
                // This local shadows the property of the same name, and nameof below yields that
                // name. The static property looked up on the source type must therefore be called
                // XmlSchemaSetCollectionReader.
                XmlSchemaSetCollectionReader<From> XmlSchemaSetCollectionReader = null;

                // Only a source type implementing the From schema reader interface is asked for
                // its public static reader. For a static property the instance argument is
                // ignored.
                if (DataConverter.Type.GetInterfaces()
                    .Any(intf => intf == typeof(IXmlSchemaSetCollectionReader<From>)))
                {
                    XmlSchemaSetCollectionReader = (XmlSchemaSetCollectionReader<From>)DataConverter.Type
                        .GetProperty(nameof(XmlSchemaSetCollectionReader), BindingFlags.Public | BindingFlags.Static)
                        .GetValue(ConvertFromObject, null);
                }

                // Three paths are tried in order: a converter that deserializes the text itself,
                // then the source type's schema reader, then plain deserialization as the source
                // type. Each failure ends in InvalidOperationException.
                if (DataConverter is IDeserializer)
                {
                    // test XML is deserializable with helper method

                    try
                    {
                        ConvertFromObject = (From)((IDeserializer)DataConverter).Deserialize(Xml);
                    }
                    catch (Exception e)
                    {
                        // The deserializer's exception is kept as the inner exception.
                        throw new InvalidOperationException(ExceptionMessages.CannotDeserializeExceptionMessage, e);
                    }

                    ToObject = DataConverter.Convert(ConvertFromObject);
                }
                else if (XmlSchemaSetCollectionReader != null)
                {
                    // test deserialize with from type

                    if (Serializer.CanDeserializeObject(Xml, ref ConvertFromObject, XmlSchemaSetCollectionReader))
                    {
                        ToObject = DataConverter.Convert(ConvertFromObject);
                    }
                    else
                    {
                        throw new InvalidOperationException(ExceptionMessages.CannotDeserializeExceptionMessage);
                    }
                }
                else if (Serializer.CanDeserializeObject(Xml, ref FromObject, DataConverter.Type))
                {
                    // test deserialize with from type

                    ToObject = DataConverter.Convert((From)FromObject);
                }
                else
                {
                    throw new InvalidOperationException(ExceptionMessages.CannotDeserializeExceptionMessage);
                }
            }

            return ToObject;
        }

        #endregion

        #region Methods (interface)

        /// <inheritdoc />
        bool IHasChanges.HasChanges(object obj)
        {
            // Routes untyped calls to the To overloads with an unchecked cast.
            return HasChanges((To)obj);
        }

        /// <inheritdoc />
        void ISave.Save(object data)
        {
            Save((To)data);
        }

        #endregion
    }
}
