using MelvoNex;
using System;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Collections.Generic;

namespace PsspecV3Interop
{
    public class UserPreferencesData : IXmlSchemaSetCollectionReader<UserPreferencesData>

    {
        private static XmlSchemaSetCollectionReader<UserPreferencesData> _XmlSchemaSetCollectionReader;

        /// <summary>
        /// The defaults are fixed folders under C:\PSSpec and are replaced by whatever a loaded
        /// preferences file holds.
        /// </summary>
        public UserPreferencesData()
        {
            // Set initial values
            UserPreferencesPath = @"C:\PSSpec\UserPreferences.XML";
            ProjectPath = @"C:\PSSpec\Projects\";
            StepCollectionPath = @"C:\PSSpec\StepCollections\";
            StepPath = @"C:\PSSpec\Steps\";
            LoadCollectionPath = @"C:\PSSpec\LoadCollections\";
            LoadPath = @"C:\PSSpec\Loads\";
            CustomerPreferencesPath = @"C:\PSSpec\Customers\";
            SpecificationPreferencePath = @"C:\PSSpec\Specifications\";
        }

        public static XmlSchemaSetCollectionReader<UserPreferencesData> XmlSchemaSetCollectionReader
        {
            get
            {
                if (_XmlSchemaSetCollectionReader is null)
                {
                    _XmlSchemaSetCollectionReader = new XmlSchemaSetCollectionReader<UserPreferencesData>();
                    _XmlSchemaSetCollectionReader.Add(new List<String>() { "PsspecV3Interop.userpreferences.xsd" });
                }
                return _XmlSchemaSetCollectionReader;
            }
        }

        public string CustomerPreferencesPath { get; set; }

        public bool DragWarning { get; set; }

        /// <summary>
        /// Is true when the user has enabled tool tips.
        /// </summary>
        public bool EnableToolTips { get; set; }

        /// <summary>
        /// String holding the default location of load collections.
        /// </summary>
        public string LoadCollectionPath { get; set; }

        /// <summary>
        /// String holding the default location of loads.
        /// </summary>
        public string LoadPath { get; set; }

        /// <summary>
        /// String holding the default location of projects.
        /// </summary>
        public string ProjectPath { get; set; }

        public string SpecificationPreferencePath { get; set; }

        /// <summary>
        /// String holding the default location of step collections.
        /// </summary>
        public string StepCollectionPath { get; set; }

        /// <summary>
        /// String holding the default location of steps.
        /// </summary>
        public string StepPath { get; set; }

        /// <summary>
        /// Path of the user preferences file.
        /// </summary>
        public string UserPreferencesPath { get; set; }

        XmlSchemaSetCollectionReader<UserPreferencesData> IXmlSchemaSetCollectionReader<UserPreferencesData>.XmlSchemaSetCollectionReader => XmlSchemaSetCollectionReader;

        /// <summary>
        /// Returns a copy of these preferences, including every folder path.
        /// </summary>
        public UserPreferencesData CloneUserPreferences()
        {
            var clonedPreferences = new UserPreferencesData()
            {
                EnableToolTips = EnableToolTips,
                LoadCollectionPath = LoadCollectionPath,
                LoadPath = LoadPath,
                ProjectPath = ProjectPath,
                StepCollectionPath = StepCollectionPath,
                StepPath = StepPath,
                UserPreferencesPath = UserPreferencesPath,
                DragWarning = DragWarning,
                SpecificationPreferencePath = SpecificationPreferencePath,
                CustomerPreferencesPath = CustomerPreferencesPath
            };
            return clonedPreferences;
        }

        /// <summary>
        /// Loads the parameters from the specified XML file.
        /// </summary>
        /// <param name="filePath">The file path of the file to be loaded.</param>
        public UserPreferencesData LoadUserPreferences(string filePath)
        {
            UserPreferencesData preferences = null;
            // Tries each registered schema set in turn and keeps the first successful result.
            // Returns null if the file matches none of them.
            XmlSchemaSetCollectionReader.Reset();
            while (XmlSchemaSetCollectionReader.Read())
            {
                try
                {
                    preferences = Serializer.DeserializeObject<UserPreferencesData>(FileReader.Read(filePath), XmlSchemaSetCollectionReader.XmlSchemaSet);
                }
                catch (Exception ex)
                {
                    continue;
                }

                break;
            }

            return preferences;
        }

        /// <summary>
        /// Loads the parameters from the specified XML reader.
        /// </summary>
        /// <param name="reader">The reader holding the XML to be loaded.</param>
        public UserPreferencesData LoadUserPreferences(XmlReader reader)
        {
            // This overload skips schema validation and throws on invalid XML rather than
            // returning null.
            var serializer = new XmlSerializer(typeof(UserPreferencesData));
            UserPreferencesData preferences = (UserPreferencesData)serializer.Deserialize(reader);

            return preferences;
        }

        /// <summary>
        /// Saves all of the parameters to the specified XML file.
        /// </summary>
        /// <param name="filePath">The XmlFile, including the path, which will be saved.</param>
        public void SaveUserPreferences(string filePath)
        {
            UserPreferencesData userPreferences = this;
            var serializer = new XmlSerializer(typeof(UserPreferencesData));
            // The file is overwritten. The writer stays open if serialization throws.
            var writer = new StreamWriter(filePath);
            serializer.Serialize(writer, userPreferences);
            writer.Close();
        }
    }
}
