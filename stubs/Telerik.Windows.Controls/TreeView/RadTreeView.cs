// Stand-in for Telerik UI for WPF, written from the program's use of it: the tree view with several
// selected items, a bindable SelectedItem, its SelectionChanged, and drag-and-drop of its items
// between and within trees.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows;
using Telerik.Windows.Controls.TreeView;
using Telerik.Windows.DragDrop;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A tree view. SelectedItems holds the selection: one item, or, when SelectionMode is not Single,
    /// every item picked with Ctrl+click. With IsDragDropEnabled, dragging items raises the
    /// DragDropManager events: DragInitialize, GiveFeedback and DragDropCompleted on the source tree,
    /// DragOver and Drop on the target tree, with a TreeViewDragDropOptions payload that tells the target
    /// item, the position at it and the drop action. The tree itself moves nothing: the handlers do.
    /// SelectedItem can be set and bound: setting it selects the item's row when the row is shown,
    /// and clears the tree's selection when the item is not in the tree.
    /// </summary>
    public class RadTreeView : System.Windows.Controls.TreeView
    {
        public static readonly DependencyProperty IsDragDropEnabledProperty = DependencyProperty.Register(
            "IsDragDropEnabled", typeof(bool), typeof(RadTreeView), new PropertyMetadata(false, OnIsDragDropEnabledChanged));

        public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register(
            "SelectionMode", typeof(SelectionMode), typeof(RadTreeView), new PropertyMetadata(SelectionMode.Single));

        public static new readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
            "SelectedItem", typeof(object), typeof(RadTreeView),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedItemPropertyChanged));

        public static readonly RoutedEvent SelectionChangedEvent = Selector.SelectionChangedEvent.AddOwner(typeof(RadTreeView));

        private static readonly Brush MultiSelectedBrush = SystemColors.InactiveSelectionHighlightBrush;

        private RadTreeViewItem pressedItem;
        private Point pressedAt;
        private bool showingSelectedItem;

        public RadTreeView()
        {
            this.SelectedItems = new ObservableCollection<object>();
        }

        public event SelectionChangedEventHandler SelectionChanged
        {
            add { this.AddHandler(SelectionChangedEvent, value); }
            remove { this.RemoveHandler(SelectionChangedEvent, value); }
        }

        public bool IsDragDropEnabled
        {
            get { return (bool)this.GetValue(IsDragDropEnabledProperty); }
            set { this.SetValue(IsDragDropEnabledProperty, value); }
        }

        public SelectionMode SelectionMode
        {
            get { return (SelectionMode)this.GetValue(SelectionModeProperty); }
            set { this.SetValue(SelectionModeProperty, value); }
        }

        public ObservableCollection<object> SelectedItems { get; }

        public new object SelectedItem
        {
            get { return this.GetValue(SelectedItemProperty); }
            set { this.SetValue(SelectedItemProperty, value); }
        }

        /// <summary>
        /// Expands the item's ancestors as far as needed and scrolls the item's row into view. Rows
        /// opened and closed by the search raise no Expanded or Collapsed.
        /// </summary>
        public void BringItemIntoView(object item)
        {
            this.IsSearching = true;
            try
            {
                var container = FindContainer(this, item);
                container?.BringIntoView();
            }
            finally
            {
                this.IsSearching = false;
            }
        }

        /// <summary>True while BringItemIntoView looks for an item.</summary>
        internal bool IsSearching { get; private set; }

        internal static RadTreeViewItem ItemAt(DependencyObject element)
        {
            return element as RadTreeViewItem ?? element?.ParentOfType<RadTreeViewItem>();
        }

        /// <summary>Removes an item from a selection of several (Ctrl+click on a selected item).</summary>
        internal void Deselect(object item)
        {
            if (this.SelectedItems.Remove(item))
            {
                this.ShowSelection();
                this.RaiseEvent(new SelectionChangedEventArgs(SelectionChangedEvent, new[] { item }, new object[0]));
            }
        }

        internal void ShowSelection()
        {
            foreach (var container in Containers(this))
            {
                // Only one row at a time has IsSelected here, as in the WPF tree view; the other
                // selected items are just painted with MultiSelectedBrush. In Telerik, every
                // selected row has IsSelected set.
                bool marked = !container.IsSelected && this.SelectedItems.Contains(container.Item);
                if (marked)
                {
                    container.Background = MultiSelectedBrush;
                }
                else if (container.Background == MultiSelectedBrush)
                {
                    container.ClearValue(BackgroundProperty);
                }
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is TreeViewItem;
        }

        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            base.OnSelectedItemChanged(e);
            var item = e.NewValue;
            if (!this.showingSelectedItem)
            {
                this.SetCurrentValue(SelectedItemProperty, item);
            }

            var removed = new List<object>();
            var added = new List<object>();
            // Only Ctrl adds to the selection in this stub, whatever the mode. Telerik's Extended
            // mode also selects a range with Shift+click, which this stub does not do.
            bool adding = this.SelectionMode != SelectionMode.Single && (Keyboard.Modifiers & ModifierKeys.Control) != 0;
            if (!adding)
            {
                removed.AddRange(this.SelectedItems.Where(selected => !Equals(selected, item)));
                foreach (var selected in removed)
                {
                    this.SelectedItems.Remove(selected);
                }
            }

            if (item != null && !this.SelectedItems.Contains(item))
            {
                this.SelectedItems.Add(item);
                added.Add(item);
            }

            this.ShowSelection();
            if (removed.Count > 0 || added.Count > 0)
            {
                this.RaiseEvent(new SelectionChangedEventArgs(SelectionChangedEvent, removed, added));
            }
        }

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);
            this.pressedItem = ItemAt(e.OriginalSource as DependencyObject);
            this.pressedAt = e.GetPosition(this);
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            base.OnPreviewMouseMove(e);
            if (!this.IsDragDropEnabled || this.pressedItem == null || e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }

            var moved = e.GetPosition(this) - this.pressedAt;
            if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance && Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
            {
                return;
            }

            var item = this.pressedItem;
            this.pressedItem = null;
            this.StartDrag(item);
        }

        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonUp(e);
            this.pressedItem = null;
        }

        protected override void OnGiveFeedback(System.Windows.GiveFeedbackEventArgs e)
        {
            base.OnGiveFeedback(e);
            var args = new Telerik.Windows.DragDrop.GiveFeedbackEventArgs(DragDropManager.GiveFeedbackEvent, this, e.Effects);
            this.RaiseEvent(args);
            if (args.Cursor != null)
            {
                Mouse.SetCursor(args.Cursor);
                e.UseDefaultCursors = false;
                e.Handled = true;
            }

            TreeViewDragDropOptions.Current?.FollowCursor();
        }

        protected override void OnDragEnter(System.Windows.DragEventArgs e)
        {
            base.OnDragEnter(e);
            this.DragOverTree(e, DragDropManager.DragOverEvent);
        }

        protected override void OnDragOver(System.Windows.DragEventArgs e)
        {
            base.OnDragOver(e);
            this.DragOverTree(e, DragDropManager.DragOverEvent);
        }

        protected override void OnDragLeave(System.Windows.DragEventArgs e)
        {
            base.OnDragLeave(e);
            if (e.Data.GetData(TreeViewDragDropOptions.Key) is TreeViewDragDropOptions options)
            {
                options.DropTargetItem = null;
                options.UpdateDragVisual();
            }
        }

        protected override void OnDrop(System.Windows.DragEventArgs e)
        {
            base.OnDrop(e);
            var options = this.DragOverTree(e, DragDropManager.DropEvent);
            if (options != null)
            {
                // The drop is only recorded in the payload: the DragDropCompleted handlers make the change.
                options.IsDropped = true;
            }
        }

        /// <summary>Shows a SelectedItem set from outside: its row is selected, or, when no row shows it, none.</summary>
        private static void OnSelectedItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tree = (RadTreeView)d;
            if (Equals(e.NewValue, ((System.Windows.Controls.TreeView)tree).SelectedItem))
            {
                return;
            }

            tree.showingSelectedItem = true;
            try
            {
                tree.UpdateLayout();
                var container = e.NewValue == null ? null : Containers(tree).FirstOrDefault(row => Equals(row.Item, e.NewValue));
                if (container != null)
                {
                    container.IsSelected = true;
                }
                else
                {
                    Containers(tree).FirstOrDefault(row => row.IsSelected)?.SetCurrentValue(TreeViewItem.IsSelectedProperty, false);
                }
            }
            finally
            {
                tree.showingSelectedItem = false;
            }
        }

        private static void OnIsDragDropEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((RadTreeView)d).AllowDrop = (bool)e.NewValue;
        }

        private static IEnumerable<RadTreeViewItem> Containers(ItemsControl parent)
        {
            foreach (var item in parent.Items)
            {
                if (parent.ItemContainerGenerator.ContainerFromItem(item) is RadTreeViewItem container)
                {
                    yield return container;
                    foreach (var child in Containers(container))
                    {
                        yield return child;
                    }
                }
            }
        }

        private static RadTreeViewItem FindContainer(ItemsControl parent, object item)
        {
            if (parent is TreeViewItem && !((TreeViewItem)parent).IsExpanded)
            {
                return null;
            }

            parent.UpdateLayout();
            foreach (var child in parent.Items)
            {
                if (!(parent.ItemContainerGenerator.ContainerFromItem(child) is RadTreeViewItem container))
                {
                    continue;
                }

                if (Equals(child, item))
                {
                    return container;
                }

                // Set as current values, so that a binding of IsExpanded stays in place.
                bool wasExpanded = container.IsExpanded;
                container.SetCurrentValue(TreeViewItem.IsExpandedProperty, true);
                var found = FindContainer(container, item);
                if (found != null)
                {
                    return found;
                }

                container.SetCurrentValue(TreeViewItem.IsExpandedProperty, wasExpanded);
            }

            return null;
        }

        private void StartDrag(RadTreeViewItem pressed)
        {
            var item = pressed.Item;
            var dragged = this.SelectedItems.Contains(item) ? this.SelectedItems.ToList() : new List<object> { item };
            var options = new TreeViewDragDropOptions(dragged, this);
            var data = new DataObject();
            data.SetData(TreeViewDragDropOptions.Key, options);

            var init = new DragInitializeEventArgs(DragDropManager.DragInitializeEvent, this)
            {
                AllowedEffects = DragDropEffects.Move | DragDropEffects.Copy,
                Data = data,
                DragVisual = new ContentControl { Padding = new Thickness(4), Background = SystemColors.InfoBrush, Foreground = SystemColors.InfoTextBrush },
            };
            this.RaiseEvent(init);
            if (init.Cancel)
            {
                return;
            }

            options.DragVisual = init.DragVisual;
            var dragData = init.Data as IDataObject ?? data;
            var effects = DragDropEffects.None;
            try
            {
                options.ShowDragVisual();
                effects = System.Windows.DragDrop.DoDragDrop(this, dragData, init.AllowedEffects);
            }
            finally
            {
                options.HideDragVisual();
            }

            if (!options.IsDropped)
            {
                // Dropped nowhere, or cancelled: no target.
                options.DropTargetItem = null;
            }

            // The stub only reports the outcome. Telerik's RadTreeView, with IsDragDropEnabled and
            // a list as ItemsSource, moves or copies the dropped items itself, but here nothing
            // changes unless a DragDropCompleted or Drop handler changes the items.
            this.RaiseEvent(new DragDropCompletedEventArgs(DragDropManager.DragDropCompletedEvent, this, dragData, effects));
        }

        /// <summary>Updates the payload for the item under the mouse, raises the event, and answers with the drop action's effect.</summary>
        private TreeViewDragDropOptions DragOverTree(System.Windows.DragEventArgs e, RoutedEvent routedEvent)
        {
            var options = e.Data.GetData(TreeViewDragDropOptions.Key) as TreeViewDragDropOptions;
            if (options == null)
            {
                return null;
            }

            var target = ItemAt(e.OriginalSource as DependencyObject);
            if (target != null && ItemsControl.ItemsControlFromItemContainer(target) != null && target.ParentOfType<RadTreeView>() != this)
            {
                target = null;
            }

            options.DropTargetItem = target;
            options.DropPosition = target == null ? DropPosition.Inside : target.PositionAt(e);
            options.DropAction = target == null || options.DraggedItems.Contains(target.Item)
                ? DropAction.None
                : (options.Source == this ? DropAction.Move : DropAction.Copy);

            var args = new Telerik.Windows.DragDrop.DragEventArgs(routedEvent, this, e.Data, e.AllowedEffects, e.Effects);
            this.RaiseEvent(args);
            options.UpdateDragVisual();

            var effect = options.DropAction == DropAction.Copy ? DragDropEffects.Copy
                : options.DropAction == DropAction.Move ? DragDropEffects.Move
                : DragDropEffects.None;
            e.Effects = effect & e.AllowedEffects;
            e.Handled = true;
            return options;
        }
    }

    public class RadTreeViewItem : TreeViewItem
    {
        public static new readonly RoutedEvent ExpandedEvent = RadEvents.Register("Expanded", RoutingStrategy.Bubble, typeof(RadTreeViewItem));

        public static new readonly RoutedEvent CollapsedEvent = RadEvents.Register("Collapsed", RoutingStrategy.Bubble, typeof(RadTreeViewItem));

        public new event EventHandler<RadRoutedEventArgs> Expanded
        {
            add { this.AddHandler(ExpandedEvent, value); }
            remove { this.RemoveHandler(ExpandedEvent, value); }
        }

        public new event EventHandler<RadRoutedEventArgs> Collapsed
        {
            add { this.AddHandler(CollapsedEvent, value); }
            remove { this.RemoveHandler(CollapsedEvent, value); }
        }

        /// <summary>The data item this row shows.</summary>
        public object Item
        {
            get
            {
                var owner = ItemsControlFromItemContainer(this);
                var item = owner?.ItemContainerGenerator.ItemFromContainer(this);
                return item == null || item == DependencyProperty.UnsetValue ? this.DataContext : item;
            }
        }

        internal DropPosition PositionAt(System.Windows.DragEventArgs e)
        {
            var header = this.GetTemplateChild("PART_Header") as FrameworkElement ?? this;
            double height = header.ActualHeight;
            double y = e.GetPosition(header).Y;
            return y < height / 4 ? DropPosition.Before : y > height * 3 / 4 ? DropPosition.After : DropPosition.Inside;
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is TreeViewItem;
        }

        protected override void OnExpanded(RoutedEventArgs e)
        {
            base.OnExpanded(e);
            if (this.ParentOfType<RadTreeView>()?.IsSearching != true)
            {
                this.RaiseEvent(new RadRoutedEventArgs(ExpandedEvent, this));
            }
        }

        protected override void OnCollapsed(RoutedEventArgs e)
        {
            base.OnCollapsed(e);
            if (this.ParentOfType<RadTreeView>()?.IsSearching != true)
            {
                this.RaiseEvent(new RadRoutedEventArgs(CollapsedEvent, this));
            }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            var tree = this.ParentOfType<RadTreeView>();
            if (tree != null && tree.SelectionMode != SelectionMode.Single && (Keyboard.Modifiers & ModifierKeys.Control) != 0
                && tree.SelectedItems.Contains(this.Item) && tree.SelectedItems.Count > 1)
            {
                tree.Deselect(this.Item);
                e.Handled = true;
                return;
            }

            base.OnMouseLeftButtonDown(e);
        }

        protected override void OnSelected(RoutedEventArgs e)
        {
            base.OnSelected(e);
            this.ParentOfType<RadTreeView>()?.ShowSelection();
        }
    }
}

