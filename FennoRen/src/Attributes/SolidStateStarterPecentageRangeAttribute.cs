/*
 * Describes an integer percentage band with a step and a default, and expands it into the list of
 * selectable steps.
 */
namespace FennoRen.Attributes
{
    using System;
    using System.Collections.Generic;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SolidStateStarterPecentageRangeAttribute : Attribute
    {
        #region Public Fields

        public readonly int RangeDefault;
        public readonly int RangeLowerBound;
        public readonly int RangeUpperBound;
        public readonly int RangeValuesInterval;

        #endregion Public Fields

        #region Public Constructors

        /// <summary>
        /// The parameters come in the order lower, upper, step, default, which differs from the
        /// order in which the fields are declared.
        /// </summary>
        public SolidStateStarterPecentageRangeAttribute(int rangeLowerBound, int rangeUpperBound, int rangeValuesInterval, int rangeDefault)
        {
            this.RangeLowerBound = rangeLowerBound;
            this.RangeUpperBound = rangeUpperBound;
            this.RangeValuesInterval = rangeValuesInterval;
            this.RangeDefault = rangeDefault;
        }

        #endregion Public Constructors

        #region Public Properties

        public List<int> RangeValues
        {
            get
            {
                // The list is rebuilt on each read. It starts at the lower bound and adds the step
                // while the value stays at or below the upper bound. An upper bound that is off
                // the step grid is left out: 30 to 55 with step 10 gives 30, 40, 50. A lower bound
                // above the upper bound gives an empty list.
                var rangeValues = new List<int>();
                var i = RangeLowerBound;
                while (i <= RangeUpperBound)
                {
                    rangeValues.Add(i);
                    i += RangeValuesInterval;
                }

                return rangeValues;
            }
        }

        #endregion Public Properties
    }
}
