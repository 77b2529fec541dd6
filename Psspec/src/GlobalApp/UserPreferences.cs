using Encompass.INotify;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;

using PsspecXml.Extensions;

using FennoRen;
using FennoRen.Attributes;
using FennoRen.Extensions;
using FennoRen.Sizing.Loads;
using FennoRen.Utilities;
using MelvoNex.Attributes;

namespace Psspec.GlobalApp
{
    /// <summary>
    /// Provides serializable access to values directly associated with user customization/preference of the application.
    /// </summary>
    public class UserPreferences : Notifier, INamed
    {
        #region Fields (6) 

        private const string ALTERNATEDATA_PATH_DIRECTORY               = "Alternate Data Sub Directory";
        private const string CUSTOMERS_PATH_DEFAULT_DIRECTORY           = "Defaults Customers Sub Directory";
        private const string DEFAULT_BASE_DIRECTORY                     = "Defaults Directory";
        private const string DIRECTORY_DELIMITER                        = "\\";
        private const string PROJECTS_PATH_DEFAULT_DIRECTORY            = "Defaults Project Sub Directory";
        private const string SPECIFICATIONS_PATH_DEFAULT_DIRECTORY      = "Defaults Specifications Sub Directory";

        #endregion Fields 

        #region Properties (24) 

        /// <summary>
        /// gets the path to the data to use if the user is going to be using data that is not included with the default installation
        /// of the application.
        /// </summary>
        [XmlIgnore]
        [SearchPropertyIgnore]
        public string AlternateData { get { return GetValue(() => AlternateData, () => 
        {
            // Reading AlternateData does not change state. When alternate data is off, or the file
            // does not exist, this getter returns an empty string and leaves AlternateDataFile as
            // it is. A relative name
            // such as the default "Data.sdf" is checked against the process's current directory,
            // not against AlternateDataPath.
            if (!UseAlternateData || !File.Exists(AlternateDataFile)) { return string.Empty; }

            // This returns the stored file name exactly as it is. It is not combined with
            // AlternateDataPath or AlternateDataFolder.
            return AlternateDataFile;
        }); } }

        /// <summary>
        /// Gets or sets the alternate data file.
        /// </summary>
        /// <value>The alternate data file.</value>
        [XmlElement(Order = 22)]
        public string AlternateDataFile { get { return base.GetValue(() => AlternateDataFile); } set { base.SetValue(value, () => AlternateDataFile); } }

        /// <summary>
        /// gets path to the data to use if the user is going to be using data that is not included with the default installation
        /// of the application.
        /// </summary>
        [XmlIgnore]
        [SearchPropertyIgnore]
        public string AlternateDataFolder { get { return GetValue(() => AlternateDataFolder, () => 
        {
            // The schema version is appended straight after AlternateDataPath, with no separator
            // added. The folder is only a subfolder if AlternateDataPath already ends in a
            // delimiter. For example, "C:\Users\me\Alt\" gives "C:\Users\me\Alt\5", but
            // "C:\Users\me\Alt" gives "C:\Users\me\Alt5". Combining a single element returns it
            // unchanged.
            return Path.Combine(new string[]{$"{AlternateDataPath}{App.AM.SchemaVersion}"});            
        }); } }
        
        /// <summary>
        /// Gets or sets the alternate data path.
        /// </summary>
        /// <value>The alternate data path.</value>
        [XmlIgnore]
        public string AlternateDataPath { get { return base.GetValue(() => AlternateDataPath); } set { base.SetValue(value, () => AlternateDataPath); } }

        /// <summary>
        /// gets or sets if the user will be automatically prompted to check for updates in 
        /// the public online areas.
        /// </summary>
        [XmlElement(Order=8)]
        public bool AutoUpdate { get { return base.GetValue(() => AutoUpdate); } set { base.SetValue(value, () => AutoUpdate); } }

