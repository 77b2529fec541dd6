// Stand-in for Telerik UI for WPF, written from the program's use of it: watermark text box, numeric
// up-down and auto-complete box.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Telerik.Windows;

namespace Telerik.Windows.Controls
{
    /// <summary>A text box that shows WatermarkContent while its text is empty.</summary>
    public class RadWatermarkTextBox : TextBox
    {
        public static readonly DependencyProperty WatermarkContentProperty = DependencyProperty.Register(
            "WatermarkContent", typeof(object), typeof(RadWatermarkTextBox), new PropertyMetadata(null));

        static RadWatermarkTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadWatermarkTextBox), new FrameworkPropertyMetadata(typeof(RadWatermarkTextBox)));
        }

        public object WatermarkContent
        {
            get { return this.GetValue(WatermarkContentProperty); }
            set { this.SetValue(WatermarkContentProperty, value); }
        }
    }

    public class RadRangeBaseValueChangedEventArgs : RadRoutedEventArgs
    {
        public RadRangeBaseValueChangedEventArgs(RoutedEvent routedEvent, object source, double? oldValue, double? newValue)
            : base(routedEvent, source)
        {
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        public double? OldValue { get; }

        public double? NewValue { get; }

        protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
        {
            if (genericHandler is EventHandler<RadRangeBaseValueChangedEventArgs> handler)
            {
                handler(genericTarget, this);
            }
            else
            {
                base.InvokeEventHandler(genericHandler, genericTarget);
            }
        }
    }

    /// <summary>
    /// A number box with up and down buttons (and the arrow keys) that step by SmallChange; the value
    /// stays between Minimum and Maximum and is rounded to a whole number when IsInteger.
    /// </summary>
    [TemplatePart(Name = "PART_TextBox", Type = typeof(TextBox))]
    [TemplatePart(Name = "PART_IncreaseButton", Type = typeof(ButtonBase))]
    [TemplatePart(Name = "PART_DecreaseButton", Type = typeof(ButtonBase))]
    public class RadNumericUpDown : RangeBase
    {
        public static new readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
            "ValueChanged", RoutingStrategy.Bubble, typeof(EventHandler<RadRangeBaseValueChangedEventArgs>), typeof(RadNumericUpDown));

        public static readonly DependencyProperty IsIntegerProperty = DependencyProperty.Register(
            "IsInteger", typeof(bool), typeof(RadNumericUpDown), new PropertyMetadata(false, OnIsIntegerChanged));

        private TextBox textBox;

        static RadNumericUpDown()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadNumericUpDown), new FrameworkPropertyMetadata(typeof(RadNumericUpDown)));
            MaximumProperty.OverrideMetadata(typeof(RadNumericUpDown), new FrameworkPropertyMetadata(double.MaxValue));
            SmallChangeProperty.OverrideMetadata(typeof(RadNumericUpDown), new FrameworkPropertyMetadata(1.0));
            // Value is a plain double here and cannot be null, unlike Telerik, where the Value of
            // RadNumericUpDown is a nullable double (as OldValue and NewValue still are in these
            // event args).
            ValueProperty.OverrideMetadata(typeof(RadNumericUpDown), new FrameworkPropertyMetadata(
                0.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, null, CoerceValue));
        }

        public new event EventHandler<RadRangeBaseValueChangedEventArgs> ValueChanged
        {
            add { this.AddHandler(ValueChangedEvent, value); }
            remove { this.RemoveHandler(ValueChangedEvent, value); }
        }

        public bool IsInteger
        {
            get { return (bool)this.GetValue(IsIntegerProperty); }
            set { this.SetValue(IsIntegerProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            if (this.textBox != null)
            {
                this.textBox.LostFocus -= this.TextBox_LostFocus;
                this.textBox.KeyDown -= this.TextBox_KeyDown;
            }

            base.OnApplyTemplate();
            this.textBox = this.GetTemplateChild("PART_TextBox") as TextBox;
            if (this.textBox != null)
            {
                this.textBox.LostFocus += this.TextBox_LostFocus;
                this.textBox.KeyDown += this.TextBox_KeyDown;
            }

            if (this.GetTemplateChild("PART_IncreaseButton") is ButtonBase increase)
            {
                increase.Click += (sender, e) => this.Step(1);
            }

            if (this.GetTemplateChild("PART_DecreaseButton") is ButtonBase decrease)
            {
                decrease.Click += (sender, e) => this.Step(-1);
            }

            this.ShowValue();
        }

        protected override void OnValueChanged(double oldValue, double newValue)
        {
            base.OnValueChanged(oldValue, newValue);
            this.ShowValue();
            this.RaiseEvent(new RadRangeBaseValueChangedEventArgs(ValueChangedEvent, this, oldValue, newValue));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                this.CommitText();
                this.Step(e.Key == Key.Up ? 1 : -1);
                e.Handled = true;
            }
        }

        private static object CoerceValue(DependencyObject d, object value)
        {
            var box = (RadNumericUpDown)d;
            double number = Math.Max(box.Minimum, Math.Min(box.Maximum, (double)value));
            return box.IsInteger ? Math.Round(number) : number;
        }

        private static void OnIsIntegerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(ValueProperty);
            ((RadNumericUpDown)d).ShowValue();
        }

        private void Step(int direction)
        {
            this.SetCurrentValue(ValueProperty, this.Value + (direction * this.SmallChange));
        }

        private void ShowValue()
        {
            if (this.textBox != null)
            {
                this.textBox.Text = this.Value.ToString(this.IsInteger ? "0" : "G", CultureInfo.CurrentCulture);
            }
        }

        private void CommitText()
        {
            // Because Value cannot be null in this stub, empty or unparsable text only puts the
            // last value back. In Telerik, where Value is a nullable double, it is not limited to
            // this.
            if (this.textBox != null && double.TryParse(this.textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double number))
            {
                this.SetCurrentValue(ValueProperty, number);
            }

            this.ShowValue();
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            this.CommitText();
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.CommitText();
            }
        }
    }

    /// <summary>
    /// A search box over a list: the typed SearchText opens a drop-down of the items; picked items
    /// become SelectedItems (shown before the text; Backspace in an empty box removes the last one).
    /// The owner filters the items by SearchText when SearchTextChanged is raised.
    /// </summary>
    [TemplatePart(Name = "PART_SearchTextBox", Type = typeof(TextBox))]
    public class RadAutoCompleteBox : ListBox
    {
        public static readonly DependencyProperty SearchTextProperty = DependencyProperty.Register(
            "SearchText", typeof(string), typeof(RadAutoCompleteBox),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSearchTextChanged));

        public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register(
            "IsDropDownOpen", typeof(bool), typeof(RadAutoCompleteBox),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        private TextBox searchTextBox;

        static RadAutoCompleteBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadAutoCompleteBox), new FrameworkPropertyMetadata(typeof(RadAutoCompleteBox)));
        }

        public event EventHandler SearchTextChanged;

        public string SearchText
        {
            get { return (string)this.GetValue(SearchTextProperty); }
            set { this.SetValue(SearchTextProperty, value); }
        }

        public bool IsDropDownOpen
        {
            get { return (bool)this.GetValue(IsDropDownOpenProperty); }
            set { this.SetValue(IsDropDownOpenProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            if (this.searchTextBox != null)
            {
                this.searchTextBox.PreviewKeyDown -= this.SearchTextBox_PreviewKeyDown;
            }

            base.OnApplyTemplate();
            this.searchTextBox = this.GetTemplateChild("PART_SearchTextBox") as TextBox;
            if (this.searchTextBox != null)
            {
                this.searchTextBox.PreviewKeyDown += this.SearchTextBox_PreviewKeyDown;
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (e.AddedItems.Count > 0)
            {
                // A picked item ends the search that found it.
                this.SetCurrentValue(SearchTextProperty, string.Empty);
                if (this.SelectionMode == SelectionMode.Single)
                {
                    this.SetCurrentValue(IsDropDownOpenProperty, false);
                }
            }
        }

        private static void OnSearchTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var box = (RadAutoCompleteBox)d;
            box.SetCurrentValue(IsDropDownOpenProperty, !string.IsNullOrEmpty((string)e.NewValue) && box.HasItems);
            // This stub filters nothing: the SearchTextChanged handler must narrow the items
            // itself. Telerik's RadAutoCompleteBox filters its ItemsSource by TextSearchPath on
            // its own.
            box.SearchTextChanged?.Invoke(box, EventArgs.Empty);
        }

        private void SearchTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back && string.IsNullOrEmpty(this.searchTextBox.Text) && this.SelectedItems.Count > 0)
            {
                if (this.SelectionMode == SelectionMode.Single)
                {
                    this.SetCurrentValue(SelectedItemProperty, null);
                }
                else
                {
                    this.SelectedItems.RemoveAt(this.SelectedItems.Count - 1);
                }

                e.Handled = true;
            }
            else if (e.Key == Key.Down && this.HasItems)
            {
                this.SetCurrentValue(IsDropDownOpenProperty, true);
            }
            else if (e.Key == Key.Escape)
            {
                this.SetCurrentValue(IsDropDownOpenProperty, false);
            }
        }
    }
}
