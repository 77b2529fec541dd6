// Stand-in for Telerik UI for WPF, written from the program's use of it: busy indicator, expander,
// dock panel, fluid content control and tile view.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Telerik.Windows;

namespace Telerik.Windows.Controls
{
    /// <summary>Shows its content; while IsBusy, a busy overlay covers it and the content is disabled.</summary>
    public class RadBusyIndicator : ContentControl
    {
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register(
            "IsBusy", typeof(bool), typeof(RadBusyIndicator), new PropertyMetadata(false));

        static RadBusyIndicator()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadBusyIndicator), new FrameworkPropertyMetadata(typeof(RadBusyIndicator)));
        }

        public bool IsBusy
        {
            get { return (bool)this.GetValue(IsBusyProperty); }
            set { this.SetValue(IsBusyProperty, value); }
        }
    }

    /// <summary>An expander whose Expanded event comes with RadRoutedEventArgs.</summary>
    public class RadExpander : Expander
    {
        public static new readonly RoutedEvent ExpandedEvent = RadEvents.Register("Expanded", RoutingStrategy.Bubble, typeof(RadExpander));

        public new event EventHandler<RadRoutedEventArgs> Expanded
        {
            add { this.AddHandler(ExpandedEvent, value); }
            remove { this.RemoveHandler(ExpandedEvent, value); }
        }

        protected override void OnExpanded()
        {
            base.OnExpanded();
            this.RaiseEvent(new RadRoutedEventArgs(ExpandedEvent, this));
        }
    }

    /// <summary>A dock panel; its attached Dock is DockPanel's.</summary>
    public class RadDockPanel : DockPanel
    {
        public static new Dock GetDock(UIElement element)
        {
            return DockPanel.GetDock(element);
        }

        public static new void SetDock(UIElement element, Dock dock)
        {
            DockPanel.SetDock(element, dock);
        }
    }

    public enum FluidContentControlState
    {
        Small,
        Normal,
        Large,
    }

    /// <summary>Shows SmallContent, Content or LargeContent as its State says.</summary>
    public class RadFluidContentControl : ContentControl
    {
        public static readonly DependencyProperty SmallContentProperty = DependencyProperty.Register(
            "SmallContent", typeof(object), typeof(RadFluidContentControl), new PropertyMetadata(null));

        public static readonly DependencyProperty LargeContentProperty = DependencyProperty.Register(
            "LargeContent", typeof(object), typeof(RadFluidContentControl), new PropertyMetadata(null));

        public static readonly DependencyProperty StateProperty = DependencyProperty.Register(
            "State", typeof(FluidContentControlState), typeof(RadFluidContentControl), new PropertyMetadata(FluidContentControlState.Normal));

        static RadFluidContentControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadFluidContentControl), new FrameworkPropertyMetadata(typeof(RadFluidContentControl)));
        }

        public object SmallContent
        {
            get { return this.GetValue(SmallContentProperty); }
            set { this.SetValue(SmallContentProperty, value); }
        }

        public object LargeContent
        {
            get { return this.GetValue(LargeContentProperty); }
            set { this.SetValue(LargeContentProperty, value); }
        }

        public FluidContentControlState State
        {
            get { return (FluidContentControlState)this.GetValue(StateProperty); }
            set { this.SetValue(StateProperty, value); }
        }
    }

    public enum TileViewItemState
    {
        Restored,
        Maximized,
        Minimized,
    }

    /// <summary>
    /// Tiles laid out in a grid. Maximizing one tile (its header button or a double click on the header)
    /// minimizes the others into a column MinimizedColumnWidth wide; restoring it restores them all.
    /// Every state change raises TileStateChanged from the tile.
    /// </summary>
    public class RadTileView : ItemsControl
    {
        public static readonly DependencyProperty MinimizedColumnWidthProperty = DependencyProperty.Register(
            "MinimizedColumnWidth", typeof(GridLength), typeof(RadTileView),
            new FrameworkPropertyMetadata(new GridLength(150), FrameworkPropertyMetadataOptions.AffectsMeasure));

        public static readonly DependencyProperty PreservePositionWhenMaximizedProperty = DependencyProperty.Register(
            "PreservePositionWhenMaximized", typeof(bool), typeof(RadTileView), new PropertyMetadata(false));

        public static readonly RoutedEvent TileStateChangedEvent = RadTileViewItem.TileStateChangedEvent.AddOwner(typeof(RadTileView));

        private bool coordinating;

        static RadTileView()
        {
            var panel = new FrameworkElementFactory(typeof(TileViewPanel));
            ItemsPanelProperty.OverrideMetadata(typeof(RadTileView), new FrameworkPropertyMetadata(new ItemsPanelTemplate(panel)));
        }

        public RadTileView()
        {
            this.AddHandler(TileStateChangedEvent, new EventHandler<RadRoutedEventArgs>(this.OnTileStateChanged), true);
        }

        public event EventHandler<RadRoutedEventArgs> TileStateChanged
        {
            add { this.AddHandler(TileStateChangedEvent, value); }
            remove { this.RemoveHandler(TileStateChangedEvent, value); }
        }

        public GridLength MinimizedColumnWidth
        {
            get { return (GridLength)this.GetValue(MinimizedColumnWidthProperty); }
            set { this.SetValue(MinimizedColumnWidthProperty, value); }
        }

        /// <summary>When false, a maximized tile moves to the first place.</summary>
        public bool PreservePositionWhenMaximized
        {
            get { return (bool)this.GetValue(PreservePositionWhenMaximizedProperty); }
            set { this.SetValue(PreservePositionWhenMaximizedProperty, value); }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTileViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadTileViewItem;
        }

        private void OnTileStateChanged(object sender, RadRoutedEventArgs e)
        {
            var tile = e.OriginalSource as RadTileViewItem;
            if (this.coordinating || tile == null || ItemsControlFromItemContainer(tile) != this)
            {
                return;
            }

            this.coordinating = true;
            try
            {
                var others = this.Items.Cast<object>()
                    .Select(item => this.ItemContainerGenerator.ContainerFromItem(item) as RadTileViewItem)
                    .Where(item => item != null && item != tile)
                    .ToList();
                if (tile.TileState == TileViewItemState.Maximized)
                {
                    others.ForEach(item => item.TileState = TileViewItemState.Minimized);
                    // The stub moves the maximized tile to the front only when the items were
                    // added directly, with no ItemsSource. With a bound ItemsSource, the tile
                    // keeps its place even when PreservePositionWhenMaximized is false.
                    if (!this.PreservePositionWhenMaximized && this.ItemsSource == null && this.Items.IndexOf(tile) > 0)
                    {
                        this.Items.Remove(tile);
                        this.Items.Insert(0, tile);
                    }
                }
                else if (tile.TileState == TileViewItemState.Restored)
                {
                    others.ForEach(item => item.TileState = TileViewItemState.Restored);
                }
                else if (!others.Any(item => item.TileState == TileViewItemState.Maximized))
                {
                    // A tile minimized while no other is maximized: the tile view stays in the grid layout.
                    tile.TileState = TileViewItemState.Restored;
                }
            }
            finally
            {
                this.coordinating = false;
            }
        }
    }

    [TemplatePart(Name = "PART_MaximizeToggleButton", Type = typeof(ButtonBase))]
    public class RadTileViewItem : HeaderedContentControl
    {
        public static readonly RoutedEvent TileStateChangedEvent = RadEvents.Register("TileStateChanged", RoutingStrategy.Bubble, typeof(RadTileViewItem));

        public static readonly DependencyProperty TileStateProperty = DependencyProperty.Register(
            "TileState", typeof(TileViewItemState), typeof(RadTileViewItem),
            new FrameworkPropertyMetadata(TileViewItemState.Restored, FrameworkPropertyMetadataOptions.AffectsParentMeasure | FrameworkPropertyMetadataOptions.AffectsParentArrange, OnTileStateChanged));

        private ButtonBase maximizeButton;

        static RadTileViewItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadTileViewItem), new FrameworkPropertyMetadata(typeof(RadTileViewItem)));
        }

        public event EventHandler<RadRoutedEventArgs> TileStateChanged
        {
            add { this.AddHandler(TileStateChangedEvent, value); }
            remove { this.RemoveHandler(TileStateChangedEvent, value); }
        }

        public TileViewItemState TileState
        {
            get { return (TileViewItemState)this.GetValue(TileStateProperty); }
            set { this.SetValue(TileStateProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            if (this.maximizeButton != null)
            {
                this.maximizeButton.Click -= this.MaximizeButton_Click;
            }

            base.OnApplyTemplate();
            this.maximizeButton = this.GetTemplateChild("PART_MaximizeToggleButton") as ButtonBase;
            if (this.maximizeButton != null)
            {
                this.maximizeButton.Click += this.MaximizeButton_Click;
            }
        }

        private void MaximizeButton_Click(object sender, RoutedEventArgs e)
        {
            this.TileState = this.TileState == TileViewItemState.Maximized ? TileViewItemState.Restored : TileViewItemState.Maximized;
        }

        private static void OnTileStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = (RadTileViewItem)d;
            item.RaiseEvent(new RadRoutedEventArgs(TileStateChangedEvent, item));
        }
    }

    /// <summary>
    /// Lays out tiles: in a near-square grid while none is maximized; otherwise the maximized tile fills
    /// the space right of a column of the minimized tiles.
    /// </summary>
    public class TileViewPanel : Panel
    {
        protected override Size MeasureOverride(Size availableSize)
        {
            foreach (UIElement child in this.InternalChildren)
            {
                child.Measure(availableSize);
            }

            return new Size(
                double.IsInfinity(availableSize.Width) ? 800 : availableSize.Width,
                double.IsInfinity(availableSize.Height) ? 600 : availableSize.Height);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            var tiles = this.InternalChildren.Cast<UIElement>().Where(child => child.Visibility != Visibility.Collapsed).ToList();
            var maximized = tiles.OfType<RadTileViewItem>().FirstOrDefault(tile => tile.TileState == TileViewItemState.Maximized);
            if (maximized != null)
            {
                var owner = ItemsControl.GetItemsOwner(this) as RadTileView;
                double column = owner != null && owner.MinimizedColumnWidth.IsAbsolute ? owner.MinimizedColumnWidth.Value : 150;
                column = Math.Min(column, finalSize.Width);
                var minimized = tiles.Where(tile => tile != maximized).ToList();
                double height = minimized.Count == 0 ? 0 : finalSize.Height / minimized.Count;
                for (int i = 0; i < minimized.Count; i++)
                {
                    minimized[i].Arrange(new Rect(0, i * height, column, height));
                }

                maximized.Arrange(new Rect(minimized.Count == 0 ? 0 : column, 0, Math.Max(0, finalSize.Width - (minimized.Count == 0 ? 0 : column)), finalSize.Height));
                return finalSize;
            }

            if (tiles.Count > 0)
            {
                int columns = (int)Math.Ceiling(Math.Sqrt(tiles.Count));
                int rows = (int)Math.Ceiling(tiles.Count / (double)columns);
                double width = finalSize.Width / columns;
                double height = finalSize.Height / rows;
                for (int i = 0; i < tiles.Count; i++)
                {
                    tiles[i].Arrange(new Rect((i % columns) * width, (i / columns) * height, width, height));
                }
            }

            return finalSize;
        }
    }
}
