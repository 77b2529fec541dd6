namespace Psspec.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    /// <summary>
    /// Class UserControl. Extends the WINDOWS USER CONTROL class to provide additional functionality.
    /// </summary>
    public class UserControl : System.Windows.Controls.UserControl
    {

        #region Properties, Local Variables, Delegates, Events...
        /// <summary>
        /// This event traps when the program begins work on a unit.
        /// </summary>
        public event EventHandler OnBeginWork;
        /// <summary>
        /// This event traps when the program completes work on a unit.
        /// </summary>
        public event EventHandler OnEndWork;
        #endregion

        #region Methods...
        /// <summary>
        /// This class calls the event to begin work.
        /// </summary>
        protected void BeginWork()
        {
            // With no subscribers this returns without raising anything, so a control that nobody
            // listens to can still call BeginWork and EndWork freely.
            if ( OnBeginWork == null ) return;
            // The sender is this control, letting one handler serve several controls and tell them
            // apart.
            OnBeginWork(this, new EventArgs());
        }
        /// <summary>
        /// This class calls the event to end work.
        /// </summary>
        protected void EndWork()
        {
            // BeginWork and EndWork are raised independently; nothing here pairs them, so callers
            // must call EndWork on every path, including errors, or listeners will see work that
            // never ends.
            if ( OnEndWork == null ) return;
            OnEndWork(this, new EventArgs());
        }
        /// <summary>
        /// This function gets a binding expression.
        /// </summary>
        /// <param name="element">FrameworkElement.</param>
        /// <param name="property">The DependencyProperty.</param>
        /// <returns>BindingExpression.</returns>
        protected BindingExpression GetBindingExpression(FrameworkElement element, DependencyProperty property)
        {
            // Returns null when the property on that element has no binding. Callers must check
            // for null before calling UpdateSource or UpdateTarget.
            return element.GetBindingExpression(property);
        }
        #endregion

    }
}
