/*
 * Abstract base supplying IsMinInclusive and IsMaxInclusive, which the numeric rules read to
 * choose < or <= at each bound.
 */
using System.Windows.Controls;

namespace Psspec.ValidationRules
{
    public abstract class RangeInclusiveValidationRule : ValidationRule
    {
        #region Private Fields

        /// <summary>
        /// Both flags default to true, so a value equal to a bound is accepted unless a flag is set
        /// otherwise; changes go through the inherited SetRuleValue.
        /// </summary>
        private bool _IsMaxInclusive = true;

        private bool _IsMinInclusive = true;

        #endregion Private Fields

        #region Public Properties

        public bool IsMaxInclusive
        {
            get
            {
                return _IsMaxInclusive;
            }
            set
            {
                SetRuleValue(ref _IsMaxInclusive, value);
            }
        }

        public bool IsMinInclusive
        {
            get
            {
                return _IsMinInclusive;
            }
            set
            {
                SetRuleValue(ref _IsMinInclusive, value);
            }
        }

        #endregion Public Properties
    }
}
