/*
 * Applies the same normalization as the resistive validator: if IsPostEffective is set, every
 * intermittent selectable is marked selected, and then the flag is cleared on any non-null load.
 * The same instance is returned.
 */
using FennoRen.Sizing.Loads;

using Details = FennoRen.Sizing;

namespace Psspec.Validators
{
    public class WelderLoadValidator : Validator<WelderLoad>
    {
        #region Public Methods/Functions

        public override WelderLoad RestoreValidData(WelderLoad welderLoad)
        {
            if (null != welderLoad)
            {
                if(welderLoad.IsPostEffective == true)
                {
                    welderLoad.IntermittentSelectables.ForEach(intermittentSelectable => intermittentSelectable.IsIntermittentSelected = true);
                }
                welderLoad.IsPostEffective = false;
            }

            return welderLoad;
        }
        #endregion
    }
}
