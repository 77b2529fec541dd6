/*
 * Holds a horsepower band, with both bounds parsed from invariant-culture text, and tests values
 * against it.
 */
namespace FennoRen.Attributes
{
    using System;
    using System.Globalization;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HPRangeAttribute : Attribute
    {
        #region Public Fields

        public readonly double RangeLowerBound;
        public readonly double RangeUpperBound;

        #endregion Public Fields

        #region Public Constructors

        public HPRangeAttribute(string rangeLowerBound, string rangeUpperBound)
        {
            RangeLowerBound = double.Parse(rangeLowerBound, NumberStyles.Any, CultureInfo.InvariantCulture);
            RangeUpperBound = double.Parse(rangeUpperBound, NumberStyles.Any, CultureInfo.InvariantCulture);
        }

        #endregion Public Constructors

        #region Public Methods

        public bool IsMatch(double hP)
        {
            // The lower bound is exclusive unless it is zero, in which case every value up to the
            // upper bound matches. The upper bound is inclusive. With bounds 1 and 2, the value 1
            // fails while 1.5 and 2 match. With bounds 0 and 1, the value 0 matches.
            return hP > RangeLowerBound || RangeLowerBound == 0 ? hP <= RangeUpperBound : false;
        }

        #endregion Public Methods
    }
}
