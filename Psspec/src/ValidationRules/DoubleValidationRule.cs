/*
 * Checks that a value parses as a double and lies within optional Min and Max bounds, each
 * inclusive or exclusive by the inherited flags. Bounds are first rounded to Precision, then the
 * text is parsed. A lone Min or a lone Max is then checked with its own message, and both together
 * are checked with a range message. A rule with neither bound fails with a configuration message,
 * but only after the value has parsed.
 */
using Psspec.Extensions;
using System;
using System.Globalization;
using System.Windows.Controls;

namespace Psspec.ValidationRules
{
    public class DoubleValidationRule : RangeInclusiveValidationRule
    {
        #region Private Fields

        /// <summary>
        /// Null means no upper bound; at least one of Max and Min must be set for any value to
        /// pass.
        /// </summary>
        private double? _Max;
        private double? _Min;
        /// <summary>
        /// Number of decimal digits the bounds are rounded to; the parsed value is compared
        /// unrounded.
        /// </summary>
        private int? _Precision;

        #endregion Private Fields

        #region Public Properties

        public double? Max
        {
            get
            {
                return _Max;
            }
            set
            {
                SetRuleValue(ref _Max, value);
            }
        }

        public double? Min
        {
            get
            {
                return _Min;
            }
            set
            {
                SetRuleValue(ref _Min, value);
            }
        }

        public int? Precision
        {
            get
            {
                return _Precision;
            }
            set
            {
                SetRuleValue(ref _Precision, value);
            }
        }

        #endregion Public Properties

        #region Public Methods

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            double doubleToValidate = 0.0;
            double? minDouble = Min;
            double? maxDouble = Max;

            // Rounding works on local copies; for example, Min 0.125 with Precision 2 becomes 0.12
            // under Math.Round's default midpoint-to-even rounding.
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
            }

            // ToString is called on value directly, so value must not be null; a parse failure
            // wins over every bound message.
            if (!DoubleParser.TryParse(value.ToString(), out doubleToValidate))
            {
                return new ValidationResult(false, String.Format(ValidationMessages.DoubleValidationRuleParseError, FieldName));
            }

            if (minDouble != null)
            {
                // Both checks here apply only when Max is unset; when both bounds are set, the
                // combined range check below reports instead.
                if ((maxDouble == null) && IsMinInclusive && doubleToValidate < minDouble)
                {
                    return new ValidationResult(false, String.Format(ValidationMessages.DoubleValidationRuleMinBoundsError, FieldName, minDouble));
                }

                if ((maxDouble == null) && !IsMinInclusive && doubleToValidate <= minDouble)
                {
                    return new ValidationResult(false, String.Format(ValidationMessages.DoubleValidationRuleMinBoundsExclusiveError, FieldName, minDouble));
                }
            }

            if (maxDouble != null)
            {
                if ((minDouble == null) && IsMaxInclusive && doubleToValidate > maxDouble)
                {
                    return new ValidationResult(false, String.Format(ValidationMessages.DoubleValidationRuleMaxBoundsError, FieldName, maxDouble));
                }

                if ((minDouble == null) && !IsMaxInclusive && doubleToValidate >= maxDouble)
                {
                    return new ValidationResult(false, String.Format(ValidationMessages.DoubleValidationRuleMaxBoundsExclusiveError, FieldName, maxDouble));
                }
            }

            if ((minDouble != null) && (maxDouble != null))
            {
                // There is one branch per pairing of the two flags; for example, with Min 0, Max
                // 10 and IsMaxInclusive false, 10 fails while 9.99 and 0 pass.
                if ((IsMinInclusive && IsMaxInclusive && (doubleToValidate < minDouble || doubleToValidate > maxDouble)) ||
                    (IsMinInclusive && !IsMaxInclusive && (doubleToValidate < minDouble || doubleToValidate >= maxDouble)) ||
                    (!IsMinInclusive && IsMaxInclusive && (doubleToValidate <= minDouble || doubleToValidate > maxDouble)) ||
                    (!IsMinInclusive && !IsMaxInclusive && (doubleToValidate <= minDouble || doubleToValidate >= maxDouble)))
                {
                    string rangeMinSymbol = (IsMinInclusive) ? "≥" : ">";
                    string rangeMaxSymbol = (IsMaxInclusive) ? "≤" : "<";

                    return new ValidationResult(false, String.Format(ValidationMessages.DoubleValidationRuleRangeError, FieldName, rangeMinSymbol, minDouble, rangeMaxSymbol, maxDouble));
                }
            }

            // Checked last, so text that fails to parse reports the parse error even when no
            // bounds are set.
            if ((minDouble == null) && (maxDouble == null))
            {
                return new ValidationResult(false, String.Format(ValidationMessages.MinOrMaxRequiredError, FieldName));
            }

            return new ValidationResult(true, null);
        }

        #endregion Public Methods
    }
}
