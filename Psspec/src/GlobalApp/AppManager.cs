using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;

using FennoRen;
using FennoRen.Customers;
using FennoRen.User;

using MelvoNex;

using Psspec.Controls;
using Psspec.Data;
using Psspec.Extensions;
using Psspec.V3.DataProviders;

using PsspecXml;

namespace Psspec.GlobalApp
{
    /// <summary>
    /// Application-wide data: the user's folder, preferences, profile and sizing defaults, the
    /// customer store, the product lists read from the product database, the log and the update
    /// check. User data lives in files of the user's folder; a missing file is first filled from
    /// the matching V3 file, as the project manager does for the vault.
    /// </summary>
    public sealed class AppManager : Manager
    {
        #region Singleton

        private static readonly object _SyncRoot = new object();
        private static AppManager _Instance;

        public static AppManager Instance
        {
            get
            {
                // Double-checked lock, as for the other managers.
                if (_Instance == null)
                {
                    lock (_SyncRoot)
                    {
                        if (_Instance == null)
                        {
                            _Instance = new AppManager();
                        }
                    }
                }
                return _Instance;
            }
        }

        #endregion

        #region Declarations

        // Configuration keys
        private const string DATA_FILE_KEY = "Data File";
        private const string DAYS_TO_CHECK_KEY = "Days To Check";
        private const string UPDATER_KEY = "Updater";
        private const string USER_DIRECTORY_KEY = "User Directory";

        // Defaults used when the configuration does not name a value
        private const string DATA_FILE_DEFAULT = "Data.sdf";
        private const int DAYS_TO_CHECK_DEFAULT = 30;
        private const string UPDATER_DEFAULT = "PsspecUpdater.exe";
        private const string USER_DIRECTORY_DEFAULT = "%APPDATA%\\PSSpec";

        // Files and folders in the user's folder
        private const string CONVERSION_BACKUP_DIRECTORY = "Backup";
        private const string CUSTOMERS_FILE = "Customers";
        private const string LOG_FILE = "Log";
        private const string SIZING_PROJECT_DEFAULTS_FILE = "SizingProjectDefaults";
        private const string USER_PREFERENCES_FILE = "UserPreferences";
        private const string USER_PROFILE_FILE = "UserProfile";
        private const string USER_FILE_EXTENSION = "PSSG";

        private const string DIRECTORY_DELIMITER = "\\";

        private readonly object _LogLock = new object();

        private GenericDataAccessor<List<Customer>> _CustomersAccessor;
        private StandardDataAccessor<LogEntry> _LogAccessor;
        private GenericDataAccessor<SizingProjectDefaults> _SizingProjectDefaultsAccessor;
        private GenericDataAccessor<UserPreferences> _UserPreferencesAccessor;
        private GenericDataAccessor<UserProfile> _UserProfileAccessor;

        private List<Country> _Countries;
        private object _CurrentSelected;
        private ObservableCollection<Customer> _Customers;
        private List<EngineExhaustCertificationGroup> _ExhaustCertificateGroups;
        private List<FuelType> _FuelTypes;
        private List<GensetRoleType> _GensetRoleTypes;
        private List<GensetType> _GensetTypes;
        private bool _IsApplicationLoaded;
        private string _PSSpecUserDirectory;
        private string _SchemaVersion;
        private SizingProjectDefaults _SizingProjectDefaults;
        private List<TempRise> _TempRises;
        private UserPreferences _UserPreferences;
        private UserProfile _UserProfile;
        private List<Voltage> _Voltages;

        #endregion

        #region Constructors