        /// <summary>
        /// gets or sets the best fit at top.
        /// </summary>
        /// <value>The best fit at top.</value>
        [XmlElement(Order=11)]
        public bool BestFitAtTop { get { return base.GetValue(() => BestFitAtTop); } set { base.SetValue(value, () => BestFitAtTop); } }

        /// <summary>
        /// gets or sets the default path for the customers data.
        /// </summary>
        [XmlElement(Order=5)]
        public string CustomersPath { get { return base.GetValue(() => CustomersPath); } set { base.SetValue(value, () => CustomersPath); } }

        /// <summary>
        /// Gets or sets the default motor standard.
        /// </summary>
        /// <value>The default motor standard.</value>
        [XmlElement(Order = 9)]
        public MotorStandard DefaultMotorStandard { get { return base.GetValue(() => DefaultMotorStandard); } set { base.SetValue(value, () => DefaultMotorStandard); } }

        /// <summary>
        /// gets the selection of entity statuses to be made available for import/export.
        /// </summary>
        [XmlIgnore]
        public List<EntityStatus> EntityStatuses { get { return GetValue(() => EntityStatuses, () => 
            {
                // A new list is built on each evaluation, so callers may change it without
                // touching the preferences. It is empty when all four Show flags are false.
                List<EntityStatus> statuses = new List<EntityStatus>();
        
                // Statuses are added in this fixed order: Active, Custom, Future, Deactivated.
                // Each flag adds at most one entry, so the list never holds duplicates.
                if (ShowActiveGenApps) { statuses.Add(EntityStatus.Active); }
                if (ShowCustomGenApps) { statuses.Add(EntityStatus.Custom); }
                if (ShowFutureGenApps) { statuses.Add(EntityStatus.Future); }
                if (ShowDeactivatedGenApps) { statuses.Add(EntityStatus.Deactivated); }

                return statuses;
            }); } }

        /// <summary>
        /// gets or sets the date the user last checked for available updates.
        /// </summary>
        [XmlElement(Order=10)]
        public DateTime LastChecked { get { return base.GetValue(() => LastChecked); } set { base.SetValue(value, () => LastChecked); } }

        /// <summary>
        /// gets or sets the preferred pathname for loads.
        /// </summary>
        [XmlElement(Order=3)]
        public string LoadsPath { get; set; }

        /// <summary>
        /// gets or sets the name of the preferences object.
        /// </summary>
        [XmlElement(Order=1)]
        public virtual string Name { get { return base.GetValue(() => Name); } set { base.SetValue(value, () => Name); } }

        /// <summary>
        /// gets or sets the preferred pathname for projects.
        /// </summary>
        [XmlElement(Order=2)]
        public string ProjectsPath { get { return base.GetValue(() => ProjectsPath); } set { base.SetValue(value, () => ProjectsPath); } }

        /// <summary>
        /// gets or sets if the Active genset applications should be shown.
        /// </summary>
        [XmlElement(Order=12)]
        public bool ShowActiveGenApps { get { return base.GetValue(() => ShowActiveGenApps); } set { base.SetValue(value, () => ShowActiveGenApps); } }
        
        /// <summary>
        /// Cooling warn
        /// </summary>
        [XmlElement(Order=19)]
        public bool ShowCustomerCoolingWarn { get { return base.GetValue(() => ShowCustomerCoolingWarn); } set { base.SetValue(value, () => ShowCustomerCoolingWarn); } }        
        
        /// <summary>
        /// gets or sets if the custom genset applications should be shown.
        /// </summary>
        [XmlElement(Order=13)]
        public bool ShowCustomGenApps { get { return base.GetValue(() => ShowCustomGenApps); } set { base.SetValue(value, () => ShowCustomGenApps); } }
        
        /// <summary>
        /// gets or sets if the deactivated genset applications should be shown.
        /// </summary>
        [XmlElement(Order=15)]
        public bool ShowDeactivatedGenApps { get { return base.GetValue(() => ShowDeactivatedGenApps); } set { base.SetValue(value, () => ShowDeactivatedGenApps); } }

