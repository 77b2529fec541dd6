/*
 * Resolves a genset type against App.PM.GensetTypes: an Equals match replaces the given value, an
 * unmatched value is kept, and null becomes the entry flagged Default; the class is internal, so
 * it is reachable only within this assembly.
 */
using FennoRen;

namespace Psspec.Validators
{
    internal class GensetTypeValidator : Validator<GensetType>
    {
        //-------------------------------------------
        #region Methods
        //-------------------------------------------

        public override GensetType RestoreValidData(GensetType gensetType)
        {
            if (gensetType != null)
            {
                var matchedGensetType = App.PM.GensetTypes.Find(g => g.Equals(gensetType));

                if (matchedGensetType != null)
                {
                    gensetType = matchedGensetType;
                }
            }
            else
            {
                gensetType = App.PM.GensetTypes.Find(gt => gt.Default);
            }

            return gensetType;
        }

        //-------------------------------------------
        #endregion Methods
        //-------------------------------------------
    }
}
