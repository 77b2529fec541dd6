/*
 * Extends the WPF ValidationRule with a FieldName property and a RuleChanged event. Setters in
 * derived rules route through SetRuleValue, so the event fires only when a stored value actually
 * changes.
 */
using System;

namespace Psspec.ValidationRules {
    public abstract class ValidationRule : System.Windows.Controls.ValidationRule {
        private string _FieldName;

        public string FieldName {
            get {
                return _FieldName;
            }
            set {
                SetRuleValue(ref _FieldName, value);
            }
        }

        public event EventHandler RuleChanged;
        protected void OnRuleChanged() {
            if (RuleChanged != null) {
                RuleChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// The new value is stored first and then compared with the old one using Object.Equals, so
        /// assigning an equal value, including null over null, raises nothing.
        /// </summary>
        protected void SetRuleValue<F>(ref F local, F newValue) {
            var old = local;
            local = newValue;

            if (!Object.Equals(old, newValue)) {
                OnRuleChanged();
            }
        }

        public ValidationRule() {
            // _FieldName starts as null, so this assignment counts as a change, but nothing can be
            // subscribed yet during construction.
            FieldName = ValidationMessages.DefaultFieldName;
        }

    }
}
