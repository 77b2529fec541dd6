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
    public class ContactWindow : EditorWindow, IComponentConnector
    {
        internal TextBox ContactFirstNameTextBox;
        internal TextBox ContactLastNameTextBox;
        internal IconButton SaveButton;
        internal RadComboBox CountryComboBox;
        private bool _contentLoaded;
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
            this.SaveButton.Focus();
            this.Validate((Action<object>)(obj =>
            {
                Contact referencedContact = this.ReferencedContact;
                Contact saveContact = this.EditorWindowDataContext as Contact;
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
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
                return;
            this._contentLoaded = true;
            Application.LoadComponent((object)this, new Uri("/Psspec;component/windows/contactwindow.xaml", UriKind.Relative));
        }
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        internal Delegate _CreateDelegate(Type delegateType, string handler)
        {
            return Delegate.CreateDelegate(delegateType, (object)this, handler);
        }
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ((CommandBinding)target).Executed += new ExecutedRoutedEventHandler(this.Accept_Executed);
                    break;
                case 2:
                    ((CommandBinding)target).Executed += new ExecutedRoutedEventHandler(this.Cancel_Executed);
                    break;
                case 3:
                    ((CommandBinding)target).Executed += new ExecutedRoutedEventHandler(this.Help_Executed);
                    break;
                case 4:
                    this.ContactFirstNameTextBox = (TextBox)target;
                    break;
                case 5:
                    this.ContactLastNameTextBox = (TextBox)target;
                    break;
                case 6:
                    this.SaveButton = (IconButton)target;
                    break;
                case 7:
                    this.CountryComboBox = (RadComboBox)target;
                    break;
                default:
                    this._contentLoaded = true;
                    break;
            }
        }
    }
}
