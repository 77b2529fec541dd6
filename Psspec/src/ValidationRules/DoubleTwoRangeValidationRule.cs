/*
 * Validates a value as a double that must lie inside at least one of two ranges, Min–Max and
 * Min2–Max2, with each end inclusive or exclusive by its own flag. Min, Max, Precision,
 * IsMinInclusive and IsMaxInclusive come from the single-range rule, and this class adds the
 * second range's bounds and flags. Bounds are rounded to Precision, then the text is parsed, and
 * then Max and Min2 must both be set. Min and Max2 may stay null, which leaves the first range
 * open below and the second open above. A value outside both ranges gets one message describing
 * both.
 */
using Psspec.Extensions;
using System;
using System.Globalization;
using System.Windows.Controls;

namespace Psspec.ValidationRules
{
    public class DoubleTwoRangeValidationRule : DoubleValidationRule
    {
        #region Private Fields

        /// <summary>
        /// Both new flags start true, matching the first range's defaults, so an unconfigured
        /// second range is closed at both ends.
        /// </summary>
        private bool _IsMax2Inclusive = true;

        private bool _IsMin2Inclusive = true;
        /// <summary>
        /// Null leaves the second range with no upper end; see the null comparisons in Validate.
        /// </summary>
        private double? _Max2;
        private double? _Min2;

        #endregion Private Fields

        #region Public Properties

        public bool IsMax2Inclusive
        {
            get
            {
                return _IsMax2Inclusive;
            }
            set
            {
                SetRuleValue(ref _IsMax2Inclusive, value);
            }
        }

        public bool IsMin2Inclusive
        {
            get
            {
                return _IsMin2Inclusive;
            }
            set
            {
                SetRuleValue(ref _IsMin2Inclusive, value);
            }
        }

        public double? Max2
        {
            get
            {
                return _Max2;
            }
            set
            {
                SetRuleValue(ref _Max2, value);
            }
        }

        public double? Min2
        {
            get
            {
                return _Min2;
            }
            set
            {
                SetRuleValue(ref _Min2, value);
            }
        }

        #endregion Public Properties

        #region Public Methods

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            double doubleToValidate = 0.0;
            // The bounds are copied into locals so that rounding below leaves the properties
            // holding the values they were given.
            double? minDouble = Min;
            double? maxDouble = Max;
            double? min2Double = Min2;
            double? max2Double = Max2;

            // Only the bounds are rounded, not the parsed value: with Precision 1, Max 9.96
            // becomes 10.0, so 9.99 then passes an inclusive Max. Math.Round throws for a
            // Precision outside 0 to 15.
            if (Precision != null)
            {
                if (minDouble != null)
                {
                    minDouble = Math.Round((double)minDouble, (int)Precision);
                }

                if (maxDouble != null)
                {
                    maxDouble = Math.Round((double)maxDouble, (int)Precision);
                }

                if (min2Double != null)
                {
                    min2Double = Math.Round((double)min2Double, (int)Precision);
                }

                if (max2Double != null)
                {
                    max2Double = Math.Round((double)max2Double, (int)Precision);
                }
            }

            // ToString is called on value directly, so value must not be null; a failed parse
            // returns before any bound is checked.
            if (!DoubleParser.TryParse(value.ToString(), out doubleToValidate))
            {
                return new ValidationResult(false, String.Format(ValidationMessages.DoubleValidationRuleParseError, FieldName));
            }

            // Max ends the first range and Min2 starts the second, so without both there is no gap
            // between the ranges to test.
            if ((maxDouble == null) || (min2Double == null))
            {
                return new ValidationResult(false, String.Format(ValidationMessages.TwoRangeMinOrMaxRequiredError, FieldName));
            }

