/*
 * For a load with an undefined motor standard and no NEMA code, derives the code from SkvaPerHP
 * and, failing that, writes its power and factor values back. Unlike the other load validators it
 * does not check for null, so the load must be non-null. Changes are made in place, and the same
 * instance is returned.
 */
using System.Linq;

using FennoRen.Sizing.Loads;
using FennoRen.Utilities;
using FennoRen.Extensions;
using FennoRen.Attributes;
using FennoRen;
using Details = FennoRen.Sizing;

namespace Psspec.Validators
{
    public class SinglePhaseMotorLoadValidator : Validator<SinglePhaseMotorLoad>
    {
        #region Validator<T> Members

        public override SinglePhaseMotorLoad RestoreValidData(SinglePhaseMotorLoad singlePhaseMotorLoad)
        {
            if (singlePhaseMotorLoad.MotorStandard == MotorStandard.UNDEFINED)
            {
                if (singlePhaseMotorLoad.NemaMotorCode == null)
                {
                    NemaMotorCode? matchingNemaMotorCode = null;

                    if (singlePhaseMotorLoad.SkvaPerHP != null)
                    {
                        // Enum values without a SkvaPerHPRangeAttribute are skipped, and the first
                        // match in list order wins.
                        foreach (NemaMotorCode nemaMotorCode in EnumUtilities.ToList<NemaMotorCode>())
                        {
                            SkvaPerHPRangeAttribute skvaPerHPRangeAttribute = nemaMotorCode.GetAttribute<SkvaPerHPRangeAttribute>();

                            if (skvaPerHPRangeAttribute != null)
                            {
                                if (skvaPerHPRangeAttribute.IsMatch((double)singlePhaseMotorLoad.SkvaPerHP))
                                {
                                    matchingNemaMotorCode = nemaMotorCode;
                                    break;
                                }
                            }
                        }
                    }

                    // Assigned even when nothing matched; in that case the code stays null and the
                    // write-back below runs.
                    singlePhaseMotorLoad.NemaMotorCode = matchingNemaMotorCode;

                    if (singlePhaseMotorLoad.NemaMotorCode == null)
                    {
                        // All four values are read before any is assigned, so each write uses the
                        // value present before the first setter runs; KWm goes into KWmBindable.
                        double kWmBindable = singlePhaseMotorLoad.KWm;
                        var efficiency = singlePhaseMotorLoad.Efficiency;
                        var runningPowerFactor = singlePhaseMotorLoad.RunningPowerFactor;
                        var startingPowerFactor = singlePhaseMotorLoad.StartingPowerFactor;

                        singlePhaseMotorLoad.KWmBindable = kWmBindable;
                        singlePhaseMotorLoad.Efficiency = efficiency;
                        singlePhaseMotorLoad.RunningPowerFactor = runningPowerFactor;
                        singlePhaseMotorLoad.StartingPowerFactor = startingPowerFactor;
                    }
                }
            }

            return singlePhaseMotorLoad;
        }

        #endregion
    }
}
