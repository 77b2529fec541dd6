using System.Windows;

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
    }
}
