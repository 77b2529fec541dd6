using System.Windows;
using System.Windows.Input;

using Psspec.Extensions;

using Telerik.Windows;
using Telerik.Windows.Controls;

namespace Psspec.Windows
{
  public partial class StartupWindow
  {
    #region Enums

    /// <summary>
    /// The options that can be selected.
    /// </summary>
    public enum StartupButtonClickedId
    {
      NewSizing,
      OpenSizing,
      NewSpec,
      None
    }
    #endregion

    #region Properties

    /// <summary>
    /// User selected action in the startup window.
    /// </summary>
    public StartupButtonClickedId StartupButtonId { get; set; }
    #endregion

    /// <summary>
    /// Static commands so the XAML can reference them through x:Static; each maps to one
    /// StartupButtonClickedId.
    /// </summary>
    public static readonly RoutedUICommand NewProjectCommand = new RoutedUICommand();
    public static readonly RoutedUICommand OpenProjectCommand = new RoutedUICommand();
    public static readonly RoutedUICommand NewSpecCommand = new RoutedUICommand();

    #region Constructors
    
    /// <summary>
    /// This window has no owner, so the main window is the default.
    /// </summary>
    public StartupWindow()
      : this(null)
    { }

    /// <summary>
    /// StartupWindow with the specified window as the owner.
    /// </summary>
    /// <param name="owner">The owner this notification belongs to.</param>
    public StartupWindow(DependencyObject owner)
    {
      InitializeComponent();

      // The owner is used without a null check here, including by the parameterless constructor,
      // which passes null.
      Owner = owner.GetWindow();
      WindowStartupLocation = WindowStartupLocation.CenterOwner;
      ResizeMode = ResizeMode.NoResize;
      // None stays the result when the window is closed with Cancel, Escape or the title bar, so
      // callers can tell that nothing was chosen.
      StartupButtonId = StartupButtonClickedId.None;

      // The constructor blocks until a choice closes the window; read StartupButtonId afterwards.
      ShowDialog();
    }
    #endregion

    #region Command Handlers

    private void Cancel_Executed(object sender, ExecutedRoutedEventArgs e) {
      Close();
    }

    private void Help_Executed(object sender, ExecutedRoutedEventArgs e) {
      new HelpWindow(180);
    }

    private void NewProject_Executed(object sender, ExecutedRoutedEventArgs e) {
      StartupButtonId = StartupButtonClickedId.NewSizing;
      Close();
    }

    private void NewSpec_Executed(object sender, ExecutedRoutedEventArgs e) {
      StartupButtonId = StartupButtonClickedId.NewSpec;
      Close();
    }

    private void OpenProject_Executed(object sender, ExecutedRoutedEventArgs e) {
      StartupButtonId = StartupButtonClickedId.OpenSizing;
      Close();
    }
    #endregion

    /// <summary>
    /// Everyone likes closing menus after they've been clicked on; otherwise, it looks like the user
    /// hasn't clicked on anything. So, make sure the menus are closed after a menu item has been executed.
    /// </summary>
    private void SplitItem_Click(object sender, RadRoutedEventArgs e) {
      // The cast yields null if the source is not a RadMenuItem, and ParentOfType is then called
      // on null; a missing split button is skipped.
      var button = (e.Source as RadMenuItem).ParentOfType<RadSplitButton>();
      if (button != null)
        button.IsOpen = false;
    }
  }
}
