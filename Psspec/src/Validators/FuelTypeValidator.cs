/*
 * Resolves a fuel type against App.PM.FuelTypes: a given value is swapped for the listed entry it
 * Equals, or kept when none matches, while null is replaced by the entry flagged Default.
 */
using FennoRen;

namespace Psspec.Validators
{
    public class FuelTypeValidator : Validator<FuelType>
    {
        //-------------------------------------------
        #region Methods
        //-------------------------------------------

        public override FuelType RestoreValidData(FuelType fuelType)
        {
            if (fuelType != null)
            {
                // Matching relies on FuelType.Equals, not on reference identity.
                var matchedFuelType = App.PM.FuelTypes.Find(f => f.Equals(fuelType));

                if (matchedFuelType != null)
                {
                    fuelType = matchedFuelType;
                }
            }
            else
            {
                fuelType = App.PM.FuelTypes.Find(f => f.Default);
            }

            return fuelType;
        }

        //-------------------------------------------
        #endregion Methods
        //-------------------------------------------
    }
}
