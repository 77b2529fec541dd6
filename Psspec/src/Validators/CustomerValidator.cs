/*
 * Replaces a customer with the entry of App.AM.Customers that has the same Id, so the caller gets
 * the listed instance; unlike the country case there is no default, and a null customer stays
 * null.
 */
using Psspec.Extensions;
using FennoRen.Customers;

namespace Psspec.Validators
{
    public class CustomerValidator : Validator<Customer>
    {
        //-------------------------------------------
        #region Methods
        //-------------------------------------------

        public override Customer RestoreValidData(Customer customer)
        {
            if (customer != null)
            {
                var matchedCustomer = App.AM.Customers.Find(c => c.Id == customer.Id);

                if (matchedCustomer != null)
                {
                    customer = matchedCustomer;
                }
            }

            return customer;
        }

        //-------------------------------------------
        #endregion Methods
        //-------------------------------------------
    }
}
