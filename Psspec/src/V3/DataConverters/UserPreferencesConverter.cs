/*
 * Builds program preferences from V3 user preferences by filling a new UserPreferences with the V3
 * folder paths. Success raises the converted notice. Any exception raises the failure notice and
 * returns null.
 */
using System;
using System.Windows.Threading;

using Psspec.GlobalApp;

using PsspecXml;

using UserPreferencesV3 = PsspecV3Interop.UserPreferencesData;

namespace Psspec.V3.DataConverters
{
    class UserPreferencesConverter : DataConverter<UserPreferences, UserPreferencesV3>
    {
        public UserPreferencesConverter() : base()
        {

        }

        public UserPreferencesConverter(Dispatcher dispatcher) : base(dispatcher)
        {

        }

        /// <summary>
        /// Starts from the default preferences and takes over the folders the V3 user chose; a V3
        /// folder that is empty keeps the default.
        /// </summary>
        protected override UserPreferences ConvertBase(UserPreferencesV3 from)
        {
            try
            {
                var userPreferences = new UserPreferences();

                if (!string.IsNullOrWhiteSpace(from.ProjectPath)) { userPreferences.ProjectsPath = from.ProjectPath; }
                if (!string.IsNullOrWhiteSpace(from.CustomerPreferencesPath)) { userPreferences.CustomersPath = from.CustomerPreferencesPath; }
                if (!string.IsNullOrWhiteSpace(from.SpecificationPreferencePath)) { userPreferences.SpecificationsPath = from.SpecificationPreferencePath; }
                // Unlike the three folders above, the load and step folders have no blank check,
                // so a null or empty V3 value replaces whatever the new preferences held.
                userPreferences.LoadsPath = from.LoadPath;
                userPreferences.StepsPath = from.StepPath;

                OnDataConverted(from, userPreferences);
                return userPreferences;
            }
            catch (Exception e)
            {
                // A failure anywhere in the copying discards the half-filled object.
                OnDataConversionFailed(e);
                return null;
            }
        }
    }
}
