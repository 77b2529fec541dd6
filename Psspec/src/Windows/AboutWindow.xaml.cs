using System.Windows;
using System.Windows.Input;

using Psspec.Controls;

namespace Psspec.Windows
{
  /// <summary>
  /// Shows the information about the application.
  /// </summary>
  public partial class AboutWindow
  {
    #region Constructor
    
    /// <summary>
    /// The about window with no owner; which means, the main window is the default.
    /// </summary>
    public AboutWindow()
      : this(null)
    { }

    /// <summary>
    /// The AboutWindow with the specified window as the owner.
    /// </summary>
    /// <param name="owner">The owner this notification belongs to.</param>
    public AboutWindow(DependencyObject owner)
      : base (owner)
    {
      // The data context must be set before InitializeComponent so bindings in the markup resolve
      // against App.AM.
      EditorWindowDataContext = App.AM;
      InitializeComponent();
      // The constructor blocks here until the user closes the window.
      ShowDialog();
    }
    #endregion

    #region Command Handlers

    private void Close_Executed(object sender, ExecutedRoutedEventArgs e) {
      Close();
    }
    #endregion
  }
}