        private AppManager()
        {
            // The selection views follow CurrentSelected.
            AddToDependencies(LocalDependencies, "CurrentSelected", new List<string>()
            {
                "CurrentSelectedCustomer",
                "IsCurrentSelected",
                "IsCustomerSelected"
            });
            AddToDependencies(LocalDependencies, "UserProfile", new List<string>()
            {
                "UserInfo",
                "DefaultCountry"
            });
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised once, when <see cref="IsApplicationLoaded"/> turns true after the preload.
        /// </summary>
        public event EventHandler ApplicationLoaded;

        #endregion

        #region Properties

        /// <summary>
        /// Version of the program, written into every log entry.
        /// </summary>
        public string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// Folder where an original file is copied before a converted one replaces it; it ends
        /// with a delimiter, as FileManager joins it directly with the file name.
        /// </summary>
        public string ConversionBackupDirectory
        {
            get
            {
                var directory = PSSpecUserDirectory + DIRECTORY_DELIMITER + CONVERSION_BACKUP_DIRECTORY + DIRECTORY_DELIMITER;
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                return directory;
            }
        }

        public List<Country> Countries
        {
            get
            {
                return _Countries ?? (_Countries = LoadCountries());
            }
        }

        /// <summary>
        /// The selected customer or contact of the customer views.
        /// </summary>
        public object CurrentSelected
        {
            get { return _CurrentSelected; }
            set { SetValue(ref _CurrentSelected, value, "CurrentSelected"); }
        }

        /// <summary>
        /// The selected customer, or the customer of the selected contact.
        /// </summary>
        public Customer CurrentSelectedCustomer
        {
            get
            {
                var contact = CurrentSelected as Contact;
                return contact != null ? contact.Customer : CurrentSelected as Customer;
            }
        }

        public ObservableCollection<Customer> Customers
        {
            get
            {
                return _Customers ?? (_Customers = LoadCustomers());
            }
        }

        /// <summary>
        /// The product database: the alternate data file the user chose in the preferences, or
        /// else the data file next to the program.
        /// </summary>
        public string DataConnection
        {
            get
            {
                if (DataFileName != string.Empty)
                {
                    return DataFileName;
                }
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, GetSetting(DATA_FILE_KEY, DATA_FILE_DEFAULT));
            }
        }

        /// <summary>
        /// Name of the alternate data file in use, or empty when the program's own data is used.
        /// </summary>
        public string DataFileName
        {
            get { return UserPreferences.AlternateData ?? string.Empty; }
        }

        /// <summary>
        /// Days after the last update check before the user is reminded to check again.
        /// </summary>
        public int DaysToCheck
        {
            get
            {
                int days;
                return int.TryParse(GetSetting(DAYS_TO_CHECK_KEY, null), out days) ? days : DAYS_TO_CHECK_DEFAULT;
            }
        }

        /// <summary>
        /// True while a debugger runs the program; automatic updates are then skipped.
        /// </summary>
        public bool Debug
        {
            get { return Debugger.IsAttached; }
        }

        /// <summary>
        /// The user's country; null until the user has chosen one on the first start.
        /// </summary>
        public Country DefaultCountry
        {
            get { return UserInfo != null ? UserInfo.Country : null; }
        }

        public List<EngineExhaustCertificationGroup> ExhaustCertificateGroups
        {
            get { return _ExhaustCertificateGroups ?? (_ExhaustCertificateGroups = Provider.GetExhaustCertificationGroups()); }
        }

        public List<FuelType> FuelTypes
        {
            get { return _FuelTypes ?? (_FuelTypes = Provider.GetFuelTypes()); }
        }

        public List<GensetRoleType> GensetRoleTypes
        {
            get { return _GensetRoleTypes ?? (_GensetRoleTypes = Provider.GetGensetRoleTypes()); }
        }

        public List<GensetType> GensetTypes
        {
            get { return _GensetTypes ?? (_GensetTypes = Provider.GetGensetTypes()); }
        }

