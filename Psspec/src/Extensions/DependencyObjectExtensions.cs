/*
 * Finds the WPF window hosting a given element or, with no element, the active application window,
 * falling back to the main window.
 */
using System.Linq;
using System.Windows;

namespace Psspec.Extensions
{
    public static class DependencyObjectExtensions
    {
        public static Window GetWindow(this DependencyObject owner)
        {
            Window w = null;
            if (owner != null)
            {
                // Invoke blocks until the lookup runs on the element's dispatcher thread, so w is
                // set before returning.
                owner.Dispatcher.Invoke(
                        () =>
                        {
                            w = Window.GetWindow(owner);
                        }
                    );
            }
            else
            {
                // Takes the last active window listed.
                w = Application.Current.Windows.OfType<Window>().LastOrDefault(win => win.IsActive);
                if (w == null)
                {
                    w = Application.Current.MainWindow;
                }
            }
            return w;
        }

    }
}