        /// <summary>
        /// gets or sets if the future genset applications should be shown.
        /// </summary>
        [XmlElement(Order=14)]
        public bool ShowFutureGenApps { get { return base.GetValue(() => ShowFutureGenApps); } set { base.SetValue(value, () => ShowFutureGenApps); } }

        /// <summary>
        /// Multiple gensets
        /// </summary>
        [XmlElement(Order=18)]
        public bool ShowMultipleGensetsWarn { get { return base.GetValue(() => ShowMultipleGensetsWarn); } set { base.SetValue(value, () => ShowMultipleGensetsWarn); } }

        /// <summary>
        /// gets or sets if the user is to be warned if a model has no load when the load validity is checked.
        /// </summary>
        [XmlElement(Order=16)]
        public bool ShowNoLoadWarn { get { return base.GetValue(() => ShowNoLoadWarn); } set { base.SetValue(value, () => ShowNoLoadWarn); } }

        /// <summary>
        /// gets or sets if the user is to be warned if a model has no result object.
        /// </summary>
        [XmlElement(Order=17)]
        public bool ShowNoResultWarn { get { return base.GetValue(() => ShowNoResultWarn); } set { base.SetValue(value, () => ShowNoResultWarn); } }

        /// <summary>
        /// gets or sets the default path for the specifications.
        /// </summary>
        [XmlElement(Order=6)]
        public string SpecificationsPath { get { return base.GetValue(() => SpecificationsPath); } set { base.SetValue(value, () => SpecificationsPath); } }

        /// <summary>
        /// gets or sets if the next genset application that is created uses the wizard interface or a simple window.
        /// </summary>
        [XmlElement("WizardStartup", Order=7)]
        public bool StartupWindow { get { return base.GetValue(() => StartupWindow); } set { base.SetValue(value, () => StartupWindow); } }
        
        /// <summary>
        /// gets or sets the status selected.
        /// </summary>
        /// <value>The status selected.</value>
        [XmlIgnore]
        public bool StatusSelected { get; set; }

        /// <summary>
        /// gets or sets the preferred pathname for steps.
        /// </summary>
        [XmlElement(Order=4)]
        public string StepsPath { get; set; }

        /// <summary>
        /// gets or sets if the alternate data is to be used.
        /// </summary>
        /// <value>true to use the alternate data.</value>
        [XmlElement(Order = 21)]
        public bool UseAlternateData { get { return base.GetValue(() => UseAlternateData); } set { base.SetValue(value, () => UseAlternateData); } }

        #endregion Properties 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the UserPreferences class.
        /// </summary>
        public UserPreferences()
        {
            string baseDirectory = String.Empty;

            // The config value must name an Environment.SpecialFolder member. If the key is
            // missing or does not parse, the error is only logged and construction carries on with
            // an empty base. GetPath then produces paths that start at the drive root, such as
            // "\Projects".
            try { baseDirectory = Environment.GetFolderPath(ConfigurationManager.AppSettings[DEFAULT_BASE_DIRECTORY].Parse<Environment.SpecialFolder>()); }
            catch (Exception exc) { App.AM.Log(new ExceptionLogEntry(exc)); }

            // Every default path uses the same base directory and its own appSettings key. Those
            // keys must exist in the configuration, or GetPath has no value to work with.
            InitializeValue(GetPath(baseDirectory, PROJECTS_PATH_DEFAULT_DIRECTORY), () => ProjectsPath);
            InitializeValue(GetPath(baseDirectory, CUSTOMERS_PATH_DEFAULT_DIRECTORY), () => CustomersPath);            
            InitializeValue(GetPath(baseDirectory, ALTERNATEDATA_PATH_DIRECTORY), () => AlternateDataPath);
            InitializeValue(GetPath(baseDirectory, SPECIFICATIONS_PATH_DEFAULT_DIRECTORY), () => SpecificationsPath);
            // The default motor standard is the first enum member marked with DefaultAttribute. If
            // no member has the attribute, Find returns default(MotorStandard), the member whose
            // value is zero.
            InitializeValue(EnumUtilities.ToList<MotorStandard>().Find(motorStandard => motorStandard.GetAttribute<DefaultAttribute>() != null), () => DefaultMotorStandard);
            InitializeValue(true, () => StartupWindow);
            InitializeValue(true, () => ShowNoLoadWarn);
            InitializeValue(true, () => ShowNoResultWarn);
            InitializeValue(true, () => ShowMultipleGensetsWarn);
            InitializeValue(true, () => ShowCustomerCoolingWarn);
            InitializeValue(true, () => AutoUpdate);
            // Only the date part is kept, so a new profile counts as checked at local midnight
            // today.
            InitializeValue(DateTime.Now.Date, () => LastChecked);
            InitializeValue(true, () => ShowActiveGenApps);
            InitializeValue(false, () => ShowCustomGenApps);
            InitializeValue(false, () => ShowFutureGenApps);
            InitializeValue(false, () => ShowDeactivatedGenApps);
            InitializeValue(false, () => UseAlternateData);
            // This file name only takes effect when UseAlternateData is true and the file is
            // found, as described on AlternateData.
            InitializeValue("Data.sdf", () => AlternateDataFile);
            // StatusSelected is a plain auto-property and is not serialized. It resets to true
            // each time the object is constructed or deserialized.
            InitializeValue(true, () => StatusSelected);            
        }

