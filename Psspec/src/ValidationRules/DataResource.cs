/*
 * Holds one arbitrary object in a dependency property so it can sit in XAML resources and take
 * part in bindings.
 */
namespace Psspec.ValidationRules
{
    using System;
    using System.Windows;

    public class DataResource : Freezable
    {
        #region Public Static Fields

        /// <summary>
        /// Type object with default null, so any value is accepted.
        /// </summary>
        public static readonly DependencyProperty BindingTargetProperty = DependencyProperty.Register("BindingTarget", typeof(object), typeof(DataResource), new UIPropertyMetadata(null));

        #endregion Public Static Fields

        #region Public Constructors

        public DataResource()
        {
        }

        #endregion Public Constructors

        #region Public Properties

        public object BindingTarget
        {
            get
            {
                return this.GetValue(DataResource.BindingTargetProperty);
            }

            set
            {
                this.SetValue(DataResource.BindingTargetProperty, value);
            }
        }

        #endregion Public Properties

        #region Protected Methods

        protected override Freezable CreateInstanceCore()
        {
            // Building the clone from GetType() keeps a subclass's own type; the runtime type
            // needs a public parameterless constructor.
            return (Freezable)Activator.CreateInstance(this.GetType());
        }

        #endregion Protected Methods
    }
}
