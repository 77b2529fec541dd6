using System.Windows;
using System.Windows.Input;

using Psspec.Extensions;

namespace Psspec.Windows
{
  public partial class UserProfileStartupWindow
  {
    #region Constructors
    
    /// <summary>
    /// This window has no owner, so the main window is the default.
    /// </summary>
    public UserProfileStartupWindow()
      : this(null)
    { }

    /// <summary>
    /// User profile window with the specified window as the owner.
    /// </summary>
    /// <param name="owner">The owner this notification belongs to.</param>
    public UserProfileStartupWindow(DependencyObject owner)
    {
      InitializeComponent();

      // Unlike the reminder window, the owner is used without a null check, including by the
      // parameterless constructor, which passes null.
      Owner = owner.GetWindow();
      WindowStartupLocation = WindowStartupLocation.CenterOwner;
      ResizeMode = ResizeMode.NoResize;

      // Showing modally from the constructor means callers get control back only after the profile
      // step ends.
      ShowDialog();
    }
    #endregion

    private void Accept_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
      // The command stays disabled until the window and combo box have loaded and a country is
      // selected; index -1 means no selection.
      if (IsLoaded && CountryComboBox.IsLoaded)
        e.CanExecute = CountryComboBox.SelectedIndex >= 0;
    }

    #region Command Handlers

    private void Accept_Executed(object sender, ExecutedRoutedEventArgs e) {
      App.AM.SaveUserProfile();
      // The profile is saved before the window is allowed to close.
      this.AllowClosing();
    }

    private void Help_Executed(object sender, ExecutedRoutedEventArgs e) {
      new HelpWindow(1020);
    }

    private void Window_Loaded(object sender, RoutedEventArgs e) {
      this.HideCloseButton();
    }
    #endregion
  }
}
