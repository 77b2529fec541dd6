/*
 * Derates a Marathon model's kW. A hot ambient that would pass MaxTempLimit can first lower the
 * base rating by interpolating temperature-rise ratings. Temperature and altitude losses are then
 * subtracted together, the intake filter can take 5% more, and the result is capped at
 * GeneratorKW. Altitude stays in feet.
 */
namespace FennoRen.Generators
{
    using Utilities;

    public class MarathonGenerator : Generator
    {
        #region Constants

        private const double INTAKE_FILTER_DERATE = 0.95;

        #endregion

        #region Constructors
        public MarathonGenerator() : base() { }
        #endregion

        #region Properties
        public override GeneratorMfgCode ManufacturerCode => GeneratorMfgCode.M;
        #endregion

        #region Public Methods
        public override double GetKWe(double altitude, double ambientTemp, TempRise tempRise)
        {
            double ambientCelc = MathUtilities.UnitsConversion.FahrenheitToCelcius(ambientTemp);

            double adjGenKw = AdjustGeneratorKw(ambientCelc, tempRise);

            // The altitude allowance grows by 335 ft for each °C below 40, so at 30 °C it is 6650
            // ft.
            double altitudeLimit = (ambientCelc > 40) ? 3300 : ((40 - ambientCelc) * 335) + 3300;
            // Loses 10% per 6700 ft beyond the allowance, so 10000 ft at 30 °C loses 5%.
            double altitudeDerate = (altitude > altitudeLimit) ? ((altitude - altitudeLimit) / 6700) * .1 : 0;

            // Loses 2.5% per 5 °C above 40, so 50 °C loses 5%.
            double tempDerate = (ambientCelc > 40) ? ((ambientCelc - 40) / 5) * .025 : 0;

            double tempAltDerate = 1 - (tempDerate + altitudeDerate);

            double genKw = adjGenKw * tempAltDerate;
            
            if (IsIntakeFilterEnabled && IntakeFilter)
            {
                genKw *= INTAKE_FILTER_DERATE;
            }

            return genKw <= GeneratorKW ? genKw : GeneratorKW;
        }
        #endregion

        #region Private Methods

        private double AdjustGeneratorKw(double ambientCelc, TempRise tempRise)
        {
            double adjKw = GeneratorKW;

            if (ambientCelc > 40 && ambientCelc + tempRise.Value > this.MaxTempLimit)
            {
                double tempRiseValue = MaxTempLimit - ambientCelc;

                var lowerRating = GetNextLowerTempRiseRating(tempRiseValue);
                var higherRating = GetNextHigherTempRiseRating(tempRiseValue);
                // The same object comes back when the rise matches a rating exactly or lies
                // outside all ratings, which also keeps the divisor below from being zero.
                if (lowerRating == higherRating)
                {
                    adjKw = lowerRating.Rating;
                }
                else
                {
                    // Linear interpolation: with (80, 100 kW) and (105, 120 kW) and an allowed
                    // rise of 95, the result is 120 − 10/25 × 20 = 112 kW.
                    adjKw = higherRating.Rating - ((higherRating.Value - tempRiseValue) / (higherRating.Value - lowerRating.Value) * (higherRating.Rating - lowerRating.Rating));
                }
            }

            return adjKw;
        }

        #endregion
    }
}
