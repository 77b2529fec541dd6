/*
 * Repairs a miscellaneous load in place: a zero StartingAmps is filled from RunningAmps, and a
 * pending IsPostEffective flag is turned into selecting every intermittent selectable, then
 * cleared.
 */
using FennoRen.Sizing.Loads;

namespace Psspec.Validators
{
    public class MiscellaneousLoadValidator : Validator<MiscellaneousLoad>
    {
        //-------------------------------------------
        #region Methods
        //-------------------------------------------

        public override MiscellaneousLoad RestoreValidData(MiscellaneousLoad miscellaneousLoad)
        {
            if (miscellaneousLoad != null)
            {
                if (miscellaneousLoad.StartingAmps == 0)
                {
                    // E.g. StartingAmps 0 and RunningAmps 30 sets SAmps to 30.
                    miscellaneousLoad.SAmps = miscellaneousLoad.RunningAmps;
                }

                if (miscellaneousLoad.IsPostEffective)
                {
                    miscellaneousLoad.IntermittentSelectables.ForEach(intermittentSelectable => intermittentSelectable.IsIntermittentSelected = true);
                }

                // Cleared in every case, so a second restore of the same load does not reselect
                // the intermittent items.
                miscellaneousLoad.IsPostEffective = false;
            }

            return miscellaneousLoad;
        }

        //-------------------------------------------
        #endregion Methods
        //-------------------------------------------
    }
}
