/*
 * Forwards a standardized motor load to the single-phase validator when its runtime type is
 * SinglePhaseMotorLoad; other loads, and null, come back unchanged.
 */
using FennoRen.Sizing.Loads;

namespace Psspec.Validators
{
    public class StandardizedMotorLoadValidator : Validator<StandardizedMotorLoad>
    {
        #region Validator Override Methods

        public override StandardizedMotorLoad RestoreValidData(StandardizedMotorLoad standardizedMotorLoad)
        {
            if (null != standardizedMotorLoad)
            {
                if (MotorStandard.UNDEFINED == standardizedMotorLoad.MotorStandard)
                {
                    standardizedMotorLoad.MotorStandard = MotorStandard.UNDEFINED;
                }

                // The base helper ignores the inner validator's return value, so only in-place
                // changes take effect.
                RestoreValidData(new SinglePhaseMotorLoadValidator(), standardizedMotorLoad);
            }

            return standardizedMotorLoad;
        }

        #endregion
    }
}