namespace Telerik.Windows.Controls.TreeView
{
    public enum DropAction
    {
        None,
        Move,
        Copy,
    }

    public enum DropPosition
    {
        Before,
        Inside,
        After,
    }

    /// <summary>
    /// The payload of a tree view drag: the dragged items, and, while over a tree, the item under the
    /// mouse, the position at it and the drop action (None refuses the drop).
    /// </summary>
    public class TreeViewDragDropOptions
    {
        public const string Key = "TreeViewDragDropOptions";

        private Popup popup;

        internal TreeViewDragDropOptions(IList<object> draggedItems, RadTreeView source)
        {
            this.DraggedItems = new ReadOnlyCollection<object>(draggedItems);
            this.Source = source;
        }

        public IEnumerable<object> DraggedItems { get; }

        public RadTreeViewItem DropTargetItem { get; internal set; }

        public DropPosition DropPosition { get; internal set; }

        public DropAction DropAction { get; set; }

        public object DragVisual { get; internal set; }

        internal static TreeViewDragDropOptions Current { get; private set; }

        internal RadTreeView Source { get; }

        internal bool IsDropped { get; set; }

        /// <summary>Shows in the drag visual what a drop would do now.</summary>
        public void UpdateDragVisual()
        {
            if (!(this.DragVisual is ContentControl visual))
            {
                return;
            }

            string dragged = string.Join(", ", this.DraggedItems.Select(item => item?.ToString()));
            visual.Content = this.DropAction == DropAction.None || this.DropTargetItem == null
                ? dragged
                : string.Format("{0}: {1} {2} {3}", this.DropAction, dragged, this.DropPosition, this.DropTargetItem.Item);
            visual.Opacity = this.DropAction == DropAction.None ? 0.5 : 1.0;
        }

        internal void ShowDragVisual()
        {
            Current = this;
            if (this.DragVisual is UIElement visual)
            {
                this.UpdateDragVisual();
                this.popup = new Popup { Child = visual, Placement = PlacementMode.Absolute, AllowsTransparency = true, IsHitTestVisible = false };
                this.FollowCursor();
                this.popup.IsOpen = true;
            }
        }

        internal void HideDragVisual()
        {
            Current = null;
            if (this.popup != null)
            {
                this.popup.IsOpen = false;
                this.popup.Child = null;
                this.popup = null;
            }
        }

        internal void FollowCursor()
        {
            if (this.popup != null && GetCursorPos(out CursorPoint point))
            {
                this.popup.HorizontalOffset = point.X + 12;
                this.popup.VerticalOffset = point.Y + 12;
            }
        }

        [DllImport("user32.dll")]
        private static extern bool GetCursorPos(out CursorPoint point);

        [StructLayout(LayoutKind.Sequential)]
        private struct CursorPoint
        {
            public int X;
            public int Y;
        }
    }
}
