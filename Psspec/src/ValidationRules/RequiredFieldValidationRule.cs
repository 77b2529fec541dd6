/*
 * Rejects a null value, or one whose ToString is empty or whitespace, with the same message in
 * both cases; anything else passes.
 */
using System;
using System.Globalization;
using System.Windows.Controls;

namespace Psspec.ValidationRules
{
    public class RequiredFieldValidationRule : ValidationRule
    {
        #region Public Methods

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null)
            {
                return new ValidationResult(false, String.Format(ValidationMessages.RequiredFieldRuleError, FieldName));
            }

            // Non-string values are judged by their text, so 0 passes because "0" is not blank.
            if (string.IsNullOrWhiteSpace(value.ToString()))
            {
                return new ValidationResult(false, String.Format(ValidationMessages.RequiredFieldRuleError, FieldName));
            }

            return new ValidationResult(true, null);
        }

        #endregion Public Methods
    }
}
