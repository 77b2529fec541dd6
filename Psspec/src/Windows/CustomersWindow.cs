/*
 * Shows the customer list as a modal DraleriaWindow placed 20 units right of and below its owner's
 * window. The constructor itself calls ShowDialog, so creating the window blocks the caller until
 * it closes.
 */
using Psspec.Controls;
using Psspec.Extensions;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;

namespace Psspec.Windows
{
    public partial class CustomersWindow : DraleriaWindow, IComponentConnector
    {
        #region Fields


        #endregion // Fields

        #region Constructors

        public CustomersWindow()
          : this((DependencyObject)null)
        {
        }

        public CustomersWindow(DependencyObject owner)
        {
            this.InitializeComponent();
            this.Owner = owner.GetWindow();
            this.Top = this.Owner.Top + 20.0;
            this.Left = this.Owner.Left + 20.0;
            this.ShowDialog();
        }

        #endregion // Constructors

        #region Event Handlers

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
            // Marking the click handled stops the routed event from bubbling further up the
            // element tree after the window closes.
            e.Handled = true;
        }

        private void Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        #endregion // Event Handlers

        #region Methods

        #endregion // Methods
    }
}
