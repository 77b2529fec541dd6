// Stand-in for Telerik UI for WPF, written from the program's use of it: the drag-and-drop events that
// the program's handlers take, their data, and the payload reader. The tree view raises them while it
// runs a WPF drag-and-drop.
using System;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows;

namespace Telerik.Windows.DragDrop
{
    public static class DragDropManager
    {
        public static readonly RoutedEvent DragInitializeEvent = EventManager.RegisterRoutedEvent(
            "DragInitialize", RoutingStrategy.Bubble, typeof(EventHandler<DragInitializeEventArgs>), typeof(DragDropManager));

        public static readonly RoutedEvent GiveFeedbackEvent = EventManager.RegisterRoutedEvent(
            "GiveFeedback", RoutingStrategy.Bubble, typeof(EventHandler<GiveFeedbackEventArgs>), typeof(DragDropManager));

        public static readonly RoutedEvent DragOverEvent = EventManager.RegisterRoutedEvent(
            "DragOver", RoutingStrategy.Bubble, typeof(EventHandler<DragEventArgs>), typeof(DragDropManager));

        public static readonly RoutedEvent DropEvent = EventManager.RegisterRoutedEvent(
            "Drop", RoutingStrategy.Bubble, typeof(EventHandler<DragEventArgs>), typeof(DragDropManager));

        public static readonly RoutedEvent DragDropCompletedEvent = EventManager.RegisterRoutedEvent(
            "DragDropCompleted", RoutingStrategy.Bubble, typeof(EventHandler<DragDropCompletedEventArgs>), typeof(DragDropManager));

        public static void AddDragInitializeHandler(DependencyObject element, EventHandler<DragInitializeEventArgs> handler, bool handledEventsToo)
        {
            ((UIElement)element).AddHandler(DragInitializeEvent, handler, handledEventsToo);
        }

        public static void AddGiveFeedbackHandler(DependencyObject element, EventHandler<GiveFeedbackEventArgs> handler, bool handledEventsToo)
        {
            ((UIElement)element).AddHandler(GiveFeedbackEvent, handler, handledEventsToo);
        }

        public static void AddDragOverHandler(DependencyObject element, EventHandler<DragEventArgs> handler, bool handledEventsToo)
        {
            ((UIElement)element).AddHandler(DragOverEvent, handler, handledEventsToo);
        }

        public static void AddDropHandler(DependencyObject element, EventHandler<DragEventArgs> handler, bool handledEventsToo)
        {
            ((UIElement)element).AddHandler(DropEvent, handler, handledEventsToo);
        }

        public static void AddDragDropCompletedHandler(DependencyObject element, EventHandler<DragDropCompletedEventArgs> handler, bool handledEventsToo)
        {
            ((UIElement)element).AddHandler(DragDropCompletedEvent, handler, handledEventsToo);
        }
    }

    public static class DragDropPayloadManager
    {
        /// <summary>The payload's data stored under the format, or null.</summary>
        public static object GetDataFromObject(object draggedData, string format)
        {
            var data = draggedData as IDataObject;
            return data != null && data.GetDataPresent(format) ? data.GetData(format) : null;
        }
    }

    /// <summary>Raised on the drag source when a drag starts: a handler may cancel it or change its effects and visual.</summary>
    public class DragInitializeEventArgs : RadRoutedEventArgs
    {
        public DragInitializeEventArgs(RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
        }

        public bool Cancel { get; set; }

        public DragDropEffects AllowedEffects { get; set; }

        public object Data { get; set; }

        public object DragVisual { get; set; }
    }

    /// <summary>Raised on the drag source while dragging: a handler may set the cursor.</summary>
    public class GiveFeedbackEventArgs : RadRoutedEventArgs
    {
        public GiveFeedbackEventArgs(RoutedEvent routedEvent, object source, DragDropEffects effects)
            : base(routedEvent, source)
        {
            this.Effects = effects;
        }

        public DragDropEffects Effects { get; }

        /// <summary>The cursor set by a handler, or null for the system's drag cursors.</summary>
        public Cursor Cursor { get; private set; }

        public void SetCursor(Cursor cursor)
        {
            this.Cursor = cursor;
        }
    }

    /// <summary>Raised on the element the drag is over, and on the one it is dropped on.</summary>
    public class DragEventArgs : RadRoutedEventArgs
    {
        public DragEventArgs(RoutedEvent routedEvent, object source, IDataObject data, DragDropEffects allowedEffects, DragDropEffects effects)
            : base(routedEvent, source)
        {
            this.Data = data;
            this.AllowedEffects = allowedEffects;
            this.Effects = effects;
        }

        public IDataObject Data { get; }

        public DragDropEffects AllowedEffects { get; }

        public DragDropEffects Effects { get; set; }
    }

    /// <summary>Raised on the drag source when the drag has ended, dropped or not.</summary>
    public class DragDropCompletedEventArgs : RadRoutedEventArgs
    {
        public DragDropCompletedEventArgs(RoutedEvent routedEvent, object source, IDataObject data, DragDropEffects effects)
            : base(routedEvent, source)
        {
            this.Data = data;
            this.Effects = effects;
        }

        public IDataObject Data { get; }

        public DragDropEffects Effects { get; }
    }
}
