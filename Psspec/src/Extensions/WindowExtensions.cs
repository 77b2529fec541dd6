using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace Psspec.Extensions
{
    /// <summary>
    /// Lets a window insist on being answered: HideCloseButton removes its system menu and close
    /// button and refuses every close, until AllowClosing closes it.
    /// </summary>
    public static class WindowExtensions
    {
        private const int GWL_STYLE = -16;
        private const int WS_SYSMENU = 0x80000;

        private static readonly DependencyProperty IsClosingAllowedProperty = DependencyProperty.RegisterAttached(
            "IsClosingAllowed", typeof(bool), typeof(WindowExtensions), new PropertyMetadata(true));

        /// <summary>
        /// Closes a window whose close button was hidden.
        /// </summary>
        public static void AllowClosing(this Window window)
        {
            window.SetValue(IsClosingAllowedProperty, true);
            window.Close();
        }

        /// <summary>
        /// Hides the close button (and the system menu that holds it) of a shown window and
        /// refuses to close it, by Alt+F4 too, until AllowClosing is called.
        /// </summary>
        public static void HideCloseButton(this Window window)
        {
            window.SetValue(IsClosingAllowedProperty, false);
            window.Closing -= Window_Closing;
            window.Closing += Window_Closing;

            var handle = new WindowInteropHelper(window).Handle;
            SetWindowLong(handle, GWL_STYLE, GetWindowLong(handle, GWL_STYLE) & ~WS_SYSMENU);
        }

        private static void Window_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = !(bool)((Window)sender).GetValue(IsClosingAllowedProperty);
        }

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
    }
}
