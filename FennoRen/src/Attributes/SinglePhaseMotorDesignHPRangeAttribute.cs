/*
 * Describes an inclusive horsepower band for single-phase motor design, with comparisons made at
 * Load.RoundingPrecision.
 */
namespace FennoRen.Attributes
{
    using FennoRen.Sizing.Loads;
    using System;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SinglePhaseMotorDesignHPRangeAttribute : Attribute
    {
        #region Public Fields

        public readonly double RangeLowerBound;
        public readonly double RangeUpperBound;

        #endregion Public Fields

        #region Public Constructors

        public SinglePhaseMotorDesignHPRangeAttribute(double rangeLowerBound, double rangeUpperBound)
        {
            // The bounds are rounded once here so that they sit on the same scale as the rounded
            // input in IsMatch.
            RangeLowerBound = Math.Round(rangeLowerBound, Load.RoundingPrecision);
            RangeUpperBound = Math.Round(rangeUpperBound, Load.RoundingPrecision);
        }

        #endregion Public Constructors

        #region Public Methods

        public bool IsMatch(double hP)
        {
            // Rounding the input first means a value that differs from a bound only beyond the
            // rounding precision counts as equal to that bound and matches.
            hP = Math.Round(hP, Load.RoundingPrecision);
            return hP >= RangeLowerBound && hP <= RangeUpperBound;
        }

        #endregion Public Methods
    }
}
