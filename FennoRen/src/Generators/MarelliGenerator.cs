/*
 * Derates a Marelli model's kW by multiplying an altitude factor, capped at 1.0, and a temperature
 * factor, capped at 1.04, only above 1000 m or 40 °C. There is no intake-filter step.
 */
namespace FennoRen.Generators
{
    using Utilities;

    public class MarelliGenerator : Generator
    {
        #region Constructors
        public MarelliGenerator() : base() { }
        #endregion

        #region Properties
        public override GeneratorMfgCode ManufacturerCode => GeneratorMfgCode.ML;
        #endregion

        #region Public Methods
        public override double GetKWe(double altitude, double ambientTemp, TempRise tempRise)
        {
            double kwe;
            double ambientCelc = MathUtilities.UnitsConversion.FahrenheitToCelcius(ambientTemp);
            double altitudeMeter = MathUtilities.UnitsConversion.FeetToMeter(altitude);

            var derate = 1.0;
            if (altitudeMeter > 1000 || ambientCelc > 40)
            {
                var altDerate = -0.000068 * altitudeMeter + 1.066;
                if (altDerate > 1.0) altDerate = 1.0;

                var tempderate = -.0066*ambientCelc + 1.261;
                if (tempderate > 1.04) tempderate = 1.04;

                // For example, 2000 m at 30 °C gives 0.930 × 1.04 ≈ 0.967.
                derate = altDerate*tempderate;
            }


            kwe = GeneratorKW*derate;

            return (kwe <= GeneratorKW) ? kwe : GeneratorKW;
        }
        #endregion
    }
}
