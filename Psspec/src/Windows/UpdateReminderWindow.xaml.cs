using System;
using System.Windows;
using System.Windows.Input;

using Psspec.Extensions;

namespace Psspec.Windows
{
  /// <summary>
  /// Reminder window that tells the user how many days have passed since the last update.
  /// </summary>
  public partial class UpdateReminderWindow
  {
    #region Constructors
    
    /// <summary>
    /// The update reminder window should always have an owner, so the main window is the default.
    /// </summary>
    public UpdateReminderWindow()
      : this(null, 0)
    { }

    /// <summary>
    /// The update reminder window with the specified window as the owner.
    /// </summary>
    /// <param name="owner">The owner this notification belongs to.</param>
    public UpdateReminderWindow(DependencyObject owner)
      : this(owner, 0)
    { }

    /// <summary>
    /// The update reminder window with the specified number of days.
    /// </summary>
    /// <param name="days">Number of days since the last update.</param>
    public UpdateReminderWindow(int days)
      : this(null, days)
    { }

    /// <summary>
    /// The update reminder window with the specified window as the owner, and the specified update days. 
    /// </summary>
    /// <param name="owner">The owner this notification belongs to.</param>
    /// <param name="days">Number of days since the last update.</param>
    public UpdateReminderWindow(DependencyObject owner, int days)
    {
      // Owner is only set when one is passed; the parameterless and days-only constructors leave
      // it unset.
      if (owner != null)
        Owner = owner.GetWindow();

      // ReminderText is a plain auto-property with no change notification, so it must be filled
      // before InitializeComponent creates the binding that reads it.
      ReminderText = String.Format(UpdateReminderWindow_xaml.Reminder_Message, days);

      InitializeComponent();

      // Cancel is the default result, so closing the window any other way than Accept reports
      // Cancel.
      ButtonClicked = ButtonClickedType.Cancel;
      // The constructor blocks here until the window closes, so ButtonClicked is final once
      // construction returns.
      ShowDialog();
    }
    #endregion


    /// <summary>
    /// The OK or CANCEL
    /// </summary>
    public enum ButtonClickedType
    {
      Cancel,
      OK
    }

    public ButtonClickedType ButtonClicked { get; set; }

    public string ReminderText { get; set; }

    #region Command Handlers

    private void Accept_Executed(object sender, ExecutedRoutedEventArgs e) {
      // Accept is bound to ApplicationCommands.Save in the XAML.
      ButtonClicked = ButtonClickedType.OK;
      Close();
    }

    private void Close_Executed(object sender, ExecutedRoutedEventArgs e) {
      ButtonClicked = ButtonClickedType.Cancel;
      Close();
    }
    #endregion
  }
}
