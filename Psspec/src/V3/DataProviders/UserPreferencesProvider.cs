/*
 * Loads the V3 user preferences and converts them with a UserPreferencesConverter whose failures
 * are logged. Get returns the converted preferences, or null if loading or conversion throws.
 */
using System;

using FennoRen.Sizing;
using FennoRen.Sizing.Loads;

using Psspec.V3.DataConverters;

using Psspec.GlobalApp;

namespace Psspec.V3.DataProviders
{
    public class UserPreferencesProvider : DataProvider<UserPreferences>
    {

        public override UserPreferences Get()
        {
            try
            {
                var v3UserPreferences = new PsspecV3Interop.UserPreferencesData();
                // The load path comes from a temporary instance, which is then replaced by the
                // loaded object.
                v3UserPreferences = v3UserPreferences.LoadUserPreferences(v3UserPreferences.UserPreferencesPath);

                var converter = new UserPreferencesConverter();
                converter.DataConversionFailed += DataConversionFailedHandler;
                var userPreferences = converter.Convert(v3UserPreferences);
                converter.DataConversionFailed -= DataConversionFailedHandler;
                // This can still be null when the converter reported a failure without rethrowing.
                return userPreferences;
            }
            catch
            {
                return null;
            }
        }
    }
}
