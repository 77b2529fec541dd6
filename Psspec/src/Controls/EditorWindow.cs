using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using Psspec.Extensions;
using System.Windows.Data;
using System.Windows.Media.Effects;
using System.Windows.Controls;

namespace Psspec.Controls
{
    /// <summary>
    /// Base dialog whose bindings share one BindingGroup. Closing through Validate happens only
    /// when the registered bindings pass.
    /// </summary>
    public class EditorWindow : DraleriaWindow
    {
        #region Constants

        private const string BINDING_GROUP_NAME = "EditorWindowBindingGroup";

        private const string ERROR_STRING_DELIMITER = "\n\n";

        #endregion

        #region constructor

        public EditorWindow() : this(null)
        {
        }

        public EditorWindow(DependencyObject owner) : base()
        {
            // The dialog centers on the window that contains the given element.
            this.Owner = owner.GetWindow();
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // NoResize makes DraleriaWindow collapse its minimize, maximize and restore buttons.
            this.ResizeMode = ResizeMode.NoResize;
            this.Initialized += EditorWindow_Initialized;

            this.BindingGroup = new BindingGroup();
            this.BindingGroup.Name = BINDING_GROUP_NAME;
            this.BindingGroup.NotifyOnValidationError = true;
            // The edit starts at construction, so Cancel can call CancelEdit at any time.
            this.BindingGroup.BeginEdit();
            // Removes the per-control error adorner. Errors are reported together in a message box
            // instead.
            this.SetValue(Validation.ErrorTemplateProperty, null); //do not show text box validation.
        }

        #endregion

        #region Public Properties

        public object EditorWindowDataContext
        {
            get { return (object)GetValue(EditorWindowDataContextProperty); }
            set { SetValue(EditorWindowDataContextProperty, value); }
        }

        #endregion

        #region Public Fields

        public static readonly DependencyProperty EditorWindowDataContextProperty = DependencyProperty.Register(
            "EditorWindowDataContext", typeof(Object), typeof(EditorWindow), new PropertyMetadata(null));

        #endregion

        #region Protected Properties

        /// <summary>
        /// Never returns null. Assigning null replaces the list with an empty one.
        /// </summary>
        protected List<BindingExpression> Validations
        {
            get
            {
                if (_Validations == null)
                {
                    _Validations = new List<BindingExpression>();
                }

                return _Validations;
            }
            set
            {
                if (value == null)
                {
                    _Validations = new List<BindingExpression>();
                }
                else
                {
                    _Validations = value;
                }
            }
        }

        #endregion

        #region Private Fields

        private List<BindingExpression> _Validations;

        #endregion

        #region Public Methods

        /// <summary>
        /// Hides Window.ShowDialog and drops its bool? result. A call made through a Window
        /// reference still reaches the base method.
        /// </summary>
        public new void ShowDialog()
        {
            base.ShowDialog();
        }

        #endregion

        #region Protected Methods

        protected virtual void Cancel()
        {
            this.BindingGroup.CancelEdit();
            this.Close();
        }

        
        protected void RefreshCollectionViewSource(string keyName)
        {
            CollectionViewSource collectionViewSource = this.FindResource(keyName) as CollectionViewSource;
            if (collectionViewSource != null)
                collectionViewSource.View.Refresh();
        }

        protected virtual void Validate(Action<object> action)
        {
            if (CheckForValidations(action))
            {
                this.Close();
            }
        }

        protected virtual bool CheckForValidations(Action<Object> action)
        {
            List<string> errorMessages = new List<string>();
            foreach (BindingExpressionBase exp in this.BindingGroup.BindingExpressions)
            {
                // Only bindings registered in Validations are checked. Other bindings in the group
                // are ignored.
                if (exp is BindingExpression && Validations.Contains((BindingExpression)exp))
                {
                    // Expressions already in error aren't revalidated, so their current error is
                    // kept. ValidateWithoutUpdate never writes to the source.
                    if (exp.HasError == false)
                        exp.ValidateWithoutUpdate();
                    if (exp.HasError == true)
                        errorMessages.Add(exp.ValidationError.ErrorContent.ToString());
                }
            }

            if (errorMessages.Count > 0)
            {
                StringBuilder errorBuilder = new StringBuilder();
                // Each message is followed by a blank line, the last included. For example, "A"
                // and "B" give "A\n\nB\n\n".
                errorMessages.ForEach(error => { errorBuilder.Append(error + ERROR_STRING_DELIMITER); });
                Message.Show(this.GetWindow(), errorBuilder.ToString(), EditorWindow_xaml.ValidationErrorsMessageBoxHeader, MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }

            // With no errors, each binding of the group that holds an unwritten edit is written to
            // its source, so the action reads what was typed. A binding in the group without its
            // own trigger writes only when asked, so this is where every such edit reaches its
            // object; Cancel leaves them unwritten. The edits are read first and each
            // box gets its own back before it is written, because writing one source can refresh
            // another box (a new voltage refreshes the locked rotor amps). A binding already in
            // step with its source is not written again, which keeps a converted twin box (feet
            // and metres) from writing its rounded value back.
            var edits = this.BindingGroup.BindingExpressions
                .Where(exp => exp.IsDirty)
                .Select(exp => new KeyValuePair<BindingExpressionBase, object>(exp, exp.Target.GetValue(exp.TargetProperty)))
                .ToList();
            foreach (var edit in edits)
            {
                edit.Key.Target.SetCurrentValue(edit.Key.TargetProperty, edit.Value);
                edit.Key.UpdateSource();
            }

            // The action receives the edited data context only when no errors were found.
            if (action != null)
                action.Invoke(EditorWindowDataContext);

            return true;
        }

        #endregion

        #region Private Methods

        private void EditorWindow_Initialized(object sender, EventArgs e)
        {
            this.Initialized -= EditorWindow_Initialized;
            // DataContext follows EditorWindowDataContext, so assigning a new object retargets
            // every binding. This is set up once, at initialization.
            SetBinding(EditorWindow.DataContextProperty, new Binding("EditorWindowDataContext") { RelativeSource = System.Windows.Data.RelativeSource.Self });
        }

        #endregion
    }
}
