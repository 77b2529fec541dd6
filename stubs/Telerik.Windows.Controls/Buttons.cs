// Stand-in for Telerik UI for WPF, written from the program's use of it: buttons, menus, context menus
// and the toolbar, each a WPF control with the members the program's views use.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Telerik.Windows;

namespace Telerik.Windows.Controls
{
    public class RadButton : Button
    {
    }

    /// <summary>
    /// A button with a drop-down part: the button runs its Command; the arrow opens DropDownContent.
    /// A context menu as drop-down content opens below the button; other content opens in a popup.
    /// </summary>
    public class RadSplitButton : Button
    {
        public static readonly DependencyProperty DropDownContentProperty = DependencyProperty.Register(
            "DropDownContent", typeof(object), typeof(RadSplitButton), new PropertyMetadata(null));

        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register(
            "IsOpen", typeof(bool), typeof(RadSplitButton),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsOpenChanged));

        private Popup popup;

        static RadSplitButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadSplitButton), new FrameworkPropertyMetadata(typeof(RadSplitButton)));
        }

        public object DropDownContent
        {
            get { return this.GetValue(DropDownContentProperty); }
            set { this.SetValue(DropDownContentProperty, value); }
        }

        public bool IsOpen
        {
            get { return (bool)this.GetValue(IsOpenProperty); }
            set { this.SetValue(IsOpenProperty, value); }
        }

        private static void OnIsOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var button = (RadSplitButton)d;
            bool open = (bool)e.NewValue;
            if (button.DropDownContent is ContextMenu menu)
            {
                if (open)
                {
                    menu.PlacementTarget = button;
                    menu.Placement = PlacementMode.Bottom;
                    menu.Closed -= button.DropDown_Closed;
                    menu.Closed += button.DropDown_Closed;
                }

                menu.IsOpen = open;
                return;
            }

            if (button.popup == null)
            {
                if (!open || button.DropDownContent == null)
                {
                    return;
                }

                button.popup = new Popup
                {
                    PlacementTarget = button,
                    Placement = PlacementMode.Bottom,
                    StaysOpen = false,
                    Child = button.DropDownContent as UIElement ?? new ContentPresenter { Content = button.DropDownContent },
                };
                button.popup.Closed += button.DropDown_Closed;
            }

            button.popup.IsOpen = open;
        }

        private void DropDown_Closed(object sender, EventArgs e)
        {
            this.SetCurrentValue(IsOpenProperty, false);
        }
    }

    public class RadMenu : Menu
    {
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register(
            "Orientation", typeof(Orientation), typeof(RadMenu), new PropertyMetadata(Orientation.Horizontal, OnOrientationChanged));

        public Orientation Orientation
        {
            get { return (Orientation)this.GetValue(OrientationProperty); }
            set { this.SetValue(OrientationProperty, value); }
        }

        private static void OnOrientationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, e.NewValue);
            ((RadMenu)d).ItemsPanel = new ItemsPanelTemplate(panel);
        }
    }

    /// <summary>A menu item whose Click bubbles as a RadRoutedEventArgs event after the item's command runs.</summary>
    public class RadMenuItem : MenuItem
    {
        public static new readonly RoutedEvent ClickEvent = RadEvents.Register("Click", RoutingStrategy.Bubble, typeof(RadMenuItem));

        public new event EventHandler<RadRoutedEventArgs> Click
        {
            add { this.AddHandler(ClickEvent, value); }
            remove { this.RemoveHandler(ClickEvent, value); }
        }

        protected override void OnClick()
        {
            base.OnClick();
            this.RaiseEvent(new RadRoutedEventArgs(ClickEvent, this));
        }
    }

    /// <summary>A context menu, and the attached ContextMenu property that puts it on any element.</summary>
    public class RadContextMenu : ContextMenu
    {
        public static new readonly DependencyProperty ContextMenuProperty = DependencyProperty.RegisterAttached(
            "ContextMenu", typeof(RadContextMenu), typeof(RadContextMenu), new PropertyMetadata(null, OnContextMenuChanged));

        public static RadContextMenu GetContextMenu(DependencyObject element)
        {
            return (RadContextMenu)element.GetValue(ContextMenuProperty);
        }

        public static void SetContextMenu(DependencyObject element, RadContextMenu value)
        {
            element.SetValue(ContextMenuProperty, value);
        }

        private static void OnContextMenuChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The element opens the menu on a right click, as WPF opens any element's context menu.
            if (d is FrameworkElement element)
            {
                element.ContextMenu = (ContextMenu)e.NewValue;
            }
            else if (d is FrameworkContentElement contentElement)
            {
                contentElement.ContextMenu = (ContextMenu)e.NewValue;
            }
        }
    }

    public class RadToolBar : ToolBar
    {
    }
}
