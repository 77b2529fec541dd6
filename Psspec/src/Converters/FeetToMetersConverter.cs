using FennoRen.Utilities;

namespace Psspec.Converters
{
    /// <summary>
    /// Shows an altitude kept in feet in meters.
    /// </summary>
    internal class FeetToMetersConverter : UnitsConverter
    {
        protected override double ToTarget(double value)
        {
            return MathUtilities.UnitsConversion.FeetToMeter(value);
        }

        protected override double ToSource(double value)
        {
            return MathUtilities.UnitsConversion.MeterToFeet(value);
        }
    }
}
