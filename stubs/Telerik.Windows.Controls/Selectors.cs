// Stand-in for Telerik UI for WPF, written from the program's use of it: the combo box and the tab
// control with their selection events.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A combo box that shows EmptyText while nothing is selected and can offer a button in its
    /// drop-down that clears the selection.
    /// </summary>
    [TemplatePart(Name = "PART_ClearSelectionButton", Type = typeof(ButtonBase))]
    public class RadComboBox : ComboBox
    {
        public static readonly DependencyProperty EmptyTextProperty = DependencyProperty.Register(
            "EmptyText", typeof(string), typeof(RadComboBox), new PropertyMetadata(null));

        public static readonly DependencyProperty ClearSelectionButtonVisibilityProperty = DependencyProperty.Register(
            "ClearSelectionButtonVisibility", typeof(Visibility), typeof(RadComboBox), new PropertyMetadata(Visibility.Collapsed));

        public static readonly DependencyProperty ClearSelectionButtonContentProperty = DependencyProperty.Register(
            "ClearSelectionButtonContent", typeof(object), typeof(RadComboBox), new PropertyMetadata(null));

        private ButtonBase clearSelectionButton;

        static RadComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadComboBox), new FrameworkPropertyMetadata(typeof(RadComboBox)));
        }

        public string EmptyText
        {
            get { return (string)this.GetValue(EmptyTextProperty); }
            set { this.SetValue(EmptyTextProperty, value); }
        }

        public Visibility ClearSelectionButtonVisibility
        {
            get { return (Visibility)this.GetValue(ClearSelectionButtonVisibilityProperty); }
            set { this.SetValue(ClearSelectionButtonVisibilityProperty, value); }
        }

        public object ClearSelectionButtonContent
        {
            get { return this.GetValue(ClearSelectionButtonContentProperty); }
            set { this.SetValue(ClearSelectionButtonContentProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            if (this.clearSelectionButton != null)
            {
                this.clearSelectionButton.Click -= this.ClearSelectionButton_Click;
            }

            base.OnApplyTemplate();
            this.clearSelectionButton = this.GetTemplateChild("PART_ClearSelectionButton") as ButtonBase;
            if (this.clearSelectionButton != null)
            {
                this.clearSelectionButton.Click += this.ClearSelectionButton_Click;
            }
        }

        private void ClearSelectionButton_Click(object sender, RoutedEventArgs e)
        {
            this.SetCurrentValue(SelectedIndexProperty, -1);
            this.SetCurrentValue(IsDropDownOpenProperty, false);
        }
    }

    public delegate void RadSelectionChangedEventHandler(object sender, RadSelectionChangedEventArgs e);

    public class RadSelectionChangedEventArgs : SelectionChangedEventArgs
    {
        public RadSelectionChangedEventArgs(RoutedEvent routedEvent, IList removedItems, IList addedItems)
            : base(routedEvent, removedItems, addedItems)
        {
        }

        protected override void InvokeEventHandler(System.Delegate genericHandler, object genericTarget)
        {
            if (genericHandler is RadSelectionChangedEventHandler handler)
            {
                handler(genericTarget, this);
            }
            else
            {
                base.InvokeEventHandler(genericHandler, genericTarget);
            }
        }
    }

    public class RadTabControl : TabControl.RadTabControlBase
    {
    }

    public class RadTabItem : TabItem
    {
    }
}

namespace Telerik.Windows.Controls.TabControl
{
    /// <summary>
    /// A tab control whose SelectionChanged comes with RadSelectionChangedEventArgs, preceded by
    /// PreviewSelectionChanged: a handler that marks the preview handled undoes the change, and
    /// SelectionChanged is not raised for it.
    /// </summary>
    public class RadTabControlBase : System.Windows.Controls.TabControl
    {
        public static new readonly RoutedEvent SelectionChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectionChanged", RoutingStrategy.Bubble, typeof(RadSelectionChangedEventHandler), typeof(RadTabControlBase));

        public static readonly RoutedEvent PreviewSelectionChangedEvent = EventManager.RegisterRoutedEvent(
            "PreviewSelectionChanged", RoutingStrategy.Direct, typeof(RadSelectionChangedEventHandler), typeof(RadTabControlBase));

        private bool reverting;

        public new event RadSelectionChangedEventHandler SelectionChanged
        {
            add { this.AddHandler(SelectionChangedEvent, value); }
            remove { this.RemoveHandler(SelectionChangedEvent, value); }
        }

        public event RadSelectionChangedEventHandler PreviewSelectionChanged
        {
            add { this.AddHandler(PreviewSelectionChangedEvent, value); }
            remove { this.RemoveHandler(PreviewSelectionChangedEvent, value); }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTabItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is TabItem;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (this.reverting)
            {
                return;
            }

            var preview = new RadSelectionChangedEventArgs(PreviewSelectionChangedEvent, e.RemovedItems, e.AddedItems);
            // Unlike Telerik, which raises PreviewSelectionChanged before the selected tab
            // changes, this stub raises it after the new tab is selected and after the plain
            // Selector event has fired. When the preview is handled, the stub selects the first
            // removed item again, so the new tab is selected for a moment.
            this.RaiseEvent(preview);
            if (preview.Handled)
            {
                this.reverting = true;
                try
                {
                    this.SelectedItem = e.RemovedItems.Count > 0 ? e.RemovedItems[0] : null;
                }
                finally
                {
                    this.reverting = false;
                }

                return;
            }

            this.RaiseEvent(new RadSelectionChangedEventArgs(SelectionChangedEvent, e.RemovedItems, e.AddedItems));
        }
    }
}
