/*
 * Normalizes a load in place: a non-null load first has its voltage resolved by VoltageValidator,
 * then the same load goes in turn to the miscellaneous, motor, resistive and welder validators
 * through the base class's two-argument RestoreValidData.
 */
using Psspec.Controls;
using FennoRen;
using FennoRen.Sizing.Loads;

namespace Psspec.Validators
{
    public class LoadValidator : Validator<Load>
    {
        //-------------------------------------------
        #region Methods
        //-------------------------------------------

        public override Load RestoreValidData(Load load)
        {
            if (load != null)
            {
                load.Voltage = new VoltageValidator().RestoreValidData(load.Voltage);
            }

            // These four calls also run for a null load.
            RestoreValidData(new MiscellaneousLoadValidator(), load);
            RestoreValidData(new MotorLoadValidator(), load);
            RestoreValidData(new ResistiveLoadValidator(), load);
            RestoreValidData(new WelderLoadValidator(), load);

            return load;
        }

        //-------------------------------------------
        #endregion Methods
        //-------------------------------------------
    }
}
