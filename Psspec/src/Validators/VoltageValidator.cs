/*
 * Swaps a voltage for the equal instance in App.PM.Voltages, or for the entry marked Default when
 * given null. If Find yields nothing, the input, or null, is returned.
 */
using FennoRen;

namespace Psspec.Validators
{
    public class VoltageValidator : Validator<Voltage>
    {
        #region Public Methods/Functions

        public override Voltage RestoreValidData( Voltage voltage )
        {
            if( null != voltage )
            {
                Voltage voltageToRestore = App.PM.Voltages.Find(v => v.Equals(voltage));

                if (null != voltageToRestore)
                {
                    voltage = voltageToRestore;
                }
            }
            else
            {
                voltage = App.PM.Voltages.Find(v => v.Default);
            }

            return voltage;
        }

        #endregion
    }
}