        /// <summary>
        /// Set once the start-up preload is done; turning it on raises <see cref="ApplicationLoaded"/>.
        /// </summary>
        public bool IsApplicationLoaded
        {
            get { return _IsApplicationLoaded; }
            set
            {
                var wasLoaded = _IsApplicationLoaded;
                SetValue(ref _IsApplicationLoaded, value, "IsApplicationLoaded");
                if (value && !wasLoaded)
                {
                    ApplicationLoaded?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool IsCurrentSelected
        {
            get { return CurrentSelected != null; }
        }

        public bool IsCustomerSelected
        {
            get { return CurrentSelectedCustomer != null; }
        }

        /// <summary>
        /// The user's own folder, where the user files, the log and the backups are kept.
        /// </summary>
        public string PSSpecUserDirectory
        {
            get
            {
                if (_PSSpecUserDirectory == null)
                {
                    var directory = ExpandEnvironmentVariables(GetSetting(USER_DIRECTORY_KEY, USER_DIRECTORY_DEFAULT));
                    if (!Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }
                    _PSSpecUserDirectory = directory;
                }
                return _PSSpecUserDirectory;
            }
        }

        /// <summary>
        /// Schema version of the product database, kept in its extended properties.
        /// </summary>
        public string SchemaVersion
        {
            get { return _SchemaVersion ?? (_SchemaVersion = Provider.GetExtendedPropertySchema()); }
        }

        /// <summary>
        /// The defaults new projects start from; changes are saved as they are made.
        /// </summary>
        public SizingProjectDefaults SizingProjectDefaults
        {
            get
            {
                if (_SizingProjectDefaults == null)
                {
                    SetSizingProjectDefaults(SizingProjectDefaultsAccessor.Get() ?? new SizingProjectDefaults(), false);
                }
                return _SizingProjectDefaults;
            }
            set
            {
                SetSizingProjectDefaults(value, true);
            }
        }

        public List<TempRise> TempRises
        {
            get { return _TempRises ?? (_TempRises = Provider.GetTempRises()); }
        }

        public UserInfo UserInfo
        {
            get { return UserProfile != null ? UserProfile.UserInfo : null; }
        }

        /// <summary>
        /// The user's preferences; setting them saves them.
        /// </summary>
        public UserPreferences UserPreferences
        {
            get
            {
                return _UserPreferences ?? (_UserPreferences = LoadUserPreferences());
            }
            set
            {
                SetValue(ref _UserPreferences, value, "UserPreferences", true);
                SaveUserPreferences();
                // The dialogs follow the new folders.
                FileManager.Instance.UpdateDialogProperties();
            }
        }

        /// <summary>
        /// The user's profile; setting it saves it.
        /// </summary>
        public UserProfile UserProfile
        {
            get
            {
                return _UserProfile ?? (_UserProfile = LoadUserProfile());
            }
            set
            {
                SetValue(ref _UserProfile, value, "UserProfile", true);
                SaveUserProfile();
            }
        }

        public List<Voltage> Voltages
        {
            get { return _Voltages ?? (_Voltages = Provider.GetVoltages()); }
        }

        private GenericDataAccessor<List<Customer>> CustomersAccessor
        {
            get { return _CustomersAccessor ?? (_CustomersAccessor = new GenericDataAccessor<List<Customer>>(new CustomersProvider(), PSSpecUserDirectory, CUSTOMERS_FILE, USER_FILE_EXTENSION)); }
        }

        private StandardDataAccessor<LogEntry> LogAccessor
        {
            get { return _LogAccessor ?? (_LogAccessor = new StandardDataAccessor<LogEntry>(PSSpecUserDirectory, LOG_FILE)); }
        }

        private GenericDataAccessor<SizingProjectDefaults> SizingProjectDefaultsAccessor
        {
            get { return _SizingProjectDefaultsAccessor ?? (_SizingProjectDefaultsAccessor = new GenericDataAccessor<SizingProjectDefaults>(PSSpecUserDirectory, SIZING_PROJECT_DEFAULTS_FILE, USER_FILE_EXTENSION)); }
        }

        private GenericDataAccessor<UserPreferences> UserPreferencesAccessor
        {
            get { return _UserPreferencesAccessor ?? (_UserPreferencesAccessor = new GenericDataAccessor<UserPreferences>(new UserPreferencesProvider(), PSSpecUserDirectory, USER_PREFERENCES_FILE, USER_FILE_EXTENSION)); }
        }

        private GenericDataAccessor<UserProfile> UserProfileAccessor
        {
            get { return _UserProfileAccessor ?? (_UserProfileAccessor = new GenericDataAccessor<UserProfile>(new UserProfileProvider(), PSSpecUserDirectory, USER_PROFILE_FILE, USER_FILE_EXTENSION)); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs the updater, letting it ask the user what to do.
        /// </summary>
        public void CheckVersion()
        {
            CheckVersion((DependencyObject)null);
        }

        /// <summary>
        /// Runs the updater in the given mode ("-mode full" or "-mode silent"); a failure is only
        /// logged, as this runs unasked at start-up.
        /// </summary>
        public void CheckVersion(string mode)
        {
            try
            {
                RunUpdater(mode);
            }
            catch (Exception exc)
            {
                Log(new ExceptionLogEntry(new InvalidOperationException(Psspec.Resources.ExceptionMessages.GetUpdateExceptionMessage, exc)));
            }
        }

        /// <summary>
        /// Runs the updater at the user's request; a failure is shown over the owner's window.
        /// </summary>
        public void CheckVersion(DependencyObject owner)
        {
            try
            {
                RunUpdater(string.Empty);
            }
            catch (Exception exc)
            {
                Log(new ExceptionLogEntry(exc));
                Message.Show(owner.GetWindow(), exc.Message, Psspec.Resources.ExceptionMessages.CheckVersionExceptionMessage,
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        public Contact Copy(Contact contact)
        {
            return Serializer.DeserializeObject<Contact>(Serializer.SerializeObject<Contact>(contact));
        }

        public Customer Copy(Customer customer)
        {
            return Serializer.DeserializeObject<Customer>(Serializer.SerializeObject<Customer>(customer));
        }

        public SizingProjectDefaults Copy(SizingProjectDefaults sizingProjectDefaults)
        {
            return Serializer.DeserializeObject<SizingProjectDefaults>(Serializer.SerializeObject<SizingProjectDefaults>(sizingProjectDefaults));
        }

        public UserPreferences Copy(UserPreferences userPreferences)
        {
            return Serializer.DeserializeObject<UserPreferences>(Serializer.SerializeObject<UserPreferences>(userPreferences));
        }

        public UserProfile Copy(UserProfile userProfile)
        {
            return Serializer.DeserializeObject<UserProfile>(Serializer.SerializeObject<UserProfile>(userProfile));
        }

        /// <summary>
        /// Adds a customer to the store.
        /// </summary>
        public void CustomersAdd(Customer customer)
        {
            CustomersAdd(new List<Customer>() { customer });
        }

        /// <summary>
        /// Adds customers to the store; a customer already held (same id) is replaced.
        /// </summary>
        public void CustomersAdd(List<Customer> customers)
        {
            foreach (var customer in customers)
            {
                var index = Customers.IndexOf(customer);
                if (index >= 0)
                {
                    Customers[index] = customer;
                }
                else
                {
                    Customers.Add(customer);
                }
            }
            SaveCustomers();
            CurrentSelected = customers.LastOrDefault();
        }

        /// <summary>
        /// Adds a contact to a customer of the store.
        /// </summary>
        public void CustomersAdd(Contact contact, Customer customer)
        {
            customer.Contacts.Add(contact);
            SaveCustomers();
            CurrentSelected = contact;
        }

        /// <summary>
        /// Removes a customer, or a contact from its customer.
        /// </summary>
        public void CustomersRemove(object obj)
        {
            var contact = obj as Contact;
            if (contact != null)
            {
                if (contact.Customer != null)
                {
                    contact.Customer.Contacts.Remove(contact);
                }
            }
            else
            {
                Customers.Remove(obj as Customer);
            }
            if (CurrentSelected == obj)
            {
                CurrentSelected = null;
            }
            SaveCustomers();
        }

        /// <summary>
        /// Puts the edited copy of a contact in the place of the original.
        /// </summary>
        public void CustomersUpdate(Contact oldContact, Contact newContact)
        {
            var customer = oldContact.Customer;
            var index = customer.Contacts.IndexOf(oldContact);
            customer.Contacts[index] = newContact;
            SaveCustomers();
            CurrentSelected = newContact;
        }

        /// <summary>
        /// Puts the edited copy of a customer in the place of the original.
        /// </summary>
        public void CustomersUpdate(Customer oldCustomer, Customer newCustomer)
        {
            var index = Customers.IndexOf(oldCustomer);
            Customers[index] = newCustomer;
            // An open customer file now belongs to the edited copy.
            FileManager.Instance.UpdateReference<Customer>(oldCustomer, newCustomer);
            SaveCustomers();
            CurrentSelected = newCustomer;
        }

        /// <summary>
        /// Appends an entry to the log file of the user's folder. Logging never throws: it is
        /// called from error paths.
        /// </summary>
        public void Log(LogEntry logEntry)
        {
            try
            {
                Trace.WriteLine(logEntry.Message);
                lock (_LogLock)
                {
                    var entries = File.Exists(LogAccessor.PSSpecXmlDataFile) ? LogAccessor.Get() ?? new List<LogEntry>() : new List<LogEntry>();
                    entries.Add(logEntry);
                    LogAccessor.Save(entries);
                }
            }
            catch (Exception exc)
            {
                Trace.WriteLine(exc.Message);
            }
        }

        public Contact NewContact()
        {
            var contact = new Contact();
            contact.Country = DefaultCountry;
            return contact;
        }

        /// <summary>
        /// A new customer in the user's country, added to the store when asked.
        /// </summary>
        public Customer NewCustomer(bool addToCustomers)
        {
            var customer = new Customer();
            customer.Country = DefaultCountry;
            if (addToCustomers)
            {
                CustomersAdd(customer);
            }
            return customer;
        }

        /// <summary>
        /// Reads what the program needs before the main window opens: the user's files and the
        /// product lists.
        /// </summary>
        public void PreLoad()
        {
            BeginWork();
            try
            {
                // The user's files first: the product lists may come from the alternate data
                // file the preferences choose.
                _UserPreferences = LoadUserPreferences();
                _UserProfile = LoadUserProfile();
                SetSizingProjectDefaults(SizingProjectDefaultsAccessor.Get() ?? new SizingProjectDefaults(), false);

                _SchemaVersion = Provider.GetExtendedPropertySchema();
                _Countries = LoadCountries();
                _Voltages = Provider.GetVoltages();
                _TempRises = Provider.GetTempRises();
                _FuelTypes = Provider.GetFuelTypes();
                _GensetTypes = Provider.GetGensetTypes();
                _GensetRoleTypes = Provider.GetGensetRoleTypes();
                _ExhaustCertificateGroups = Provider.GetExhaustCertificationGroups();

                _Customers = LoadCustomers();

                SpecApp.SpecificationManager.Instance.DownloadPath = UserPreferences.SpecificationsPath;
            }
            finally
            {
                EndWork();
            }
        }

        public void SaveUserPreferences()
        {
            UserPreferencesAccessor.Save(UserPreferences);
        }

        public void SaveUserProfile()
        {
            UserProfileAccessor.Save(UserProfile);
            RaisePropertyChanged("UserProfile");
        }

        private static string GetSetting(string key, string defaultValue)
        {
            var value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrWhiteSpace(value) ? defaultValue : value;
        }

        /// <summary>
        /// The countries, by name.
        /// </summary>
        private List<Country> LoadCountries()
        {
            var countries = Provider.GetCountries();
            countries.Sort();
            return countries;
        }

        private ObservableCollection<Customer> LoadCustomers()
        {
            return new ObservableCollection<Customer>(CustomersAccessor.Get() ?? new List<Customer>());
        }

        /// <summary>
        /// The saved preferences; on the first start the V3 preferences, or else the defaults.
        /// </summary>
        private UserPreferences LoadUserPreferences()
        {
            var userPreferences = UserPreferencesAccessor.Get();
            if (userPreferences == null)
            {
                userPreferences = new UserPreferences();
                UserPreferencesAccessor.Save(userPreferences);
            }
            return userPreferences;
        }

        /// <summary>
        /// The saved profile; on the first start the V3 profile, or else an empty one.
        /// </summary>
        private UserProfile LoadUserProfile()
        {
            var userProfile = UserProfileAccessor.Get();
            if (userProfile == null)
            {
                userProfile = new UserProfile();
                UserProfileAccessor.Save(userProfile);
            }
            return userProfile;
        }

        private void RunUpdater(string arguments)
        {
            var updater = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, GetSetting(UPDATER_KEY, UPDATER_DEFAULT));
            Process.Start(new ProcessStartInfo(updater, arguments ?? string.Empty)
            {
                UseShellExecute = false,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            });

            UserPreferences.LastChecked = DateTime.Now;
            SaveUserPreferences();
        }

        private void SaveCustomers()
        {
            CustomersAccessor.Save(Customers.ToList());
        }

        private void SaveSizingProjectDefaults(object sender, PropertyChangedEventArgs e)
        {
            SizingProjectDefaultsAccessor.Save(_SizingProjectDefaults);
        }

        private void SetSizingProjectDefaults(SizingProjectDefaults sizingProjectDefaults, bool save)
        {
            if (_SizingProjectDefaults != null)
            {
                _SizingProjectDefaults.PropertyChanged -= SaveSizingProjectDefaults;
            }
            SetValue(ref _SizingProjectDefaults, sizingProjectDefaults, "SizingProjectDefaults");
            if (_SizingProjectDefaults != null)
            {
                // Windows change the defaults in place; each change is kept.
                _SizingProjectDefaults.PropertyChanged += SaveSizingProjectDefaults;
                if (save)
                {
                    SizingProjectDefaultsAccessor.Save(_SizingProjectDefaults);
                }
            }
        }

        #endregion
    }
}
