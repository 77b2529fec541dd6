using System.Windows;
using System.Windows.Interop;

namespace Psspec.Controls
{
    /// <summary>
    /// The screen a window is on, with its bounds and working area in device pixels.
    /// </summary>
    public class WpfScreen
    {
        private readonly System.Windows.Forms.Screen _Screen;

        private WpfScreen(System.Windows.Forms.Screen screen)
        {
            _Screen = screen;
        }

        /// <summary>
        /// Bounds of the whole screen.
        /// </summary>
        public Rect DeviceBounds
        {
            get { return GetRect(_Screen.Bounds); }
        }

        /// <summary>
        /// Bounds of the screen without the task bar and docked tool windows.
        /// </summary>
        public Rect WorkingArea
        {
            get { return GetRect(_Screen.WorkingArea); }
        }

        /// <summary>
        /// The screen that holds the largest part of the window.
        /// </summary>
        public static WpfScreen GetScreenFrom(Window window)
        {
            var handle = new WindowInteropHelper(window).Handle;
            return new WpfScreen(System.Windows.Forms.Screen.FromHandle(handle));
        }

        private static Rect GetRect(System.Drawing.Rectangle rectangle)
        {
            return new Rect(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }
    }
}
