/*
 * Loads V3 customer files from a fixed directory and converts each customer except the blank one
 * with a fresh CustomerConverter. Each converter's failures are logged through the base handler,
 * and customers that convert to null are left out. If any exception escapes, the whole result is
 * null rather than a partial list.
 */
using System;
using System.Collections.Generic;

using FennoRen.Customers;

using Psspec.V3.DataConverters;

using Psspec.GlobalApp;

namespace Psspec.V3.DataProviders
{
    public class CustomersProvider : DataProvider<List<Customer>>
    {
        private const String V3_CUSTOMERS_LOCATION = @"C:\PSSpec\Customers\";

        public override List<Customer> Get()
        {
            try
            {
                var customers = new List<Customer>();
                var v3Customers = new PsspecV3Interop.Customers().LoadCustomers(V3_CUSTOMERS_LOCATION);
                foreach (PsspecV3Interop.Customer v3Customer in v3Customers.CustomerList)
                {
                    //Skip the blank customer 
                    if (v3Customer.Identifier == v3Customers.BlankCustomerIdentifier)
                        continue; //next loop
                        
                    var converter = new CustomerConverter();
                    converter.DataConversionFailed += DataConversionFailedHandler;
                    // The handler is attached only for this one conversion, so failure logging
                    // applies per customer and no subscription outlives its converter.
                    var customer = converter.Convert(v3Customer);
                    converter.DataConversionFailed -= DataConversionFailedHandler;
                    if (customer != null)
                    {
                        customers.Add(customer);
                    }
                }
                return customers;
            }
            catch
            {
                return null;
            }
        }
    }
}
