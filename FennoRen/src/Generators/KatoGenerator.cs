/*
 * Derates a Kato model's kW for site conditions, applies a further 5% loss when the model has an
 * intake filter and the filter is enabled, and never returns more than GeneratorKW.
 */
namespace FennoRen.Generators
{
    using Utilities;

    public class KatoGenerator : Generator
    {
        #region Constants

        private const double INTAKE_FILTER_DERATE = 0.95;

        #endregion

        #region Constructors
        public KatoGenerator() : base() { }
        #endregion

        #region Properties
        public override GeneratorMfgCode ManufacturerCode => GeneratorMfgCode.K;
        #endregion

        #region Public Methods
        public override double GetKWe(double altitude, double ambientTemp, TempRise tempRise)
        {
            double ambientCelc = MathUtilities.UnitsConversion.FahrenheitToCelcius(ambientTemp);
            double altitudeMeter = MathUtilities.UnitsConversion.FeetToMeter(altitude);
            
            // The formula applies only above 1000 m, with altitude rounded to two places, or above
            // 40 °C. For example, 1500 m at 40 °C gives about 0.973.
            var derate = ((System.Math.Round(altitudeMeter, 2) > 1000) || ambientCelc > 40)
                ? -0.0000533218 * altitudeMeter + (-0.005058528 * ambientCelc + 1.25545014)
                : 1.0;

            double genKw = GeneratorKW * derate;
            
            if (IsIntakeFilterEnabled && IntakeFilter)
            {
                genKw *= INTAKE_FILTER_DERATE;
            }

            // The cap matters because the formula can exceed 1 at low altitude.
            return genKw <= GeneratorKW ? genKw : GeneratorKW;
        }
        #endregion
    }
}
