/*
 * Dialog that edits a user profile together with the company details on it. It works on a copy, so
 * the profile passed in stays untouched until the caller takes Result. The constructor registers
 * all field validations once, checks the profile, then sets the copy as the data context. Accept
 * runs validation and stores the validated object in Result, Cancel defers to the base window, and
 * the two help commands open help windows.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;

using FennoRen.User;

namespace Psspec.Windows
{
    /// <summary>
    /// Interaction logic for UserProfileWindow.xaml
    /// </summary>
    public partial class UserProfileWindow : Psspec.Controls.EditorWindow
    {
        /// <summary>
        /// Same as the two-argument form, with no owner.
        /// </summary>
        public UserProfileWindow(UserProfile profile)
            : this(null, profile)
        {
            // Chaining constructor 
        }

        /// <summary>
        /// Validations are set up before the null check, so a null profile throws
        /// ArgumentNullException after the controls are already initialized.
        /// </summary>
        public UserProfileWindow(DependencyObject owner, UserProfile profile)
            : base(owner)
        {
            // Required to initialize variables
            InitializeComponent();

            //Remove all Validations
            this.Validations.Clear();

            //Set Validations
            SetValidations();

            if (profile == null)
            {
                throw new System.ArgumentNullException("profile");
            }

            //Use a copy for posible rollback
            this.EditorWindowDataContext = App.AM.Copy(profile);

            //Focus
            this.UserProfileTabControl.Focus();
        }

        /// <summary>
        /// Stays null unless the Validate callback in Accept_Executed runs; it then holds the
        /// object Validate passes, cast to UserProfile, or null if that object is not one.
        /// </summary>
        public UserProfile Result
        {
            get;
            set;
        }

        /// <summary>
        /// Result is assigned only inside the callback given to Validate; this handler itself does
        /// not mark the event handled.
        /// </summary>
        private void Accept_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Validate((obj) =>
            {
                this.Result = obj as UserProfile;
            });
        }

        private void Cancel_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Result is left as it was, so a caller that never saw an accept gets null.
            this.Cancel();
        }

        private void CompanyHelp_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(1040); // Opens company help window
        }

        /// <summary>
        /// Registered once from the constructor rather than on each accept, so every accept checks
        /// the same 24 bindings: 13 user fields and 11 company fields, with the two country fields
        /// read through SelectedValue.
        /// </summary>
        private void SetValidations()
        {
            this.Validations.Add(GetBindingExpression(UserTitleTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(UserFirstNameTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(UserLastNameTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(UserPhoneNumberTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(UserFaxNumberTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(UserCellPhoneNumberTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(UserEmailAddressTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(UserStreetAddressTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(UserStreetAddress2TextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(UserCityTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(UserStateRegionTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(UserPostalCodeTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(UserCountryComboBox, RadComboBox.SelectedValueProperty));

            this.Validations.Add(GetBindingExpression(CompanyNameTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(CompanyWebAddressTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(CompanyPhoneNumberTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(CompanyFaxNumberTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(CompanyCellPhoneNumberTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(CompanyStreetAddressTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(CompanyStreetAddress2TextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(CompanyCityTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(CompanyStateRegionTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(CompanyPostalCodeTextBox, TextBox.TextProperty));
            this.Validations.Add(GetBindingExpression(CompanyCountryTextBox, RadComboBox.SelectedValueProperty));
        }

        private void UserHelp_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(1030); // Opens user help window
        }
    }
}
