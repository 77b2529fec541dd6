/*
 * Builds a UserProfile from a V3 user by filling, field by field, the user and company detail
 * objects the new profile already holds. Success raises the converted notice. Any exception raises
 * the failure notice and returns null.
 */
using System;
using System.Windows.Threading;

using FennoRen.Customers;
using FennoRen.User;

using Psspec.GlobalApp;

using PsspecXml;

using UserV3 = PsspecV3Interop.User;

namespace Psspec.V3.DataConverters
{
    class UserProfileConverter : DataConverter<UserProfile, UserV3>
    {
        public UserProfileConverter() : base()
        {

        }

        public UserProfileConverter(Dispatcher dispatcher) : base(dispatcher)
        {

        }

        /// <summary>
        /// Copies the V3 user into the profile's user details and the V3 company into its company
        /// details; the unit numbers become the second street address lines, as for contacts.
        /// </summary>
        protected override UserProfile ConvertBase(UserV3 from)
        {
            try
            {
                var userProfile = new UserProfile();

                // The profile's own UserInfo is filled in place, and no other user object is
                // assigned to the profile.
                UserInfo user = userProfile.UserInfo;
                user.FirstName = from.FirstName;
                user.LastName = from.LastName;
                user.Title = from.Title;
                user.EmailAddress = from.EmailAddress;
                user.PhoneNumber = from.PhoneNumber;
                user.FaxNumber = from.FaxNumber;
                user.CellPhoneNumber = from.CellPhoneNumber;
                user.StreetAddress = from.StreetAddress;
                user.StreetAddress2 = from.UnitNumber;
                user.City = from.City;
                user.StateRegion = from.StateRegion;
                user.PostalCode = from.PostalCode;
                // V3 holds the country only as a name, so it is matched by equality against the
                // names in the application's country list, and whatever that lookup returns is
                // stored.
                user.Country = App.AM.Countries.Find(country => country.Name == from.Country);

                // A V3 user without a company leaves the profile's company details as the new
                // UserProfile created them. The check keeps the lines below from reading a null
                // company.
                if (from.Company != null)
                {
                    CompanyInfo company = userProfile.CompanyInfo;
                    company.Name = from.Company.CompanyName;
                    company.WebAddress = from.Company.WebAddress;
                    company.PhoneNumber = from.Company.PhoneNumber;
                    company.FaxNumber = from.Company.FaxNumber;
                    company.CellPhoneNumber = from.Company.CellPhoneNumber;
                    company.StreetAddress = from.Company.StreetAddress;
                    company.StreetAddress2 = from.Company.UnitNumber;
                    company.City = from.Company.City;
                    company.StateRegion = from.Company.StateRegion;
                    company.PostalCode = from.Company.PostalCode;
                    // The company's country uses the same name lookup as the user's country.
                    company.Country = App.AM.Countries.Find(country => country.Name == from.Company.Country);
                }

                OnDataConverted(from, userProfile);
                return userProfile;
            }
            catch (Exception e)
            {
                OnDataConversionFailed(e);
                return null;
            }
        }
    }
}
