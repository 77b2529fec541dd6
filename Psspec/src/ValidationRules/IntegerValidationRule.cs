/*
 * Integer counterpart of the double rule: the text must parse as an int, and the result is
 * compared to optional Min and Max using the inherited inclusive flags. A lone bound gets its own
 * message, two bounds get one range message, and a rule with no bounds fails. There is no rounding
 * step, since the bounds are whole numbers.
 */
using System;
using System.Globalization;
using System.Windows.Controls;

namespace Psspec.ValidationRules
{
    public class IntegerValidationRule : RangeInclusiveValidationRule
    {
        #region Private Fields

        /// <summary>
        /// Null means no upper limit.
        /// </summary>
        private int? _Max;
        private int? _Min;

        #endregion Private Fields

        #region Public Properties

        public int? Max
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

        public int? Min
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

        #endregion Public Properties

        #region Public Methods

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            int intToValidate = 0;

            // int.TryParse rejects decimals such as "1.5" and numbers beyond the int range;
            // ToString on a null value throws before parsing.
            if (!int.TryParse(value.ToString(), out intToValidate))
            {
                return new ValidationResult(false, String.Format(ValidationMessages.IntegerValidationRuleParseError, FieldName));
            }

            // Example with Min 1, IsMinInclusive false and no Max: 1 fails with the exclusive
            // message, while 2 passes.
            if ((Min != null) && (Max == null))
            {
                if (IsMinInclusive && intToValidate < Min)
                {
                    return new ValidationResult(false, String.Format(ValidationMessages.IntegerValidationRuleMinBoundsError, FieldName, Min));
                }

                if (!IsMinInclusive && intToValidate <= Min)
                {
                    return new ValidationResult(false, String.Format(ValidationMessages.IntegerValidationRuleMinBoundsExclusiveError, FieldName, Min));
                }
            }

            if ((Max != null) && (Min == null))
            {
                if (IsMaxInclusive && intToValidate > Max)
                {
                    return new ValidationResult(false, String.Format(ValidationMessages.IntegerValidationRuleMaxBoundsError, FieldName, Max));
                }

                if (!IsMaxInclusive && intToValidate >= Max)
                {
                    return new ValidationResult(false, String.Format(ValidationMessages.IntegerValidationRuleMaxBoundsExclusiveError, FieldName, Max));
                }
            }

            if ((Min != null) && (Max != null))
            {
                // Both bounds are non-null in this block, so each branch is an ordinary range
                // test; for example, with Min 1 and Max 5 both inclusive, 0 and 6 fail while 1 and
                // 5 pass.
                if ((IsMinInclusive && IsMaxInclusive && (intToValidate < Min || intToValidate > Max)) ||
                    (IsMinInclusive && !IsMaxInclusive && (intToValidate < Min || intToValidate >= Max)) ||
                    (!IsMinInclusive && IsMaxInclusive && (intToValidate <= Min || intToValidate > Max)) ||
                    (!IsMinInclusive && !IsMaxInclusive && (intToValidate <= Min || intToValidate >= Max)))
                {
                    string rangeMinSymbol = (IsMinInclusive) ? "≥" : ">";
                    string rangeMaxSymbol = (IsMaxInclusive) ? "≤" : "<";

                    return new ValidationResult(false, String.Format(ValidationMessages.IntegerValidationRuleRangeError, FieldName, rangeMinSymbol, Min, rangeMaxSymbol, Max));
                }
            }

            // Checked after parsing, so unparsable text reports the parse error first.
            if ((Min == null) && (Max == null))
            {
                return new ValidationResult(false, String.Format(ValidationMessages.MinOrMaxRequiredError, FieldName));
            }

            return new ValidationResult(true, null);
        }

        #endregion Public Methods
    }
}
