/*
 * Describes a band of SkvaPerHP values with a default and a step, all parsed from
 * invariant-culture text and rounded to Load.RoundingPrecision. RangeValues expands the band into
 * its steps, and IsMatch tests a value against the bounds.
 */
namespace FennoRen.Attributes
{
    using FennoRen.Sizing.Loads;
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SkvaPerHPRangeAttribute : Attribute
    {
        #region Public Fields

        public readonly double RangeDefault;
        public readonly double RangeLowerBound;
        public readonly double RangeUpperBound;
        public readonly double RangeValuesInterval;

        #endregion Public Fields

        #region Public Constructors

        /// <summary>
        /// When the step argument is omitted, it is 0.01.
        /// </summary>
        public SkvaPerHPRangeAttribute(string rangeLowerBound, string rangeUpperBound, string rangeDefault, string rangeValuesInterval = "0.01")
        {
            RangeLowerBound = Math.Round(double.Parse(rangeLowerBound, NumberStyles.Any, CultureInfo.InvariantCulture), Load.RoundingPrecision);
            RangeUpperBound = Math.Round(double.Parse(rangeUpperBound, NumberStyles.Any, CultureInfo.InvariantCulture), Load.RoundingPrecision);
            RangeDefault = Math.Round(double.Parse(rangeDefault, NumberStyles.Any, CultureInfo.InvariantCulture), Load.RoundingPrecision);
            RangeValuesInterval = Math.Round(double.Parse(rangeValuesInterval, NumberStyles.Any, CultureInfo.InvariantCulture), Load.RoundingPrecision);
        }

        #endregion Public Constructors

        #region Public Properties

        public List<double> RangeValues
        {
            get
            {
                // A new list is built on every read.
                var rangeValues = new List<double>();
                // The increment clause only rounds; the step is added inside the body. Each value
                // is therefore rounded before the next bound check, and floating-point error
                // cannot build up. With bounds 1 and 1.03, a step of 0.01 and at least two decimal
                // places of precision, the list is 1, 1.01, 1.02, 1.03.
                for (double i = RangeLowerBound; i <= RangeUpperBound; i = Math.Round(i, Load.RoundingPrecision))
                {
                    rangeValues.Add(i);
                    i += RangeValuesInterval;
                }

                return rangeValues;
            }
        }

        #endregion Public Properties

        #region Public Methods

        public bool IsMatch(double skvaPerHp)
        {
            // The lower bound is exclusive and the upper inclusive, and the input is not rounded.
            // When two bands share an edge, the edge value therefore matches only the lower band.
            return skvaPerHp > RangeLowerBound && skvaPerHp <= RangeUpperBound;
        }

        #endregion Public Methods
    }
}
