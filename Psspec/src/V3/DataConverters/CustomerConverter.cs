/*
 * Builds a Customer from a V3 customer by copying its address fields and resolving the country by
 * name. Each entry in the V3 contact list is then converted with its own ContactConverter.
 * DataConverted is raised once, after all the contacts have been added. If an exception escapes,
 * it goes to OnDataConversionFailed and null is returned.
 */
using System;
using System.Windows.Threading;

using FennoRen.Customers;

using Psspec.GlobalApp;

using PsspecXml;

using CustomerV3 = PsspecV3Interop.Customer;

namespace Psspec.V3.DataConverters
{
    class CustomerConverter : DataConverter<Customer, CustomerV3>
    {
        public CustomerConverter() : base()
        {

        }

        public CustomerConverter(Dispatcher dispatcher) : base(dispatcher)
        {

        }

        protected override Customer ConvertBase(CustomerV3 from)
        {
            try
            {
                var customer = new Customer();
                customer.Name = from.CustomerName;
                customer.WebAddress = from.WebAddress;
                customer.PhoneNumber = from.PhoneNumber;
                customer.StreetAddress = from.StreetAddress;
                customer.StreetAddress2 = from.UnitNumber;
                customer.City = from.City;
                customer.StateRegion = from.StateRegion;
                customer.PostalCode = from.PostalCode;
                customer.Country = App.AM.Countries.Find(country => country.Name == from.Country);
                foreach (PsspecV3Interop.Contact contactV3 in from.ContactList.ContactCollection)
                {
                    // Each nested converter has no dispatcher and no failure subscribers. A
                    // contact that fails therefore comes back as null without rethrowing, and it
                    // is skipped instead of failing the whole customer.
                    var converter = new ContactConverter();
                    var contact = converter.Convert(contactV3);
                    if(contact != null)
                        customer.Contacts.Add(contact);
                }
                OnDataConverted(from, customer);
                return customer;
            }
            catch (Exception e)
            {
                OnDataConversionFailed(e);
                return null;
            }
        }
    }
}
