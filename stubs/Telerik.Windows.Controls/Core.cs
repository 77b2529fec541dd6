// Stand-in for Telerik UI for WPF, written from the program's use of it: the routed event data of the
// controls' own events, the view-model base and the ancestor search.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Telerik.Windows
{
    /// <summary>Data of the controls' own routed events; handlers are EventHandler&lt;RadRoutedEventArgs&gt;.</summary>
    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs()
        {
        }

        public RadRoutedEventArgs(RoutedEvent routedEvent)
            : base(routedEvent)
        {
        }

        public RadRoutedEventArgs(RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
        }

        protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
        {
            if (genericHandler is EventHandler<RadRoutedEventArgs> handler)
            {
                handler(genericTarget, this);
            }
            else
            {
                base.InvokeEventHandler(genericHandler, genericTarget);
            }
        }
    }

    internal static class RadEvents
    {
        /// <summary>Registers a routed event whose handlers take RadRoutedEventArgs.</summary>
        internal static RoutedEvent Register(string name, RoutingStrategy strategy, Type ownerType)
        {
            return EventManager.RegisterRoutedEvent(name, strategy, typeof(EventHandler<RadRoutedEventArgs>), ownerType);
        }
    }
}

namespace Telerik.Windows.Controls
{
    /// <summary>Base of view models: raises PropertyChanged.</summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public static class ParentOfTypeExtensions
    {
        /// <summary>
        /// The nearest ancestor of type T. The walk follows the visual tree, steps from a context menu
        /// to the element it is open for, and follows the logical tree where the visual tree ends (popups).
        /// </summary>
        public static T ParentOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            DependencyObject current = element == null ? null : GetParent(element);
            while (current != null)
            {
                if (current is T found)
                {
                    return found;
                }

                current = GetParent(current);
            }

            return null;
        }

        private static DependencyObject GetParent(DependencyObject element)
        {
            if (element is ContextMenu menu && menu.PlacementTarget != null)
            {
                return menu.PlacementTarget;
            }

            DependencyObject parent = null;
            if (element is Visual || element is System.Windows.Media.Media3D.Visual3D)
            {
                parent = VisualTreeHelper.GetParent(element);
            }

            return parent ?? LogicalTreeHelper.GetParent(element);
        }
    }

    public static class ChildrenOfTypeExtensions
    {
        /// <summary>The first descendant of type T in the visual tree, nearest levels first.</summary>
        public static T FindChildByType<T>(this DependencyObject element) where T : DependencyObject
        {
            var queue = new Queue<DependencyObject>();
            queue.Enqueue(element);
            while (queue.Count > 0)
            {
                var current = queue.Dequeue();
                int count = current is Visual || current is System.Windows.Media.Media3D.Visual3D ? VisualTreeHelper.GetChildrenCount(current) : 0;
                for (int i = 0; i < count; i++)
                {
                    var child = VisualTreeHelper.GetChild(current, i);
                    if (child is T found)
                    {
                        return found;
                    }

                    queue.Enqueue(child);
                }
            }

            return null;
        }
    }
}
