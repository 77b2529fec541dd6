using System.Windows;
using System.Windows.Controls.Primitives;

namespace Psspec.Reports
{
    /// <summary>
    /// Routed events raised by the buttons of report views, such as the close button of a report
    /// tab; BestFitReportsControl closes the report book of the tab that raised it.
    /// </summary>
    public static class ButtonRoutedEvents
    {
        public static readonly RoutedEvent RaiseClickEvent = EventManager.RegisterRoutedEvent("RaiseClick",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ButtonRoutedEvents));

        /// <summary>
        /// Set on a button, its click raises RaiseClickEvent from the button.
        /// </summary>
        public static readonly DependencyProperty RaisesClickProperty = DependencyProperty.RegisterAttached("RaisesClick",
            typeof(bool), typeof(ButtonRoutedEvents), new PropertyMetadata(false, OnRaisesClickChanged));

        public static bool GetRaisesClick(DependencyObject element)
        {
            return (bool)element.GetValue(RaisesClickProperty);
        }

        public static void SetRaisesClick(DependencyObject element, bool value)
        {
            element.SetValue(RaisesClickProperty, value);
        }

        private static void OnRaisesClickChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var button = d as ButtonBase;
            if (button != null)
            {
                button.Click -= RaiseClick;
                if ((bool)e.NewValue)
                {
                    button.Click += RaiseClick;
                }
            }
        }

        private static void RaiseClick(object sender, RoutedEventArgs e)
        {
            ((UIElement)sender).RaiseEvent(new RoutedEventArgs(RaiseClickEvent, sender));
            e.Handled = true;
        }
    }
}
