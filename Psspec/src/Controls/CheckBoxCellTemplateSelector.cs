using System;
using System.Windows;
using System.Windows.Controls;

namespace Psspec.Controls
{
    /// <summary>
    /// Picks a cell template from a nullable bool value.
    /// </summary>
    public class CheckBoxCellTemplateSelector : System.Windows.Controls.DataTemplateSelector
    {
        #region Properties

        /// <summary>
        /// Gets or sets the value indicating checked value style to use.
        /// </summary>
        public DataTemplate CheckStyle { get; set; }

        /// <summary>
        /// Gets or sets the value indicating null value style to use.
        /// </summary>
        public DataTemplate NullStyle { get; set; }

        /// <summary>
        /// Gets or sets the value indicating skip checked value style to use.
        /// </summary>
        public DataTemplate SkipCheckStyle { get; set; }

        /// <summary>
        /// Gets or sets the value indicating unchecked value style to use.
        /// </summary>
        public DataTemplate UnCheckStyle { get; set; }

        #endregion

        #region Methods

        public virtual DataTemplate GetDataTemplate(Nullable<bool> val)
        {
            if (val.HasValue)
            {
                if (val.Value == true)
                {
                    return CheckStyle;
                }
                else
                {
                    return UnCheckStyle;
                }
            }
            else
            {
                return NullStyle;
            }
        }

        #endregion
    }
}
