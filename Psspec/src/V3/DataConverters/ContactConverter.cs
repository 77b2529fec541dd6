/*
 * Builds a new Contact from a V3 contact by copying each text field and resolving the country
 * against the application's country list. The result is reported through DataConverted. Any
 * exception is routed to OnDataConversionFailed and yields null.
 */
using System;
using System.Windows.Threading;

using FennoRen.Customers;

using Psspec.GlobalApp;

using PsspecXml;

using ContactV3 = PsspecV3Interop.Contact;

namespace Psspec.V3.DataConverters
{
    class ContactConverter : DataConverter<Contact, ContactV3>
    {

        public ContactConverter() : base()
        {

        }

        public ContactConverter(Dispatcher dispatcher) : base(dispatcher)
        {

        }

        protected override Contact ConvertBase(ContactV3 from)
        {
            try
            {
                var contact = new Contact();

                contact.FirstName = from.FirstName;
                contact.LastName = from.LastName;
                contact.Title = from.Title;
                // Several V3 fields have different names in the new model: Email becomes
                // EmailAddress, CellNumber becomes CellPhoneNumber, and UnitNumber becomes
                // StreetAddress2.
                contact.EmailAddress = from.Email;
                contact.PhoneNumber = from.PhoneNumber;
                contact.FaxNumber = from.FaxNumber;
                contact.CellPhoneNumber = from.CellNumber;
                contact.StreetAddress = from.StreetAddress;
                contact.StreetAddress2 = from.UnitNumber;
                contact.City = from.City;
                contact.StateRegion = from.StateRegion;
                contact.PostalCode = from.PostalCode;
                // Country is not copied as text; it is the first known country whose Name compares
                // equal to the V3 country value.
                contact.Country = App.AM.Countries.Find(country => country.Name == from.Country);
                OnDataConverted(from, contact);
                return contact;
            }
            catch (Exception e)
            {
                OnDataConversionFailed(e);
                return null;
            }
        }
    }
}
