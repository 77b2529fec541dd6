/*
 * Edits a single contact in a dialog derived from EditorWindow. The full constructor registers the
 * first- and last-name bindings for validation. It then binds either a new contact from
 * App.AM.NewContact or the value App.AM.Copy returns for the given contact, so edits land on that
 * object rather than on ReferencedContact. On accept, the form is validated. Result is set only
 * when there is no ReferencedContact or the edited contact differs from it in a compared field; an
 * unchanged edit is handled as a cancel.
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
    public partial class ContactWindow : EditorWindow, IComponentConnector
    {
        public ContactWindow()
          : this((DependencyObject)null, (Contact)null)
        {
        }
        public ContactWindow(DependencyObject owner)
          : this(owner, (Contact)null)
        {
        }
        public ContactWindow(Contact contact)
          : this((DependencyObject)null, contact)
        {
        }
        /// <summary>
        /// The other three constructors chain here, passing null for whichever of owner or contact
        /// they omit; a null contact means a new one is created and Accept always treats it as
        /// changed.
        /// </summary>
        public ContactWindow(DependencyObject owner, Contact contact)
          : base(owner)
        {
            this.InitializeComponent();
            this.SetValidations();
            this.ReferencedContact = contact;
            if (contact == null)
                this.EditorWindowDataContext = (object)App.AM.NewContact();
            else
                this.EditorWindowDataContext = (object)App.AM.Copy(contact);
            this.ContactFirstNameTextBox.Focus();
        }
        public Contact ReferencedContact { get; set; }
        public Contact Result { get; set; }
        private void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Focusing the button first takes focus off any text box, so a TextBox.Text binding on
            // WPF's default LostFocus trigger pushes its pending text before validation runs.
            this.SaveButton.Focus();
            this.Validate((Action<object>)(obj =>
            {
                Contact referencedContact = this.ReferencedContact;
                Contact saveContact = this.EditorWindowDataContext as Contact;
                // With no referenced contact this is always true. Otherwise any differing field
                // counts: City "A" edited to "B" sets Result. Country names are compared only when
                // both sides have a country, since a HasCountry mismatch is already caught by the
                // previous check.
                if (referencedContact != null ? referencedContact.CellPhoneNumber != saveContact.CellPhoneNumber || referencedContact.City != saveContact.City || referencedContact.HasCountry != saveContact.HasCountry || referencedContact.HasCountry && saveContact.HasCountry && referencedContact.Country.Name != saveContact.Country.Name || referencedContact.EmailAddress != saveContact.EmailAddress || referencedContact.FaxNumber != saveContact.FaxNumber || referencedContact.FullName != saveContact.FullName || referencedContact.PhoneNumber != saveContact.PhoneNumber || referencedContact.PostalCode != saveContact.PostalCode || referencedContact.StateRegion != saveContact.StateRegion || referencedContact.StreetAddress != saveContact.StreetAddress || referencedContact.Title != saveContact.Title || referencedContact.StreetAddress2 != saveContact.StreetAddress2 : true)
                    this.Result = (Contact)obj;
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
            new HelpWindow(865);
        }
        private void SetValidations()
        {
            this.Validations.Add(this.GetBindingExpression((FrameworkElement)this.ContactFirstNameTextBox, TextBox.TextProperty));
            this.Validations.Add(this.GetBindingExpression((FrameworkElement)this.ContactLastNameTextBox, TextBox.TextProperty));
        }
    }
}