        #endregion Constructors 

        #region Methods (2) 

        // Protected Methods (1) 

        /// <summary>
        /// creates the value mappings stored within the notifier.
        /// </summary>
        protected override void MapNotifications()
        {
            // Base mappings are registered first, so the ones below add to them rather than
            // replace them.
            base.MapNotifications();

            // EntityStatuses is computed from the four Show flags. Each flag must be mapped here
            // so that listeners are told the list has changed. A new Show flag needs both a
            // mapping and a line in EntityStatuses.
            MapProperty(() => ShowActiveGenApps).Affects(() => EntityStatuses);
            MapProperty(() => ShowCustomGenApps).Affects(() => EntityStatuses);
            MapProperty(() => ShowFutureGenApps).Affects(() => EntityStatuses);
            MapProperty(() => ShowDeactivatedGenApps).Affects(() => EntityStatuses);
            // AlternateData depends on the file, the path and the flag. Any of the three changing
            // raises a change notification for it.
            MapProperty(() => AlternateDataFile).Affects(() => AlternateData);
            MapProperty(() => AlternateDataPath).Affects(() => AlternateData);
            MapProperty(() => UseAlternateData).Affects(() => AlternateData);
        }

        // Private Methods (1) 

        /// <summary>
        /// used to retrieve the path to a resource using the specified key and a base directory.
        /// </summary>
        /// <param name="baseDirectory">a folder that the value retrieved from the app.config using the pathKey will be appended to.</param>
        /// <param name="pathKey">the key used to retrieve the path from the app.config..</param>
        /// <returns>the complete path.</returns>
        private string GetPath(string baseDirectory, string pathKey)
        {
            // get the pathname from the configuration.
            string value = pathKey != null ? ConfigurationManager.AppSettings[pathKey] : String.Empty;
            // A null or whitespace base is turned into empty, so EndsWith below never runs on
            // null. A base that is only whitespace is discarded.
            baseDirectory = String.IsNullOrWhiteSpace(baseDirectory) ? String.Empty : baseDirectory;

            // if the configured value holds environment variables, return just the expanded value from the configuration.
            return (value.HasEnvironmentVariables()) ? Environment.ExpandEnvironmentVariables(value) :
                // combine the paths into one
                string.Format("{0}{1}", (baseDirectory.EndsWith(DIRECTORY_DELIMITER) ? baseDirectory : baseDirectory + DIRECTORY_DELIMITER), (value.StartsWith(DIRECTORY_DELIMITER) ? value.Substring(DIRECTORY_DELIMITER.Length, value.Length - 1) : value));

        }

        #endregion Methods 
    }
}
