/*
 * Loads the V3 user profile from a fixed file path and converts it with a UserProfileConverter
 * whose failures are logged. Get returns null when loading or conversion throws.
 */
using System;

using FennoRen.User;

using Psspec.V3.DataConverters;

namespace Psspec.V3.DataProviders
{
    public class UserProfileProvider : DataProvider<UserProfile>
    {
        private const String V3_USER_PROFILE_LOCATION = @"C:\\PSSpec\Config\UserProfile.XML";

        public override UserProfile Get()
        {
            try
            {
                var v3UserProfile = new PsspecV3Interop.User();
                // The placeholder instance is replaced by the object that LoadUser returns.
                v3UserProfile = v3UserProfile.LoadUser(V3_USER_PROFILE_LOCATION);

                var converter = new UserProfileConverter();
                converter.DataConversionFailed += DataConversionFailedHandler;
                var userProfile = converter.Convert(v3UserProfile);
                converter.DataConversionFailed -= DataConversionFailedHandler;
                return userProfile;
            }
            catch
            {
                return null;
            }
        }
    }
}
