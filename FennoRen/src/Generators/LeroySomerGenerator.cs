/*
 * Applies the same linear altitude and temperature derating as the Kato model, plus the 5%
 * intake-filter loss, to a Leroy-Somer generator.
 */
using FennoRen.Utilities;

namespace FennoRen.Generators
{
    public class LeroySomerGenerator : Generator
    {
        #region Constants
        private const double INTAKE_FILTER_DERATE = 0.95;
        #endregion

        #region Constructors
        public LeroySomerGenerator() : base() {}
        #endregion

        #region Properties
        public override GeneratorMfgCode ManufacturerCode => GeneratorMfgCode.LS;
        #endregion

        #region Public Methods
        public override double GetKWe(double altitude, double ambientTemp, TempRise tempRise)
        {
            var ambientCelc = MathUtilities.UnitsConversion.FahrenheitToCelcius(ambientTemp);
            var altitudeMeter = MathUtilities.UnitsConversion.FeetToMeter(altitude);

            // Below 1000 m the formula can exceed 1: at sea level and 45 °C it gives about 1.028,
            // and without a filter the final cap returns GeneratorKW.
            var derate = ((System.Math.Round(altitudeMeter, 2) > 1000) || ambientCelc > 40) ? -0.0000533218 * altitudeMeter + (-0.005058528 * ambientCelc + 1.25545014) : 1.0;

            var genKw = GeneratorKW * derate;
            
            if (IsIntakeFilterEnabled && IntakeFilter)
            {
                genKw *= INTAKE_FILTER_DERATE;
            }

            return genKw <= GeneratorKW ? genKw : GeneratorKW;

        }
        #endregion
    }
}