            if ((maxDouble != null) && (min2Double != null))
            {
                // Exactly one of the sixteen branches matches the four flags, and each tests
                // "outside range 1 and outside range 2" with < or <= per flag. A comparison with a
                // null double? is false, so a null Min never fails the lower test and a null Max2
                // never fails the upper one. Example, all inclusive, ranges 0–10 and 20–30: 15
                // fails, while 10 and 25 pass; with IsMax2Inclusive false, 30 fails.
                if ((IsMinInclusive && IsMaxInclusive && IsMin2Inclusive && IsMax2Inclusive &&
                    ((doubleToValidate < minDouble || doubleToValidate > maxDouble) && (doubleToValidate < min2Double || doubleToValidate > max2Double))) ||
                    (IsMinInclusive && IsMaxInclusive && IsMin2Inclusive && !IsMax2Inclusive &&
                    ((doubleToValidate < minDouble || doubleToValidate > maxDouble) && (doubleToValidate < min2Double || doubleToValidate >= max2Double))) ||
                    (IsMinInclusive && IsMaxInclusive && !IsMin2Inclusive && IsMax2Inclusive &&
                    ((doubleToValidate < minDouble || doubleToValidate > maxDouble) && (doubleToValidate <= min2Double || doubleToValidate > max2Double))) ||
                    (IsMinInclusive && IsMaxInclusive && !IsMin2Inclusive && !IsMax2Inclusive &&
                    ((doubleToValidate < minDouble || doubleToValidate > maxDouble) && (doubleToValidate <= min2Double || doubleToValidate >= max2Double))) ||
                    (IsMinInclusive && !IsMaxInclusive && IsMin2Inclusive && IsMax2Inclusive &&
                    ((doubleToValidate < minDouble || doubleToValidate >= maxDouble) && (doubleToValidate < min2Double || doubleToValidate > max2Double))) ||
                    (IsMinInclusive && !IsMaxInclusive && IsMin2Inclusive && !IsMax2Inclusive &&
                    ((doubleToValidate < minDouble || doubleToValidate >= maxDouble) && (doubleToValidate < min2Double || doubleToValidate >= max2Double))) ||
                    (IsMinInclusive && !IsMaxInclusive && !IsMin2Inclusive && IsMax2Inclusive &&
                    ((doubleToValidate < minDouble || doubleToValidate >= maxDouble) && (doubleToValidate <= min2Double || doubleToValidate > max2Double))) ||
                    (IsMinInclusive && !IsMaxInclusive && !IsMin2Inclusive && !IsMax2Inclusive &&
                    ((doubleToValidate < minDouble || doubleToValidate >= maxDouble) && (doubleToValidate <= min2Double || doubleToValidate >= max2Double))) ||
                    (!IsMinInclusive && IsMaxInclusive && IsMin2Inclusive && IsMax2Inclusive &&
                    ((doubleToValidate <= minDouble || doubleToValidate > maxDouble) && (doubleToValidate < min2Double || doubleToValidate > max2Double))) ||
                    (!IsMinInclusive && IsMaxInclusive && IsMin2Inclusive && !IsMax2Inclusive &&
                    ((doubleToValidate <= minDouble || doubleToValidate > maxDouble) && (doubleToValidate < min2Double || doubleToValidate >= max2Double))) ||
                    (!IsMinInclusive && IsMaxInclusive && !IsMin2Inclusive && IsMax2Inclusive &&
                    ((doubleToValidate <= minDouble || doubleToValidate > maxDouble) && (doubleToValidate <= min2Double || doubleToValidate > max2Double))) ||
                    (!IsMinInclusive && IsMaxInclusive && !IsMin2Inclusive && !IsMax2Inclusive &&
                    ((doubleToValidate <= minDouble || doubleToValidate > maxDouble) && (doubleToValidate <= min2Double || doubleToValidate >= max2Double))) ||
                    (!IsMinInclusive && !IsMaxInclusive && IsMin2Inclusive && IsMax2Inclusive &&
                    ((doubleToValidate <= minDouble || doubleToValidate >= maxDouble) && (doubleToValidate < min2Double || doubleToValidate > max2Double))) ||
                    (!IsMinInclusive && !IsMaxInclusive && IsMin2Inclusive && !IsMax2Inclusive &&
                    ((doubleToValidate <= minDouble || doubleToValidate >= maxDouble) && (doubleToValidate < min2Double || doubleToValidate >= max2Double))) ||
                    (!IsMinInclusive && !IsMaxInclusive && !IsMin2Inclusive && IsMax2Inclusive &&
                    ((doubleToValidate <= minDouble || doubleToValidate >= maxDouble) && (doubleToValidate <= min2Double || doubleToValidate > max2Double))) ||
                    (!IsMinInclusive && !IsMaxInclusive && !IsMin2Inclusive && !IsMax2Inclusive &&
                    ((doubleToValidate <= minDouble || doubleToValidate >= maxDouble) && (doubleToValidate <= min2Double || doubleToValidate >= max2Double))))
                {
                    // Each symbol shows the allowed side of a bound: ≥ or ≤ when inclusive, > or <
                    // when exclusive.
                    string doubleValidationRuleMinRangeSymbol = (IsMinInclusive) ? "≥" : ">";
                    string doubleValidationRuleMaxRangeSymbol = (IsMaxInclusive) ? "≤" : "<";
                    string doubleValidationRuleMin2RangeSymbol = (IsMin2Inclusive) ? "≥" : ">";
                    string doubleValidationRuleMax2RangeSymbol = (IsMax2Inclusive) ? "≤" : "<";
                    // With Min null, the first four range arguments become "between", Max, empty
                    // and "below" instead of symbol, Min, symbol, Max. With Max2 null, both
                    // second-range symbols become empty and Max2 becomes "above". The casts of
                    // min2Double, and of maxDouble in the Min-null case, rely on the
                    // required-bounds check above.
                    return new ValidationResult(false, String.Format(ValidationMessages.TwoRangeDoubleValidationRuleRangeError, FieldName, (minDouble != null) ? doubleValidationRuleMinRangeSymbol : "between", (minDouble != null) ? (double)minDouble : (double)maxDouble, (minDouble != null) ? doubleValidationRuleMaxRangeSymbol : string.Empty, (minDouble != null) ? maxDouble.ToString() : "below", (max2Double != null) ? doubleValidationRuleMin2RangeSymbol : string.Empty, (double)min2Double, (max2Double != null) ? doubleValidationRuleMax2RangeSymbol : string.Empty, (max2Double != null) ? max2Double.ToString() : "above"));
                }
            }

            // Reached only when the value is inside at least one range.
            return new ValidationResult(true, null);
        }

        #endregion Public Methods
    }
}
