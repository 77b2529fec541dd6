using FennoRen.Utilities;

namespace Psspec.Converters
{
    /// <summary>
    /// Shows a pressure kept in inches of water in pascals.
    /// </summary>
    internal class InchH2oToPasalConverter : UnitsConverter
    {
        protected override double ToTarget(double value)
        {
            return MathUtilities.UnitsConversion.InchH2oToPascal(value);
        }

        protected override double ToSource(double value)
        {
            return value / MathUtilities.UnitsConversion.InchH2oToPascal(1D);
        }
    }
}
