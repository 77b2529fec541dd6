using FennoRen.Utilities;

namespace Psspec.Converters
{
    /// <summary>
    /// Shows a temperature kept in degrees Fahrenheit in degrees Celsius.
    /// </summary>
    internal class FahrenheitToCelsiusConverter : UnitsConverter
    {
        protected override double ToTarget(double value)
        {
            return MathUtilities.UnitsConversion.FahrenheitToCelcius(value);
        }

        protected override double ToSource(double value)
        {
            return MathUtilities.UnitsConversion.CelciusToFahrenheit(value);
        }
    }
}
