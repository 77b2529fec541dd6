/*
 * Pairs a temperature-rise value with the kW rating the generator delivers at that rise.
 */
namespace FennoRen.Generators
{
    public class TempRiseRating
    {
        public double Rating { get; set; }
        public TempRiseCode TempRiseCode { get; set; }
        public int Value { get; set; }
    }
}
