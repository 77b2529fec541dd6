/*
 * Resolves a genset role type against App.PM.GensetRoleTypes with the same rules as the fuel type
 * lookup: an Equals match replaces the given value, no match keeps it, and null takes the entry
 * marked Default.
 */
using System;

namespace Psspec.Validators
{
    using FennoRen;

    public class GensetRoleTypeValidator : Validator<GensetRoleType>
    {
        //-------------------------------------------
        #region Methods
        //-------------------------------------------

        public override GensetRoleType RestoreValidData(GensetRoleType gensetRoleType)
        {
            if (gensetRoleType != null)
            {
                var matchedGensetRoleType = App.PM.GensetRoleTypes.Find(rt => rt.Equals(gensetRoleType));

                if (matchedGensetRoleType != null)
                {
                    gensetRoleType = matchedGensetRoleType;
                }
            }
            else
            {
                // Only null input falls back to the default; an unmatched value is kept.
                gensetRoleType = App.PM.GensetRoleTypes.Find(g => g.Default);
            }

            return gensetRoleType;
        }

        //-------------------------------------------
        #endregion Methods
        //-------------------------------------------
    }
}
