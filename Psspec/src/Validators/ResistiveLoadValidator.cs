/*
 * Normalizes a resistive load in place and returns the same instance: a set IsPostEffective flag
 * first marks every intermittent selectable as selected, and then the flag is cleared. Null is
 * returned unchanged.
 */
using FennoRen.Sizing.Loads;
using FennoRen.Utilities;
using FennoRen.Extensions;
using FennoRen.Attributes;
using FennoRen;
using Details = FennoRen.Sizing;
using Encompass.INotify;
using System.Windows;

namespace Psspec.Validators
{
    public class ResistiveLoadValidator : Validator<ResistiveLoad>
    {
        public override ResistiveLoad RestoreValidData(ResistiveLoad resistiveLoad)
        {
            if (null != resistiveLoad)
            {
                if (resistiveLoad.IsPostEffective == true)
                {
                    resistiveLoad.IntermittentSelectables.ForEach(intermittentSelectable => intermittentSelectable.IsIntermittentSelected = true);
                }
                // This runs outside the if, so the flag ends false on every non-null load.
                resistiveLoad.IsPostEffective = false;
            }

            return resistiveLoad;
        }
    }
}
