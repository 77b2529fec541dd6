/*
 * Applies the same IsPostEffective handling as the miscellaneous load validator, selecting all
 * intermittent selectables and then clearing the flag, and afterwards hands the motor load to
 * StandardizedMotorLoadValidator.
 */
using FennoRen.Sizing.Loads;

namespace Psspec.Validators
{
    public class MotorLoadValidator : Validator<MotorLoad>
    {
        //-------------------------------------------
        #region Methods
        //-------------------------------------------

        public override MotorLoad RestoreValidData(MotorLoad motorLoad)
        {
            if (motorLoad != null)
            {
                if (motorLoad.IsPostEffective)
                {
                    motorLoad.IntermittentSelectables.ForEach(intermittentSelectable => intermittentSelectable.IsIntermittentSelected = true);
                }

                motorLoad.IsPostEffective = false;
            }

            // Runs after the flag is cleared, and also for a null motor load.
            RestoreValidData(new StandardizedMotorLoadValidator(), motorLoad);

            return motorLoad;
        }

        //-------------------------------------------
        #endregion Methods
        //-------------------------------------------
    }
}
