/*
 * Replaces a country with the entry of App.AM.Countries that has the same Name, so the caller gets
 * the listed instance; a null country becomes App.AM.DefaultCountry.
 */
using FennoRen;

namespace Psspec.Validators
{
    public class CountryValidator : Validator<Country>
    {
        //-------------------------------------------
        #region Methods
        //-------------------------------------------

        public override Country RestoreValidData(Country country)
        {
            if (country == null)
            {
                country = App.AM.DefaultCountry;
            }
            else
            {
                var matchedCountry = App.AM.Countries.Find(c => c.Name == country.Name);

                // With no Name match the incoming object is returned unchanged.
                if (matchedCountry != null)
                {
                    country = matchedCountry;
                }
            }

            return country;
        }

        //-------------------------------------------
        #endregion Methods
        //-------------------------------------------
    }
}
