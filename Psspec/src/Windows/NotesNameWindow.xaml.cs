/*
 * Asks for a first and last name in a modal dialog that opens from inside the constructor, so the
 * constructor returns only after the window has closed. Accepting stores the trimmed full name in
 * ProfileName, and first saves both names to the user profile if the remember box is checked.
 * Cancelling closes without touching ProfileName, which the constructor set to null, so callers
 * read ProfileName right after construction to learn the outcome.
 */
using System.Windows;
using System.Windows.Input;
using Psspec.Controls;
using Psspec.Extensions;

namespace Psspec.Windows {
    public partial class NotesNameWindow : DraleriaWindow {
        /*--------------------------------------------------------------------------*/
        #region Event Handlers

        private void Accept_Executed(object sender, ExecutedRoutedEventArgs e) {
            // IsChecked is nullable, and GetValueOrDefault treats an indeterminate box as
            // unchecked, so in that case nothing is written or saved.
            if (RememberNameCheckBox.IsChecked.GetValueOrDefault()) {
                App.AM.UserInfo.FirstName = FirstNameTextBox.Text;
                App.AM.UserInfo.LastName = LastNameTextBox.Text;
                App.AM.SaveUserProfile();
            }

            // ProfileName is set before Close so that the caller, which resumes once ShowDialog
            // returns, already sees the name.
            ProfileName = FullName;
            Close();
        }

        private void Cancel_Executed(object sender, ExecutedRoutedEventArgs e) {
            Close();
        }

        private void Command_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
            // Until the window is loaded the flag keeps its default of false; after that the
            // command is enabled when either name holds non-whitespace text.
            if (IsLoaded)
                e.CanExecute = !string.IsNullOrWhiteSpace(FirstNameTextBox.Text) || !string.IsNullOrWhiteSpace(LastNameTextBox.Text);
        }

        private void Help_Executed(object sender, ExecutedRoutedEventArgs e) {
            new HelpWindow(27);
        }

        #endregion

        /*--------------------------------------------------------------------------*/
        #region Constructors

        public NotesNameWindow() : this(null) { }

        public NotesNameWindow(DependencyObject owner) {
            InitializeComponent();

            Owner = owner.GetWindow();
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ResizeMode = ResizeMode.NoResize;

            // ProfileName is reset before ShowDialog blocks, so a cancelled dialog reports null.
            ProfileName = null;
            ShowDialog();
        }

        #endregion

        /*--------------------------------------------------------------------------*/
        #region Properties

        public string ProfileName { get; set; }

        private string FullName {
            get {
                var firstname = FirstNameTextBox.Text ?? string.Empty;
                var lastname = LastNameTextBox.Text ?? string.Empty;

                // For example, first name "Ann" and an empty last name give "Ann ", which trims to
                // "Ann".
                return $"{firstname} {lastname}".Trim();
            }
        }

        #endregion
    }
}
