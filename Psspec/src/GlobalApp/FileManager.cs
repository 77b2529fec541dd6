/*
 * Keeps a process-wide registry that maps each loaded or saved object to the GenericDataAccessor
 * bound to its XML file, and uses it to open, save and check for unsaved changes. Each public Open
 * overload funnels into OpenFile or OpenFiles. These first look in the registry for an object
 * already loaded from the same path, then call OpenFileBase on a BackgroundWorker, which reads
 * through an accessor (optionally with a schema reader, converter, validator and XmlEditor) and
 * registers the result with UpdateAccessors. Save writes through the registered accessor, and
 * SaveAs builds a new accessor for the chosen path and replaces the entry. HasChanges asks the
 * registered accessor whether the object differs from its file, and opening and change checks are
 * bracketed by BeginWork before the worker starts and EndWork on completion. Ookii folder, open
 * and save dialogs pick the paths, seeded by per-type dialog properties built in the constructor
 * and rebuilt by UpdateDialogProperties.
 */
using Ookii.Dialogs.Wpf;
using Psspec.Controls;
using Psspec.Extensions;
using FennoRen.Customers;
using FennoRen.Sizing;
using MelvoNex;
using PsspecXml;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Psspec.GlobalApp
{
    /// <summary>
    /// Newly created objects that are to use Open type functions must apply IHasChanges and assign a reference with UpdateReference. 
    /// If not, it is possible that the CanSave and equivalent functions will return false when an object has unsaved changes.
    /// </summary>
    public sealed class FileManager : Manager
    {
        #region Singleton

        /// <summary>
        /// Lock object used only for the first creation of the singleton; reads after that take no
        /// lock.
        /// </summary>
        private static readonly object _SyncRoot = new object();
        /// <summary>
        /// Created lazily on the first read of Instance; the private constructor keeps other code
        /// from making a second manager with its own registry.
        /// </summary>
        private static FileManager _Instance;

        public static FileManager Instance
        {
            get
            {
                // The outer check skips the lock once the instance exists; the inner check inside
                // the lock stops two threads that both saw null from each creating a manager.
                if (_Instance == null)
                {
                    lock (_SyncRoot)
                    {
                        if (_Instance == null)
                        {
                            // The constructor builds the dialog properties from
                            // App.AM.UserPreferences and the App_xaml resources, so those must be
                            // readable at the first access of Instance.
                            _Instance = new FileManager();
                        }
                    }
                }
                return _Instance;
            }
        }

        #endregion

        #region Declarations

        // Constants
        private const string DIRECTORY_DELIMITER = "\\";
        /// <summary>
        /// Used both to strip the leading dot in GetExtension and to join a bare name and a dotless
        /// default extension in the save dialogs.
        /// </summary>
        private const string EXTENSION_DELIMITER = ".";
        /// <summary>
        /// FallBackDirectory passes this through ExpandEnvironmentVariables on each read; the
        /// trailing backslash matches the form OpenDirectoryDialog returns, which lets the exact
        /// string comparison there detect a retry already made from this folder.
        /// </summary>
        private const string FALLBACK_DIRECTORY = "%USERPROFILE%\\" + "Desktop\\"; // Desktop may or may not be accessible or available, thus the fallback directory.

        // Dictionaries
        private readonly IDictionary<object, GenericDataAccessor> _Accessors = new ConcurrentDictionary<object, GenericDataAccessor>();
        /// <summary>
        /// The lock covers only handing out the dictionary. Workers add, remove and enumerate it
        /// while the UI thread does too, so it is a concurrent dictionary.
        /// </summary>
        private IDictionary<object, GenericDataAccessor> Accessors { get { lock (_Accessors) { return _Accessors; } } }

        // Lists
        private List<FileDialogProperties> _OpenFileDialogProperties;
        /// <summary>
        /// Both lists are replaced by UpdateDialogProperties; OpenFileDialog&lt;T&gt; and
        /// SaveFileDialog&lt;T&gt; pick the entry whose Type is T and return null when none
        /// matches.
        /// </summary>
        private List<FileDialogProperties> _SaveFileDialogProperties;

        // Strings
        private string FallBackDirectory { get { return ExpandEnvironmentVariables(FALLBACK_DIRECTORY); } }

        #endregion

        #region Constructors (1)

        /// <summary>
        /// The dialog properties capture the preference paths as they are now; they stay that way
        /// until UpdateDialogProperties is called again.
        /// </summary>
        private FileManager() { UpdateDialogProperties(); }

        #endregion

        #region Static Methods (1)

        /// <summary>
        /// Returns the extension without its dot: for "C:\Jobs\job.xml", Path.GetExtension gives
        /// ".xml", and the substring from index 1 with length 4 - 1 = 3 gives "xml". A name with no
        /// extension gives the empty string, which does not start with the dot and is returned as
        /// is.
        /// </summary>
        public static string GetExtension(string filename)
        {
            string string_return = Path.GetExtension(filename);

            // A null filename makes Path.GetExtension return null, and the StartsWith call on it
            // then throws.
            if (string_return.StartsWith(FileManager.EXTENSION_DELIMITER))
                string_return = string_return.Substring(FileManager.EXTENSION_DELIMITER.Length, string_return.Length - 1);
            return string_return;
        }

        #endregion

        #region Methods

        // Private Methods

        private void SaveAsDoWork<T>(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker for an asynchronous SaveAs or directly for a synchronous one; the
            // argument is the two-element array SaveAs builds, with the object at index 0 and the
            // target path at index 1.
            T obj = (T)((object[])e.Argument)[0];
            var filePath = ((object[])e.Argument)[1].ToString();
            var dir = Path.GetDirectoryName(filePath);
            var name = Path.GetFileNameWithoutExtension(filePath);
            // Here the extension keeps its dot, unlike GetExtension, and it goes with the
            // directory and bare name into the new accessor.
            var ext = Path.GetExtension(filePath);
            var acc = new GenericDataAccessor<T>(dir, name, ext);
            // Saving comes before the registry update, so if Save throws the object keeps whatever
            // accessor it had and the error goes to SaveCompleted or to the synchronous caller.
            acc.Save(obj);
            // Replaces any earlier entry for obj, so later calls to Save write to this new path
            // rather than the file it was opened from.
            UpdateAccessors(obj, acc);
        }

        /// <summary>
        /// Logs and shows the error of an asynchronous save, which has no caller left to throw to.
        /// </summary>
        private RunWorkerCompletedEventHandler SaveCompleted(string filePath)
        {
            // The handler captures filePath for the message caption; a completed save without an
            // error shows nothing.
            return (sender, e) =>
            {
                if (e.Error != null)
                {
                    App.AM.Log(new ExceptionLogEntry(e.Error));
                    Message.Show(e.Error.Message, filePath, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            };
        }

        /// <summary>
        /// Removes each character in Path.GetInvalidFileNameChars and trims whitespace; " Job: 12/A
        /// " trims to "Job: 12/A", loses ':' and '/' to become "Job 12A", and is trimmed again.
        /// Null comes back as null.
        /// </summary>
        internal string GetSafeFileName(string name)
        {
            if (name != null)
            {
                // Trimming happens before and after removal because removing a character can
                // expose new outer whitespace: "a :" loses ':' to become "a ", and the final trim
                // gives "a".
                name = name.Trim();
                Array.ForEach(Path.GetInvalidFileNameChars(), (c) =>
                {
                    name = name.Replace(c.ToString(), string.Empty);
                });
            }
            return name != null ? name.Trim() : null;
        }

        /// <summary>
        /// Splits path into directory and file name, removes Path.GetInvalidPathChars from the
        /// directory, ensures it ends with a backslash, then appends the file name cleaned by
        /// GetSafeFileName; "C:\Jobs\a*b.xml" becomes "C:\Jobs\ab.xml". A null path is returned as
        /// null.
        /// </summary>
        internal string GetSafeFilePath(string path)
        {
            if (path != null)
            {
                string file = Path.GetFileName(path);
                string dir = Path.GetDirectoryName(path);
                if (dir != null)
                    Array.ForEach(Path.GetInvalidPathChars(), (c) =>
                    {
                        dir = dir.Replace(c.ToString(), string.Empty);
                    });
                // Path.GetDirectoryName drops the trailing separator, so one is added back before
                // the file name is appended; a root such as "C:\" already ends with one and is
                // left as is.
                if (!dir.EndsWith(DIRECTORY_DELIMITER))
                    dir = string.Format("{0}{1}", dir, DIRECTORY_DELIMITER);
                path = string.Format("{0}{1}", dir, GetSafeFileName(file));
            }
            return path;
        }

        /// <summary>
        /// Scans the registry for an accessor whose GenericXmlDataFile equals filePath under
        /// case-sensitive string ==, and returns the key cast to T. The first match wins; with no
        /// match obj is default(T) and the result is false. If the matching key is not a T, the
        /// cast throws.
        /// </summary>
        private bool IsFileOpen<T>(out T obj, string filePath)
        {
            obj = default(T);
            // Enumerating a ConcurrentDictionary while other threads add or remove entries is
            // allowed; the loop sees a live view rather than a fixed snapshot.
            foreach (KeyValuePair<object, GenericDataAccessor> kvp in Accessors)
            {
                if (kvp.Value.GenericXmlDataFile == filePath)
                {
                    obj = (T)kvp.Key;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Opens one file without a converter. When reuse is allowed and the path is already
        /// registered, openedEventHandler is called at once on the caller's thread with the
        /// existing object, and neither a worker nor BeginWork is involved. Otherwise the arguments
        /// reach the worker in a five-element array whose order must match the casts in DoWork.
        /// </summary>
        private void OpenFile<T>(DependencyObject owner, string filePath, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance, XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader = null, Psspec.Validators.IValidator<T> validator = null, IXmlEditor xmlEditor = null)
        {
            // If asked to look for already open objects, look for one.

            if (!alwaysNewInstance && IsFileOpen<T>(out T objOut, filePath))
            {
                // Result is the existing object, Error null and Cancelled false, the same shape a
                // finished worker hands over, so the handler needs no separate path for reuse.
                openedEventHandler(this, new RunWorkerCompletedEventArgs(objOut, null, false));
                return;
            }

            // Setup the worker process.

            var worker = new BackgroundWorker();
            worker.DoWork += delegate (object sender, DoWorkEventArgs e)
             {
                 // Indexes 0 to 4 follow the array built below: owner, filePath, schema reader,
                 // validator, editor.
                 var o = (object[])e.Argument;
                 var o0 = (DependencyObject)o[0];
                 var o1 = (string)o[1];
                 var o2 = (XmlSchemaSetCollectionReader<T>)o[2];
                 var o3 = (Psspec.Validators.IValidator<T>)o[3];
                 var o4 = (IXmlEditor)o[4];
                 e.Result = OpenFileBase(o0, o1, o2, o3, o4);
             };
            // The caller's handler is subscribed before the one calling EndWork, and the event
            // calls handlers in subscription order, so the caller sees the result first.
            worker.RunWorkerCompleted += openedEventHandler;
            worker.RunWorkerCompleted += delegate (object sender, RunWorkerCompletedEventArgs e)
              {
                  EndWork();
              };
            var args = new object[] { owner, filePath, xmlSchemaSetCollectionReader, validator, xmlEditor };
            // BeginWork runs before RunWorkerAsync so the EndWork in the completion handler always
            // has a matching start, however quickly the worker finishes.
            BeginWork();
            worker.RunWorkerAsync(args);
        }

        /// <summary>
        /// Follows the same flow as the converter-less OpenFile, but a null converter is rejected
        /// before the registry lookup, and the worker array has six items with the converter at
        /// index 2.
        /// </summary>
        private void OpenFile<To, From>(DependencyObject owner, string filePath, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance, IDataConverter<To, From> converter, XmlSchemaSetCollectionReader<To> xmlSchemaSetCollectionReader = null, Psspec.Validators.IValidator<To> validator = null, IXmlEditor xmlEditor = null)
        {
            if (converter == null)
                throw new ArgumentNullException(nameof(converter));

            // If asked to look for already open objects, look for one.

            if (!alwaysNewInstance && IsFileOpen<To>(out To objOut, filePath))
            {
                openedEventHandler(this, new RunWorkerCompletedEventArgs(objOut, null, false));
                return;
            }

            // Setup the worker process.

            var worker = new BackgroundWorker();
            worker.DoWork += delegate (object sender, DoWorkEventArgs e)
            {
                var o = (object[])e.Argument;
                var o0 = (DependencyObject)o[0];
                var o1 = (string)o[1];
                var o2 = (IDataConverter<To, From>)o[2];
                var o3 = (XmlSchemaSetCollectionReader<To>)o[3];
                var o4 = (Psspec.Validators.IValidator<To>)o[4];
                var o5 = (IXmlEditor)o[5];
                e.Result = OpenFileBase(o0, o1, o2, o3, o4, o5);
            };
            worker.RunWorkerCompleted += openedEventHandler;
            worker.RunWorkerCompleted += delegate (object sender, RunWorkerCompletedEventArgs e)
            {
                EndWork();
            };
            var args = new object[] { owner, filePath, converter, xmlSchemaSetCollectionReader, validator, xmlEditor };
            BeginWork();
            worker.RunWorkerAsync(args);
        }
        /// <summary>
        /// Runs on the worker thread. A missing file throws FileNotFoundException, which reaches
        /// the completion handler as e.Error. Otherwise it builds an accessor from the directory,
        /// bare name and dotted extension, loads the object, lets the validator repair it on the
        /// dispatcher thread, then registers the pair.
        /// </summary>
        private T OpenFileBase<T>(DependencyObject owner, string filePath, XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader = null, Psspec.Validators.IValidator<T> validator = null, IXmlEditor xmlEditor = null)
        {
            if (!File.Exists(filePath))
                throw new FileNotFoundException(string.Empty, filePath);

            // Base operations.

            var dirPath = Path.GetDirectoryName(filePath);
            var fileName = Path.GetFileNameWithoutExtension(filePath);
            var fileExt = Path.GetExtension(filePath);
            // A fresh XmlEditor is made for each call when none is given, so separate opens share
            // an editor only when the caller passes one.
            if (xmlEditor == null)
                xmlEditor = new XmlEditor();

            // Create the data object with the data accessor.

            GenericDataAccessor<T> accessor;
            // A schema reader selects the accessor constructor that takes it; without one the
            // accessor is built from the editor and path parts alone.
            if (xmlSchemaSetCollectionReader != null)
                accessor = new GenericDataAccessor<T>(xmlEditor, xmlSchemaSetCollectionReader, dirPath, fileName, fileExt);
            else
                accessor = new GenericDataAccessor<T>(xmlEditor, dirPath, fileName, fileExt);
            T obj = default(T);

            // Load the object.

            try
            {
                // A load failure is caught here and does not reach e.Error: obj stays default(T),
                // the user sees the failure message, and the method carries on with that default
                // value.
                obj = accessor.Get();
            }
            catch (Exception excp)
            {
                App.AM.Log(new ExceptionLogEntry(excp));
                // Invoke runs the message box on the dispatcher thread and blocks the worker until
                // the user closes it.
                Dispatcher.Invoke(() =>
                {
                    EndWork();
                    Message.Show(owner.GetWindow(), App_xaml.OpenFileFailedMessageBox_Text, string.Format(App_xaml.OpenFileFailedMessageBox_Caption, string.Format("{0}{1}", fileName, fileExt)), MessageBoxButton.OK, MessageBoxImage.Error);
                });
            }

            // Restore invalid object data as needed.

            Dispatcher.Invoke(() =>
            {
                // Invoke blocks the worker until RestoreValidData finishes, so the object handed
                // to the completion handler has already been repaired; the validator also receives
                // obj when loading failed.
                if (validator != null)
                    validator.RestoreValidData(obj);
            });

            // For a reference type that failed to load, obj is null and UpdateAccessors only
            // removes; a loaded object replaces any entry it had.
            UpdateAccessors(obj, accessor);
            return obj;
        }
        /// <summary>
        /// Works like OpenFileBase&lt;T&gt; but reads through a GenericDataAccessor&lt;To, From&gt;
        /// with the converter. Two handlers are attached to the converter for this call only: one
        /// copies the source file to a timestamped backup when a conversion happens, the other
        /// shows a failure message when conversion fails. Each removes itself when it runs, and
        /// both are removed again after loading, so a reused converter does not carry them into a
        /// later open.
        /// </summary>
        private To OpenFileBase<To, From>(DependencyObject owner, string filePath, IDataConverter<To, From> converter, XmlSchemaSetCollectionReader<To> xmlSchemaSetCollectionReader = null, Psspec.Validators.IValidator<To> validator = null, IXmlEditor xmlEditor = null)
        {
            if (!File.Exists(filePath))
                throw new FileNotFoundException(string.Empty, filePath);

            // Base operations.

            var dirPath = Path.GetDirectoryName(filePath);
            var fileName = Path.GetFileNameWithoutExtension(filePath);
            var fileExt = Path.GetExtension(filePath);

            // Add event handlers.

            PsspecXml.Delegates.DataConvertedEventHandler<To, From> dataConvertedHandler = null;
            // The variable is declared null first so the anonymous delegate can refer to itself
            // when it unsubscribes.
            dataConvertedHandler = new PsspecXml.Delegates.DataConvertedEventHandler<To, From>(delegate (object sender, DataConvertedEventArgs<To, From> e)
            {
                try
                {
                    // Back up original before saving converted if data type conversion was required.

                    var timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss");
                    var newName = string.Format("{0}_{1}", timeStamp, fileName);
                    var newfilePath = string.Format("{0}{1}{2}", App.AM.ConversionBackupDirectory, newName, fileExt);
                    // The copy overwrites a backup of the same name, so two conversions of one
                    // file within the same second keep only the later copy.
                    File.Copy(filePath, newfilePath, true);
                }
                catch (Exception excp)
                {
                    // A failed backup is only logged; the open goes on.
                    App.AM.Log(new ExceptionLogEntry(excp));
                }
                finally
                {
                    // The handler unsubscribes after its first call, so a converter raising
                    // DataConverted more than once triggers one backup per open.
                    converter.DataConverted -= dataConvertedHandler;
                }
            });
            converter.DataConverted += dataConvertedHandler;
            PsspecXml.Delegates.DataConversionFailedEventHandler dataConversionFailedHandler = null;
            dataConversionFailedHandler = new PsspecXml.Delegates.DataConversionFailedEventHandler(delegate (object sender, DataConversionFailedEventArgs e)
            {
                try
                {
                    // The message is shown before the conversion exception is logged; an error
                    // from either step is caught and logged so it cannot escape into the
                    // converter.
                    Message.Show(owner.GetWindow(), App_xaml.OpenFileFailedMessageBox_Text, string.Format(App_xaml.OpenFileFailedMessageBox_Caption, string.Format("{0}{1}", fileName, fileExt)), MessageBoxButton.OK, MessageBoxImage.Error);
                    App.AM.Log(new ExceptionLogEntry(e.Exception));
                }
                catch (Exception excp)
                {
                    App.AM.Log(new ExceptionLogEntry(excp));
                }
                finally
                {
                    converter.DataConversionFailed -= dataConversionFailedHandler;
                }
            });
            // Both handlers are in place before Get is called below, so events raised during
            // loading are observed.
            converter.DataConversionFailed += dataConversionFailedHandler;

            // Create the data object with the data accessor.

            if (xmlEditor == null)
                xmlEditor = new XmlEditor();
            // A schema reader selects the accessor constructor that takes it; either way the
            // converter is passed along.
            GenericDataAccessor<To, From> accessor;
            if (xmlSchemaSetCollectionReader != null)
                accessor = new GenericDataAccessor<To, From>(xmlEditor, xmlSchemaSetCollectionReader, converter, dirPath, fileName, fileExt);
            else
                accessor = new GenericDataAccessor<To, From>(xmlEditor, converter, dirPath, fileName, fileExt);
            To obj = default(To);
            try
            {
                // Get is called through the GenericDataAccessor<To> view of the accessor, which
                // yields a To.
                obj = ((GenericDataAccessor<To>)accessor).Get();
            }
            catch (Exception excp)
            {
                // As in OpenFileBase<T>, a load failure is shown and logged rather than thrown,
                // and obj stays default(To).
                App.AM.Log(new ExceptionLogEntry(excp));
                Dispatcher.Invoke(() =>
                {
                    EndWork();
                    Message.Show(owner.GetWindow(), App_xaml.OpenFileFailedMessageBox_Text, string.Format(App_xaml.OpenFileFailedMessageBox_Caption, string.Format("{0}{1}", fileName, fileExt)), MessageBoxButton.OK, MessageBoxImage.Error);
                });
            }
            finally
            {
                // Both handlers are removed here whether or not they ran; for a standard event,
                // removing a handler that already removed itself leaves it unchanged.
                converter.DataConverted -= dataConvertedHandler;
                converter.DataConversionFailed -= dataConversionFailedHandler;
            }

            // Restore invalid object data as needed.

            Dispatcher.Invoke(() =>
            {
                if (validator != null)
                    validator.RestoreValidData(obj);
            });

            // Registers the converted object under the accessor, so a later Save writes through
            // the same converting accessor.
            UpdateAccessors(obj, accessor);
            return obj;
        }

        /// <summary>
        /// Runs the whole batch on one worker and gives the completion handler a List&lt;T&gt; in
        /// e.Result. Objects already registered come first, in filePaths order, followed by newly
        /// loaded ones; a load that yields null is left out. Unlike OpenFile, a worker and
        /// BeginWork are used even when every path is already open.
        /// </summary>
        private void OpenFiles<T>(DependencyObject owner, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance, XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader = null, Psspec.Validators.IValidator<T> validator = null, IXmlEditor xmlEditor = null)
        {
            // Setup the worker process.

            var worker = new BackgroundWorker();
            worker.DoWork += delegate (object sender, DoWorkEventArgs e)
            {
                var list = new List<T>();
                var openFilePaths = new List<string>();

                // If asked to look for already open objects, look for one.

                if (!alwaysNewInstance)
                {
                    // Each path is checked case-insensitively against paths already matched, so a
                    // repeated path is looked up once; IsFileOpen itself compares paths exactly.
                    foreach (var fp in filePaths)
                    {
                        var fp0 = fp;
                        if (!openFilePaths.Exists(fpm => string.Compare(fpm, fp0, StringComparison.InvariantCultureIgnoreCase) == 0) && IsFileOpen<T>(out T obj, fp))

                        {
                            list.Add(obj);
                            openFilePaths.Add(fp0);
                        }
                    }
                }

                // Every path not matched to an open object is loaded, and a repeated unmatched
                // path is loaded once per occurrence, each time giving a separate object and
                // registry entry.
                foreach (var fp in filePaths)
                {
                    // Execute for each file path which has not been found to be open.

                    var fp0 = fp;
                    if (!openFilePaths.Exists(fpm => string.Compare(fpm, fp0, StringComparison.InvariantCultureIgnoreCase) == 0))
                    {
                        // A missing file throws FileNotFoundException here, which ends the whole
                        // batch: the handler gets e.Error and no list, including for the files
                        // that had already loaded.
                        var obj = OpenFileBase(owner, fp, xmlSchemaSetCollectionReader, validator, xmlEditor);
                        if (obj != null)
                            list.Add(obj);
                    }
                }
                e.Result = list;
            };
            worker.RunWorkerCompleted += openedEventHandler;
            worker.RunWorkerCompleted += delegate (object sender, RunWorkerCompletedEventArgs e)
            {
                EndWork();
            };
            BeginWork();
            // No argument is passed; the worker reads filePaths and the other parameters through
            // the closure, unlike OpenFile, which packs them into an array.
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// Follows the same batch flow as OpenFiles&lt;T&gt;, with a null converter rejected up
        /// front. Each file is read through the converter overload of OpenFileBase, and the files
        /// are handled one after another on one worker. One converter serves all of them, since
        /// each call detaches its handlers before the next attaches new ones.
        /// </summary>
        private void OpenFiles<To, From>(DependencyObject owner, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance, IDataConverter<To, From> converter, XmlSchemaSetCollectionReader<To> xmlSchemaSetCollectionReader = null, Psspec.Validators.IValidator<To> validator = null, IXmlEditor xmlEditor = null)
        {
            if (converter == null)
                throw new ArgumentNullException(nameof(converter));
            // Setup the worker process.

            var worker = new BackgroundWorker();
            worker.DoWork += delegate (object sender, DoWorkEventArgs e)
            {
                var list = new List<To>();
                var openFilePaths = new List<string>();

                // If asked to look for already open objects, look for one.


                if (!alwaysNewInstance)
                {
                    foreach (var fp in filePaths)
                    {
                        var fp0 = fp;
                        // Case-insensitive matching against already-found paths, then an
                        // exact-match registry lookup, as in OpenFiles<T>.
                        if (!openFilePaths.Exists(fpm => string.Compare(fpm, fp0, StringComparison.InvariantCultureIgnoreCase) == 0) && IsFileOpen<To>(out To obj, fp))

                        {
                            list.Add(obj);
                            openFilePaths.Add(fp0);
                        }
                    }
                }

                foreach (var fp in filePaths)
                {
                    // Execute for each file path which has not been found to be open.

                    var fp0 = fp;
                    if (!openFilePaths.Exists(fpm => string.Compare(fpm, fp0, StringComparison.InvariantCultureIgnoreCase) == 0))
                    {
                        // A null result is skipped; a missing file throws and ends the batch with
                        // e.Error.
                        var obj = OpenFileBase(owner, fp, converter, xmlSchemaSetCollectionReader, validator, xmlEditor);
                        if (obj != null)
                            list.Add(obj);
                    }
                }
                e.Result = list;
            };
            worker.RunWorkerCompleted += openedEventHandler;
            worker.RunWorkerCompleted += delegate (object sender, RunWorkerCompletedEventArgs e)
            {
                EndWork();
            };
            BeginWork();
            worker.RunWorkerAsync();
        }
        private void SetOpenFileDialogProperties()
        {
            // Each entry ties Project or Customer to its preferences folder, filter, default
            // extension and title for OpenFileDialog<T>; the list is replaced rather than appended
            // to, so repeated calls leave exactly two entries.
            _OpenFileDialogProperties = new List<FileDialogProperties>();
            _OpenFileDialogProperties.Add(new FileDialogProperties(typeof(Project), App.AM.UserPreferences.ProjectsPath, App_xaml.ProjectsFileFilter, App_xaml.ProjectsFileDefaultExtension, App_xaml.OpenProjectsFileTitle));
            _OpenFileDialogProperties.Add(new FileDialogProperties(typeof(Customer), App.AM.UserPreferences.CustomersPath, App_xaml.CustomersFileFilter, App_xaml.CustomersFileDefaultExtension, App_xaml.OpenCustomersFileTitle));
        }

        private void SetSaveFileDialogProperties()
        {
            // Uses the same folders, filters and extensions as the open list but the save titles,
            // for SaveFileDialog<T>.
            _SaveFileDialogProperties = new List<FileDialogProperties>();
            _SaveFileDialogProperties.Add(new FileDialogProperties(typeof(Project), App.AM.UserPreferences.ProjectsPath, App_xaml.ProjectsFileFilter, App_xaml.ProjectsFileDefaultExtension, App_xaml.SaveProjectsFileTitle));
            _SaveFileDialogProperties.Add(new FileDialogProperties(typeof(Customer), App.AM.UserPreferences.CustomersPath, App_xaml.CustomersFileFilter, App_xaml.CustomersFileDefaultExtension, App_xaml.SaveCustomersFileTitle));
        }

        /// <summary>
        /// Removing first lets an already registered object take a new accessor, since Add throws
        /// on an existing key. A null object is not added, so the registry holds no null key.
        /// </summary>
        private void UpdateAccessors(object obj, GenericDataAccessor accessor)
        {
            RemoveReference(obj);
            if (obj != null)
                Accessors.Add(obj, accessor);
        }

        // Public Methods

        /// <summary>
        /// Determine if an object can be saved.
        /// </summary>
        public bool CanSave<T>(T obj)
        {
            // True only while obj is a registry key, that is after an open, a successful SaveAs,
            // or as newObj in UpdateReference. Keys match by the object's Equals and GetHashCode,
            // and a null obj makes ContainsKey throw.
            return Accessors.ContainsKey(obj);
        }

        /// <summary>
        /// e.Result is null when the object is registered and its accessor reports no changes.
        /// Otherwise, including when it was never registered, e.Result is the object itself, so a
        /// non-null result means it is unsaved or unknown to the registry.
        /// </summary>
        public void HasChanges<T>(T obj, RunWorkerCompletedEventHandler resultEventHandler)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender, e) =>
            {
                var o = (T)e.Argument;
                if (CanSave(o))
                {
                    // The stored accessor is cast to IHasChanges; if it does not implement it, the
                    // cast throws and the error reaches the handler as e.Error.
                    if (!((IHasChanges)Accessors[o]).HasChanges(o))
                    {
                        e.Result = null;
                        return;
                    }
                }
                e.Result = o;
            };
            // Here EndWork is subscribed before the caller's handler, the reverse of the open
            // methods, so EndWork runs first.
            worker.RunWorkerCompleted += (sender, e) =>
            {
                EndWork();
            };
            worker.RunWorkerCompleted += resultEventHandler;
            BeginWork();
            worker.RunWorkerAsync(obj);
        }

        /// <summary>
        /// Returns in e.Result the objects from objs, in their order, that are unregistered or
        /// whose accessor reports changes; an empty list means nothing needs saving.
        /// </summary>
        public void HasChanges<T>(List<T> objs, RunWorkerCompletedEventHandler resultsEventHandler)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender, e) =>
            {
                var os = (List<T>)e.Argument;
                var list = new List<T>();
                foreach (T o in os)
                {
                    // The || short-circuits, so Accessors[o] is read only for registered objects.
                    if (!CanSave(o) || ((IHasChanges)Accessors[o]).HasChanges(o))
                        list.Add(o);
                }
                e.Result = list;
            };
            worker.RunWorkerCompleted += (sender, e) =>
            {
                EndWork();
            };
            worker.RunWorkerCompleted += resultsEventHandler;
            BeginWork();
            worker.RunWorkerAsync(objs);
        }

        /// <summary>
        /// Open an XML data file.
        /// </summary>
        public void Open<T>(DependencyObject owner, string filePath, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            // Each public Open overload only forwards to OpenFile or OpenFiles, filling the
            // parameters it does not take with null. alwaysNewInstance defaults to true, so a
            // caller must pass false to get back an object already open.
            OpenFile<T>(owner, filePath, openedEventHandler, alwaysNewInstance);
        }

        /// <summary>
        /// Open the xml editor if needed then open an XML data file.
        /// </summary>
        public void Open<T>(DependencyObject owner, IXmlEditor xmlEditor, string filePath, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            // The two nulls fill the schema reader and validator slots, so the editor lands in the
            // last position.
            OpenFile<T>(owner, filePath, openedEventHandler, alwaysNewInstance, null, null, xmlEditor);
        }

        /// <summary>
        /// Open multiple XML data files.
        /// </summary>
        public void Open<T>(DependencyObject owner, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            OpenFiles<T>(owner, filePaths, openedEventHandler, alwaysNewInstance);
        }

        /// <summary>
        /// Open the xml editor if needed then open multiple XML data files.
        /// </summary>
        public void Open<T>(DependencyObject owner, IXmlEditor xmlEditor, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            OpenFiles<T>(owner, filePaths, openedEventHandler, alwaysNewInstance, null, null, xmlEditor);
        }

        /// <summary>
        /// Open an XML data file and validate it.
        /// </summary>
        public void Open<T>(DependencyObject owner, Psspec.Validators.IValidator<T> validator, string filePath, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            // T is inferred from the validator, which fixes the type the file is read as.
            OpenFile(owner, filePath, openedEventHandler, alwaysNewInstance, null, validator);
        }

        /// <summary>
        /// Open the xml editor if needed, then open an XML data file and validate it.
        /// </summary>
        public void Open<T>(DependencyObject owner, IXmlEditor xmlEditor, Psspec.Validators.IValidator<T> validator, string filePath, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            OpenFile(owner, filePath, openedEventHandler, alwaysNewInstance, null, validator, xmlEditor);
        }

        /// <summary>
        /// Open multiple XML data files and validate each one.
        /// </summary>
        public void Open<T>(DependencyObject owner, Psspec.Validators.IValidator<T> validator, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            OpenFiles(owner, filePaths, openedEventHandler, alwaysNewInstance, null, validator);
        }

        /// <summary>
        /// Open the xml editor if needed, then multiple XML data files and validate each one.
        /// </summary>
        public void Open<T>(DependencyObject owner, IXmlEditor xmlEditor, Psspec.Validators.IValidator<T> validator, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            OpenFiles(owner, filePaths, openedEventHandler, alwaysNewInstance, null, validator, xmlEditor);
        }

        /// <summary>
        /// Open an XML data file.
        /// </summary>
        public void Open<T>(DependencyObject owner, string filePath, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            // The schema reader makes OpenFileBase use the accessor constructor that takes it.
            OpenFile(owner, filePath, openedEventHandler, alwaysNewInstance, xmlSchemaSetCollectionReader);
        }

        /// <summary>
        /// Open the xml editor if needed then open an XML data file.
        /// </summary>
        public void Open<T>(DependencyObject owner, IXmlEditor xmlEditor, string filePath, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            OpenFile(owner, filePath, openedEventHandler, alwaysNewInstance, xmlSchemaSetCollectionReader, null, xmlEditor);
        }

        /// <summary>
        /// Open multiple XML data files.
        /// </summary>
        public void Open<T>(DependencyObject owner, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            OpenFiles(owner, filePaths, openedEventHandler, alwaysNewInstance, xmlSchemaSetCollectionReader);
        }

        /// <summary>
        /// Open the xml editor if needed then open multiple XML data files.
        /// </summary>
        public void Open<T>(DependencyObject owner, IXmlEditor xmlEditor, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            OpenFiles(owner, filePaths, openedEventHandler, alwaysNewInstance, xmlSchemaSetCollectionReader, null, xmlEditor);
        }

        /// <summary>
        /// Open an XML data file and validate it.
        /// </summary>
        public void Open<T>(DependencyObject owner, Psspec.Validators.IValidator<T> validator, string filePath, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            OpenFile(owner, filePath, openedEventHandler, alwaysNewInstance, xmlSchemaSetCollectionReader, validator);
        }

        /// <summary>
        /// Open the xml editor if needed, then open an XML data file and validate it.
        /// </summary>
        public void Open<T>(DependencyObject owner, IXmlEditor xmlEditor, Psspec.Validators.IValidator<T> validator, string filePath, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            OpenFile(owner, filePath, openedEventHandler, alwaysNewInstance, xmlSchemaSetCollectionReader, validator, xmlEditor);
        }

        /// <summary>
        /// Open multiple XML data files and validate each one.
        /// </summary>
        public void Open<T>(DependencyObject owner, Psspec.Validators.IValidator<T> validator, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            OpenFiles(owner, filePaths, openedEventHandler, alwaysNewInstance, xmlSchemaSetCollectionReader, validator);
        }

        /// <summary>
        /// Open the xml editor if needed, then multiple XML data files and validate each one.
        /// </summary>
        public void Open<T>(DependencyObject owner, IXmlEditor xmlEditor, Psspec.Validators.IValidator<T> validator, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<T> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            OpenFiles(owner, filePaths, openedEventHandler, alwaysNewInstance, xmlSchemaSetCollectionReader, validator, xmlEditor);
        }

        /// <summary>
        /// Open an XML data file.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IDataConverter<To, From> converter, string filePath, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            // Passing a converter selects the OpenFile<To, From> overload, which throws
            // ArgumentNullException for a null converter before any work starts.
            OpenFile(owner, filePath, openedEventHandler, alwaysNewInstance, converter);
        }

        /// <summary>
        /// Open an XML data file.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IXmlEditor xmlEditor, IDataConverter<To, From> converter, string filePath, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            // The first null fills the schema reader slot and the second the validator slot.
            OpenFile(owner, filePath, openedEventHandler, alwaysNewInstance, converter, null, null, xmlEditor);
        }

        /// <summary>
        /// Open multiple XML data files.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IDataConverter<To, From> converter, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            // The converter selects OpenFiles<To, From>, which also rejects a null converter
            // before starting the worker.
            OpenFiles(owner, filePaths, openedEventHandler, alwaysNewInstance, converter);
        }

        /// <summary>
        /// Open multiple XML data files.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IXmlEditor xmlEditor, IDataConverter<To, From> converter, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            OpenFiles(owner, filePaths, openedEventHandler, alwaysNewInstance, converter, null, null, xmlEditor);
        }

        /// <summary>
        /// Open an XML data file and validate it.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IDataConverter<To, From> converter, Psspec.Validators.IValidator<To> validator, string filePath, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            OpenFile(owner, filePath, openedEventHandler, alwaysNewInstance, converter, null, validator);
        }

        /// <summary>
        /// Open an XML data file and validate it.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IXmlEditor xmlEditor, IDataConverter<To, From> converter, Psspec.Validators.IValidator<To> validator, string filePath, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            OpenFile(owner, filePath, openedEventHandler, alwaysNewInstance, converter, null, validator, xmlEditor);
        }

        /// <summary>
        /// Open multiple XML data file and validate each one.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IDataConverter<To, From> converter, Psspec.Validators.IValidator<To> validator, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            OpenFiles(owner, filePaths, openedEventHandler, alwaysNewInstance, converter, null, validator);
        }

        /// <summary>
        /// Open multiple XML data file and validate each one.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IXmlEditor xmlEditor, IDataConverter<To, From> converter, Psspec.Validators.IValidator<To> validator, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, bool alwaysNewInstance = true)
        {
            OpenFiles(owner, filePaths, openedEventHandler, alwaysNewInstance, converter, null, validator, xmlEditor);
        }

        /// <summary>
        /// Open an XML data file.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IDataConverter<To, From> converter, string filePath, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<To> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            // Converter and schema reader are both passed on, so the accessor is built with the
            // constructor that takes them together.
            OpenFile(owner, filePath, openedEventHandler, alwaysNewInstance, converter, xmlSchemaSetCollectionReader);
        }

        /// <summary>
        /// Open an XML data file.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IXmlEditor xmlEditor, IDataConverter<To, From> converter, string filePath, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<To> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            OpenFile(owner, filePath, openedEventHandler, alwaysNewInstance, converter, xmlSchemaSetCollectionReader, null, xmlEditor);
        }

        /// <summary>
        /// Open multiple XML data files.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IDataConverter<To, From> converter, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<To> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            OpenFiles(owner, filePaths, openedEventHandler, alwaysNewInstance, converter, xmlSchemaSetCollectionReader);
        }

        /// <summary>
        /// Open multiple XML data files.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IXmlEditor xmlEditor, IDataConverter<To, From> converter, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<To> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            OpenFiles(owner, filePaths, openedEventHandler, alwaysNewInstance, converter, xmlSchemaSetCollectionReader, null, xmlEditor);
        }

        /// <summary>
        /// Open an XML data file and validate it.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IDataConverter<To, From> converter, Psspec.Validators.IValidator<To> validator, string filePath, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<To> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            OpenFile(owner, filePath, openedEventHandler, alwaysNewInstance, converter, xmlSchemaSetCollectionReader, validator);
        }

        /// <summary>
        /// Open an XML data file and validate it.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IXmlEditor xmlEditor, IDataConverter<To, From> converter, Psspec.Validators.IValidator<To> validator, string filePath, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<To> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            OpenFile(owner, filePath, openedEventHandler, alwaysNewInstance, converter, xmlSchemaSetCollectionReader, validator, xmlEditor);
        }

        /// <summary>
        /// Open multiple XML data files and validate each one.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IDataConverter<To, From> converter, Psspec.Validators.IValidator<To> validator, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<To> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            OpenFiles(owner, filePaths, openedEventHandler, alwaysNewInstance, converter, xmlSchemaSetCollectionReader, validator);
        }

        /// <summary>
        /// Open multiple XML data files and validate each one.
        /// </summary>
        public void Open<To, From>(DependencyObject owner, IXmlEditor xmlEditor, IDataConverter<To, From> converter, Psspec.Validators.IValidator<To> validator, string[] filePaths, RunWorkerCompletedEventHandler openedEventHandler, XmlSchemaSetCollectionReader<To> xmlSchemaSetCollectionReader, bool alwaysNewInstance = true)
        {
            OpenFiles(owner, filePaths, openedEventHandler, alwaysNewInstance, converter, xmlSchemaSetCollectionReader, validator, xmlEditor);
        }

        /// <summary>
        /// Prompt user to select a directory.
        /// </summary>
        public string OpenDirectoryDialog(DependencyObject owner, string path)
        {
            // Returns the chosen folder with a backslash appended, or path unchanged when the user
            // cancels. If showing the dialog throws, it retries once from FallBackDirectory; if
            // that also throws, or path already was the fallback, the result is null.
            string string_return = null;

            VistaFolderBrowserDialog vista_dlg = new VistaFolderBrowserDialog();
            vista_dlg.SelectedPath = path;
            vista_dlg.ShowNewFolderButton = true;
            vista_dlg.Description = App_xaml.SelectFolderText;
            vista_dlg.UseDescriptionForTitle = false;

            try
            {
                // GetValueOrDefault turns a null dialog result into false, which is treated as a
                // cancel.
                string_return = vista_dlg.ShowDialog(owner.GetWindow()).GetValueOrDefault() ? string.Format("{0}{1}", vista_dlg.SelectedPath, DIRECTORY_DELIMITER) : path;
            }
            catch
            {
                // The exact comparison with the fallback string stops the retry from recursing
                // again when the fallback folder itself fails.
                if (path != FallBackDirectory)
                    string_return = OpenDirectoryDialog(owner, FallBackDirectory);
            }
            return string_return;
        }

        public string[] OpenFileDialog<T>(DependencyObject owner)
        {
            // Finds the open-dialog settings for T; a type with no entry gets no dialog and a null
            // result.
            var fileDialogProperties = _OpenFileDialogProperties.Find(dlgProp => { return dlgProp.Type == typeof(T); });
            string[] string_return = null;
            if (fileDialogProperties != null)
            {
                VistaOpenFileDialog vista_dlg = new VistaOpenFileDialog();
                vista_dlg.InitialDirectory = fileDialogProperties.InitialDirectory;
                vista_dlg.Filter = fileDialogProperties.Filter;
                vista_dlg.DefaultExt = fileDialogProperties.DefaultExt;
                vista_dlg.Title = fileDialogProperties.Title;
                vista_dlg.AddExtension = true;
                // Multiselect lets the result hold several paths, which fits the array overloads
                // of Open.
                vista_dlg.Multiselect = true;

                // A missing initial folder is created so the dialog can start there; a failure is
                // logged and the dialog is shown anyway, where the catch below can take over.
                if (!Directory.Exists(fileDialogProperties.InitialDirectory))
                {
                    try
                    {
                        Directory.CreateDirectory(fileDialogProperties.InitialDirectory);
                    }
                    catch (Exception excp)
                    {
                        App.AM.Log(new ExceptionLogEntry(excp));
                    }
                }

                try
                {
                    // On cancel string_return stays null.
                    if (vista_dlg.ShowDialog(owner.GetWindow()).GetValueOrDefault())
                        string_return = vista_dlg.FileNames;
                }
                catch
                {
                    // something was wrong with the default directory, lets try the desktop.
                    vista_dlg.InitialDirectory = FallBackDirectory;
                    // This retry is outside any try, so an error from the fallback dialog reaches
                    // the caller.
                    if (vista_dlg.ShowDialog(owner.GetWindow()).GetValueOrDefault())
                        string_return = vista_dlg.FileNames;
                }
                return string_return;
            }
            return string_return;
        }

        /// <summary>
        /// Drops the object's accessor, after which CanSave is false and Save throws for it;
        /// removing an unregistered object does nothing.
        /// </summary>
        public void RemoveReference<T>(T obj)
        {
            if (obj != null)
                Accessors.Remove(obj);
        }

        /// <summary>
        /// Saves through the accessor registered for obj and throws FileNotFoundException, with no
        /// message or path, when there is none. In the synchronous case the same delegate runs on
        /// the caller's thread, so its exceptions reach the caller directly.
        /// </summary>
        public void Save<T>(T obj, bool asynchronous = true)
        {
            if (!CanSave(obj))
                throw new FileNotFoundException();

            DoWorkEventHandler doWork = delegate (object sender, DoWorkEventArgs e)
            {
                ((ISave)e.Argument).Save(obj);
            };
            // The asynchronous save is not tracked with BeginWork/EndWork. Its error is shown when
            // it completes.
            if (asynchronous)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += doWork;
                // The file path for the error caption and the accessor are looked up now on the
                // calling thread; the worker receives the accessor itself and casts it to ISave,
                // so a RemoveReference made after this point does not stop the save.
                worker.RunWorkerCompleted += SaveCompleted(Accessors[obj].GenericXmlDataFile);
                worker.RunWorkerAsync(Accessors[obj]);
            }
            else
                doWork(null, new DoWorkEventArgs(Accessors[obj]));
        }

        /// <summary>
        /// Rejects a null, empty or whitespace path with ArgumentNullException. Unlike Save it
        /// needs no prior registration: SaveAsDoWork builds an accessor for filePath, saves, and
        /// re-registers obj, so after success Save writes to the new file.
        /// </summary>
        public void SaveAs<T>(T obj, string filePath, bool asynchronous = true)
        {
            if (string.IsNullOrWhiteSpace(filePath))
                throw new ArgumentNullException();
            DoWorkEventHandler doWork = SaveAsDoWork<T>;
            // The order, object then path, must match the indexes SaveAsDoWork reads.
            var args = new object[] { obj, filePath };
            if (asynchronous)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += doWork;
                worker.RunWorkerCompleted += SaveCompleted(filePath);
                worker.RunWorkerAsync(args);
            }
            else
                doWork(null, new DoWorkEventArgs(args));
        }

        /// <summary>
        /// Prompt user for save file with pre-defined file types.
        /// </summary>
        public string SaveFileDialog(DependencyObject owner, string name, string initialDirectory, string filter, string defaultExt, string title)
        {
            // Returns the chosen path cleaned by GetSafeFilePath, or null on cancel. There is no
            // fallback folder here, so an exception from showing the dialog reaches the caller.
            VistaSaveFileDialog vista_dlg = new VistaSaveFileDialog();
            vista_dlg.InitialDirectory = initialDirectory;
            vista_dlg.Filter = filter;
            vista_dlg.DefaultExt = defaultExt;
            vista_dlg.Title = title;
            vista_dlg.AddExtension = true;

            // A missing initial folder is created so the dialog can start there; a failure is only
            // logged.
            if (!Directory.Exists(initialDirectory))
            {
                try
                {
                    Directory.CreateDirectory(initialDirectory);
                }
                catch (Exception excp)
                {
                    App.AM.Log(new ExceptionLogEntry(excp));
                }
            }
            // The suggested name is the cleaned name, a dot and defaultExt: name "Job/7" with
            // defaultExt "xml" gives "Job7.xml". A defaultExt that already has its dot gives two
            // dots, and a null name leaves only the dot and extension.
            vista_dlg.FileName = string.Format("{0}{1}{2}", GetSafeFileName(name), EXTENSION_DELIMITER, defaultExt);
            if (vista_dlg.ShowDialog(owner.GetWindow()).GetValueOrDefault())
            {
                return GetSafeFilePath(vista_dlg.FileName);
            }
            return null;
        }

        /// <summary>
        /// Works like the SaveFileDialog above but takes folder, filter, extension and title from
        /// the save entry for T; returns null when T has no entry or the user cancels.
        /// </summary>
        public string SaveFileDialog<T>(DependencyObject owner, string name)
        {
            var fileDialogProperties = _SaveFileDialogProperties.Find(dlgProp => { return dlgProp.Type == typeof(T); });
            if (fileDialogProperties != null)
            {
                VistaSaveFileDialog vista_dlg = new VistaSaveFileDialog();
                vista_dlg.InitialDirectory = fileDialogProperties.InitialDirectory;
                vista_dlg.Filter = fileDialogProperties.Filter;
                vista_dlg.DefaultExt = fileDialogProperties.DefaultExt;
                vista_dlg.Title = fileDialogProperties.Title;
                vista_dlg.AddExtension = true;

                if (!Directory.Exists(fileDialogProperties.InitialDirectory))
                {
                    try
                    {
                        Directory.CreateDirectory(fileDialogProperties.InitialDirectory);
                    }
                    catch (Exception excp)
                    {
                        App.AM.Log(new ExceptionLogEntry(excp));
                    }
                }
                // Same naming rule as the non-generic dialog, using the entry's dotless default
                // extension.
                vista_dlg.FileName = string.Format("{0}{1}{2}", GetSafeFileName(name), EXTENSION_DELIMITER, fileDialogProperties.DefaultExt);
                if (vista_dlg.ShowDialog(owner.GetWindow()).GetValueOrDefault())
                {
                    return GetSafeFilePath(vista_dlg.FileName);
                }
            }
            return null;
        }

        /// <summary>
        /// Rebuilds both lists from the current preferences; calling it after the preference paths
        /// change makes the dialogs open in the new folders.
        /// </summary>
        public void UpdateDialogProperties()
        {
            SetOpenFileDialogProperties();
            SetSaveFileDialogProperties();
        }

        /// <summary>
        /// Moves oldObj's accessor onto newObj so an edited replacement can still be saved to the
        /// same file. Nothing changes if oldObj is null or unregistered, if newObj is null, or if
        /// the stored accessor is null; in the last two cases oldObj keeps its entry.
        /// </summary>
        public void UpdateReference<T>(T oldObj, T newObj)
        {
            if (oldObj != null && Accessors.ContainsKey(oldObj))
            {
                if (newObj != null && Accessors[oldObj] != null)
                {
                    // The old entry is removed first: an edited copy can equal the original (a
                    // customer compares by Id), and Add throws on a key already there.
                    var accessor = Accessors[oldObj];
                    RemoveReference(oldObj);
                    // Adding under newObj assumes it is not already a key for some other
                    // registered object, since Add throws on an existing key.
                    Accessors.Add(newObj, accessor);
                }
            }
        }
        #endregion
    }
}
