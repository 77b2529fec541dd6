/*
 * Resolves an exhaust certification group against App.PM.ExhaustCertificationGroups: a given group
 * is swapped for the listed entry it Equals, or kept when none does, and a null group is replaced
 * by the entry flagged Default.
 */
using FennoRen;
using System;

namespace Psspec.Validators
{
    public class ExhaustCertificationGroupValidator : Validator<EngineExhaustCertificationGroup>
    {
        //-------------------------------------------
        #region Methods
        //-------------------------------------------

        public override EngineExhaustCertificationGroup RestoreValidData(EngineExhaustCertificationGroup exhaustCertificationGroup)
        {
            if (exhaustCertificationGroup != null)
            {
                // Matching relies on the type's Equals, not on reference identity.
                var matchedExhaustCertificationGroup = App.PM.ExhaustCertificationGroups.Find(e => e.Equals(exhaustCertificationGroup));

                if (matchedExhaustCertificationGroup != null)
                {
                    exhaustCertificationGroup = matchedExhaustCertificationGroup;
                }
            }
            else
            {
                // If no entry is flagged Default, Find's no-match result is what the caller gets.
                exhaustCertificationGroup = App.PM.ExhaustCertificationGroups.Find(e => e.Default);
            }

            return exhaustCertificationGroup;
        }

        //-------------------------------------------
        #endregion Methods
        //-------------------------------------------
    }
}
