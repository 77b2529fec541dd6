/*
 * Edits a single customer in a dialog derived from EditorWindow, following the same flow as the
 * contact editor. Validation is registered for the name box. The data context becomes
 * App.AM.NewCustomer(false) or the value App.AM.Copy returns for the given customer. On accept,
 * Result is set only when the customer is new or something changed. The remove button deletes an
 * existing customer through App.AM.CustomersRemove after a Yes/No confirmation, then closes the
 * window through Cancel.
 */
using Psspec.Controls;
using Psspec.Extensions;
using FennoRen.Customers;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Telerik.Windows.Controls;

namespace Psspec.Windows
{
    public partial class CustomerWindow : EditorWindow, IComponentConnector
    {
        #region Fields


        #endregion // Fields

        #region Constructors

        public CustomerWindow()
          : this((DependencyObject)null, (Customer)null)
        {
        }
        public CustomerWindow(DependencyObject owner)
          : this(owner, (Customer)null)
        {
        }
        public CustomerWindow(Customer customer)
          : this((DependencyObject)null, customer)
        {
        }
        /// <summary>
        /// Every other constructor chains here. SetValidations runs before the data context is
        /// assigned, and the name box gets initial focus so typing starts there.
        /// </summary>
        public CustomerWindow(DependencyObject owner, Customer customer)
          : base(owner)
        {
            this.InitializeComponent();
            this.SetValidations();
            this.ReferencedCustomer = customer;
            if (customer == null)
                this.EditorWindowDataContext = (object)App.AM.NewCustomer(false);
            else
                this.EditorWindowDataContext = (object)App.AM.Copy(customer);
            this.CustomerNameTextBox.Focus();
        }

        #endregion // Constructors

        #region Public Properties

        public Customer ReferencedCustomer { get; set; }
        public Customer Result { get; set; }

        #endregion // Public Properties

        #region Event Handlers

        private void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Moving focus onto the button lets a name box on the default LostFocus trigger commit
            // its text before Validate runs.
            this.SaveButton.Focus();
            this.Validate((Action<object>)(obj =>
            {
                Customer referencedCustomer = this.ReferencedCustomer;
                Customer saveCustomer = this.EditorWindowDataContext as Customer;
                // True for a new customer. For an existing one, the compared fields are the phone,
                // cell and fax numbers, address parts, name, web address and country. Changing
                // only WebAddress still sets Result, while leaving everything equal calls Cancel
                // and Result is left unset.
                if (referencedCustomer != null ? referencedCustomer.CellPhoneNumber != saveCustomer.CellPhoneNumber || referencedCustomer.City != saveCustomer.City || referencedCustomer.HasCountry != saveCustomer.HasCountry || referencedCustomer.HasCountry && saveCustomer.HasCountry && referencedCustomer.Country.Name != saveCustomer.Country.Name || referencedCustomer.FaxNumber != saveCustomer.FaxNumber || referencedCustomer.Name != saveCustomer.Name || referencedCustomer.PhoneNumber != saveCustomer.PhoneNumber || referencedCustomer.PostalCode != saveCustomer.PostalCode || referencedCustomer.StateRegion != saveCustomer.StateRegion || referencedCustomer.StreetAddress != saveCustomer.StreetAddress || referencedCustomer.StreetAddress2 != saveCustomer.StreetAddress2 || referencedCustomer.WebAddress != saveCustomer.WebAddress : true)
                    this.Result = (Customer)obj;
                else
                    this.Cancel();
            }));
        }
        private void Cancel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Cancel();
        }
        private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(860);
        }
        private void RemoveButton_Click(object sender, RoutedEventArgs e)
        {
            // A customer with no ReferencedCustomer is discarded without asking. Answering
            // anything but Yes returns early and keeps the window open with nothing removed.
            if (this.ReferencedCustomer != null)
            {
                if (Message.Show((Window)this, CustomerWindow_xaml.RemoveItemConfirmation_Message, CustomerWindow_xaml.RemoveItemConfirmation_Caption, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                    return;
                App.AM.CustomersRemove(this.ReferencedCustomer);
            }
            this.Cancel();
        }

        #endregion // Event Handlers

        #region Methods

        private void SetValidations()
        {
            this.Validations.Add(this.GetBindingExpression((FrameworkElement)this.CustomerNameTextBox, TextBox.TextProperty));
        }

        #endregion // Methods
    }
}
