/*
 * A window that reads its border and title-bar buttons from its control template by part name.
 * When first loaded it binds the four system window commands to handlers that act on the window
 * passed as the command parameter. It then sets the border thickness and the state of each button
 * from WindowState, ResizeMode, ShowInTaskbar and AllowUserToClose. Each later state change
 * re-runs only the border thickness and the maximize and restore visibility. When maximized, the
 * border is padded out to the monitor's working area plus the system resize border.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Controls;

namespace Psspec.Controls
{
    /// <summary>
    /// DraleriaWindow class file.
    /// </summary>
    public class DraleriaWindow : Window
    {
        #region Dependency Properties

        /// <summary>
        /// Identifies the <see cref="AllowUserToClose"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowUserToCloseProperty = DependencyProperty.Register(
            "AllowUserToClose", typeof(bool), typeof(DraleriaWindow), new UIPropertyMetadata(true));

        /// <summary>
        /// Identifies the <see cref="LogoVisibility"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty LogoVisibilityProperty = DependencyProperty.Register(
            name: "LogoVisibility", propertyType: typeof(Visibility), ownerType: typeof(DraleriaWindow), typeMetadata: new UIPropertyMetadata(Visibility.Visible));

        #endregion

        #region Constructors

        public DraleriaWindow()
        {
            Loaded += DraleriaWindowLoaded;
            StateChanged += DraleriaWindowStateChanged;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the value of the <see cref="AllowUserToCloseProperty"/> dependency property.
        /// </summary>
        public bool AllowUserToClose
        {
            get { return (bool)GetValue(DraleriaWindow.AllowUserToCloseProperty); }
            set { SetValue(DraleriaWindow.AllowUserToCloseProperty, value); }
        }

        /// <summary>
        /// Gets or sets the value of the <see cref="LogoVisibilityProperty"/> dependency property.
        /// </summary>
        public Visibility LogoVisibility
        {
            get { return (Visibility)GetValue(DraleriaWindow.LogoVisibilityProperty); }
            set { SetValue(DraleriaWindow.LogoVisibilityProperty, value); }
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Looked up in the applied template on every read, not cached. SetBorderThickness uses it
        /// without a null check, so the template must contain a Border named PART_Border.
        /// </summary>
        private Border Border
        {
            get { return (Border)Template.FindName("PART_Border", this); }
        }

        /// <summary>
        /// The button parts may be absent from the template; every method below checks them for
        /// null before use.
        /// </summary>
        private ImageButton CloseButton
        {
            get { return (ImageButton)Template.FindName("PART_Close", this); }
        }

        private ImageButton MaximizeButton
        {
            get { return (ImageButton)Template.FindName("PART_Maximize", this); }
        }

        private ImageButton MinimizeButton
        {
            get { return (ImageButton)Template.FindName("PART_Minimize", this); }
        }

        private ImageButton RestoreButton
        {
            get { return (ImageButton)Template.FindName("PART_Restore", this); }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Gives subclasses the element's binding expression for a property, or null when that
        /// property is not bound; LoadWindow uses it to validate a text box.
        /// </summary>
        protected BindingExpression GetBindingExpression(FrameworkElement element, DependencyProperty property)
        {
            return element.GetBindingExpression(property);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// These four handlers cast the command parameter to DraleriaWindow, so the buttons must
        /// pass the window itself as the parameter.
        /// </summary>
        private void CloseWindowCommandEventHandler(object sender, ExecutedRoutedEventArgs e)
        {
            SystemCommands.CloseWindow((DraleriaWindow)e.Parameter);
        }

        private void MaximizeWindowCommandEventHandler(object sender, ExecutedRoutedEventArgs e)
        {
            SystemCommands.MaximizeWindow((DraleriaWindow)e.Parameter);
        }

        private void MinimizeWindowCommandEventHandler(object sender, ExecutedRoutedEventArgs e)
        {
            SystemCommands.MinimizeWindow((DraleriaWindow)e.Parameter);
        }

        private void DraleriaWindowLoaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribes first so the command bindings are added and the parts set up only once,
            // even if Loaded is raised again.
            Loaded -= DraleriaWindowLoaded;
            // Setup the commands for the title bar buttons.
            CommandBindings.Add(new CommandBinding(SystemCommands.CloseWindowCommand, CloseWindowCommandEventHandler));
            CommandBindings.Add(new CommandBinding(SystemCommands.MaximizeWindowCommand, MaximizeWindowCommandEventHandler));
            CommandBindings.Add(new CommandBinding(SystemCommands.RestoreWindowCommand, RestoreWindowCommandEventHandler));
            CommandBindings.Add(new CommandBinding(SystemCommands.MinimizeWindowCommand, MinimizeWindowCommandEventHandler));
            // By Loaded the template has been applied, so FindName can reach the parts. The
            // enablement, minimize and close setups run only here, so changes to ResizeMode,
            // ShowInTaskbar or AllowUserToClose after load leave those buttons as they were.
            SetBorderThickness();
            SetMaximizeIsEnabled();
            SetMinimizeButtonVisibility();
            SetMaximizeButtonVisibility();
            SetRestoreButtonVisibility();
            SetCloseButtonVisibility();
        }

        /// <summary>
        /// A state change only affects the border and which of maximize or restore is shown;
        /// minimize and close are left as set on load.
        /// </summary>
        private void DraleriaWindowStateChanged(object sender, EventArgs e)
        {
            SetBorderThickness();
            SetMaximizeButtonVisibility();
            SetRestoreButtonVisibility();
        }

        private void RestoreWindowCommandEventHandler(object sender, ExecutedRoutedEventArgs e)
        {
            SystemCommands.RestoreWindow((DraleriaWindow)e.Parameter);
        }

        private void SetBorderThickness()
        {
            Thickness borderThickness;
            // Normal and minimized windows both get no border.
            if (WindowState != WindowState.Maximized)
            {
                borderThickness = new Thickness(0);
            }
            else
            {
                Thickness borderResizeThickness = SystemParameters.WindowResizeBorderThickness;

                //Get the screen information
                WpfScreen screen = WpfScreen.GetScreenFrom(this);
                Rect screenBounds = screen.DeviceBounds;
                Rect workingBounds = screen.WorkingArea;

                //Figure out top and bottom offset
                double topOffset = Math.Abs(workingBounds.Y - screenBounds.Y);
                // The offsets are the gaps between the working area and the full screen on each
                // side, and the bottom gap is the total height difference minus the top gap. On a
                // 1920x1080 screen with a 40-high bar at the top, the working area has Y=40 and
                // height 1040, so top is 40 and bottom is 40-40=0. With the bar at the bottom,
                // Y=0, so top is 0 and bottom is 40.
                double bottomOffset = Math.Abs((screenBounds.Height - workingBounds.Height)) - topOffset;

                //Figure out left and right offset
                double leftOffset = Math.Abs(workingBounds.X - screenBounds.X);
                double rightOffset = Math.Abs((screenBounds.Width - workingBounds.Width)) - leftOffset;

                // Each side is its gap plus the system resize border; a 4-wide resize border with
                // a 40-high bottom bar gives (4, 4, 4, 44).
                borderThickness = new Thickness(leftOffset + borderResizeThickness.Left,
                                                topOffset + borderResizeThickness.Top,
                                                rightOffset + borderResizeThickness.Right,
                                                bottomOffset + borderResizeThickness.Bottom);
            }

            Border.BorderThickness = borderThickness;
        }

        private void SetCloseButtonVisibility()
        {
            if (CloseButton != null)
            {
                CloseButton.Visibility = AllowUserToClose ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private void SetMaximizeButtonVisibility()
        {
            if (MaximizeButton != null)
            {
                // Maximize shows only for a resizable window that is not maximized, and restore
                // only for one that is, so at most one of the two is visible.
                if (ResizeMode == ResizeMode.CanResize || ResizeMode == ResizeMode.CanResizeWithGrip)
                {
                    MaximizeButton.Visibility = (WindowState == WindowState.Maximized) ? Visibility.Collapsed : Visibility.Visible;
                }
                else
                {
                    MaximizeButton.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Only disables and never re-enables; any other ResizeMode leaves IsEnabled as the
        /// template set it.
        /// </summary>
        private void SetMaximizeIsEnabled()
        { // Turn off maximize/restore buttons if only minimize is allowed.
            if (ResizeMode == ResizeMode.CanMinimize)
            {
                if (MaximizeButton != null)
                {
                    MaximizeButton.IsEnabled = false;
                }
                if (RestoreButton != null)
                {
                    RestoreButton.IsEnabled = false;
                }
            }
        }

        private void SetMinimizeButtonVisibility()
        {
            if (MinimizeButton != null)
            {
                // Shown for every ResizeMode except NoResize, and only when the window appears in
                // the taskbar; EditorWindow sets NoResize, so it collapses there.
                MinimizeButton.Visibility =
                    ((ResizeMode == ResizeMode.CanMinimize || ResizeMode == ResizeMode.CanResize || ResizeMode == ResizeMode.CanResizeWithGrip) && ShowInTaskbar) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private void SetRestoreButtonVisibility()
        {
            if (RestoreButton != null)
            {
                if (ResizeMode == ResizeMode.CanResize || ResizeMode == ResizeMode.CanResizeWithGrip)
                {
                    RestoreButton.Visibility = (WindowState == WindowState.Maximized) ? Visibility.Visible : Visibility.Collapsed;
                }
                else
                {
                    RestoreButton.Visibility = Visibility.Collapsed;
                }
            }
        }

        #endregion
    }
}
