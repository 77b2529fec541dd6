/*
 * Swaps a temperature rise for the equal instance in App.PM.TempRises, or for the entry marked
 * Default when given null. If Find yields nothing, the input, or null, is returned.
 */
using FennoRen;

namespace Psspec.Validators
{
    public class TempRiseValidator : Validator<TempRise>
    {
        #region Public Methods/Functions

        public override TempRise RestoreValidData(TempRise tempRise)
        {
            if (null != tempRise)
            {
                TempRise tempRiseToRestore = App.PM.TempRises.Find(t => t.Equals(tempRise));

                if (null != tempRiseToRestore)
                {
                    tempRise = tempRiseToRestore;
                }
            }
            else
            {
                tempRise = App.PM.TempRises.Find(t => t.Default);
            }

            return tempRise;
        }

        #endregion
    }
}
