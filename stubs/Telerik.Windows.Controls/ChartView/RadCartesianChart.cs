// Stand-in for Telerik UI for WPF, written from the program's use of it: a cartesian chart that draws
// one line series per item of its series provider's source, over a categorical and a linear axis.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Telerik.Windows.Controls.ChartView
{
    public abstract class CartesianAxis
    {
        public object Title { get; set; }
    }

    /// <summary>The axis of categories, placed in the order they first appear.</summary>
    public class CategoricalAxis : CartesianAxis
    {
    }

    /// <summary>The axis of values, from zero (or the lowest value) to the highest value.</summary>
    public class LinearAxis : CartesianAxis
    {
    }

    /// <summary>A line series: the type the series descriptor's style targets.</summary>
    public class LineSeries : FrameworkElement
    {
    }

    public abstract class ChartSeriesDescriptor
    {
        /// <summary>The path, on an item of the provider's source, to the series' data points.</summary>
        public string ItemsSourcePath { get; set; }

        /// <summary>
        /// The stub stores Style but never applies it, and OnRender draws each series as a plain
        /// line; in Telerik UI for WPF, a descriptor's Style is applied to the series it creates.
        /// </summary>
        public Style Style { get; set; }
    }

    /// <summary>Makes a series of each source item: points at ItemsSourcePath, each with a category and a value.</summary>
    public class CategoricalSeriesDescriptor : ChartSeriesDescriptor
    {
        public string CategoryPath { get; set; }

        public string ValuePath { get; set; }
    }

    /// <summary>The chart's source of series: each item of Source becomes a series through the descriptors.</summary>
    public class ChartSeriesProvider : Freezable
    {
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(
            "Source", typeof(IEnumerable), typeof(ChartSeriesProvider), new PropertyMetadata(null, OnSourceChanged));

        public ChartSeriesProvider()
        {
            this.SeriesDescriptors = new Collection<ChartSeriesDescriptor>();
        }

        internal event EventHandler SourceChanged;

        public IEnumerable Source
        {
            get { return (IEnumerable)this.GetValue(SourceProperty); }
            set { this.SetValue(SourceProperty, value); }
        }

        public Collection<ChartSeriesDescriptor> SeriesDescriptors { get; }

        protected override Freezable CreateInstanceCore()
        {
            return new ChartSeriesProvider();
        }

        private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var provider = (ChartSeriesProvider)d;
            if (e.OldValue is INotifyCollectionChanged oldSource)
            {
                oldSource.CollectionChanged -= provider.Source_CollectionChanged;
            }

            if (e.NewValue is INotifyCollectionChanged newSource)
            {
                newSource.CollectionChanged += provider.Source_CollectionChanged;
            }

            provider.SourceChanged?.Invoke(provider, EventArgs.Empty);
        }

        /// <summary>
        /// Only changes to the Source collection itself redraw the chart here; adding or removing a
        /// point in an item's own point collection does not trigger InvalidateVisual, although
        /// Telerik's chart follows changes to a series' items collection.
        /// </summary>
        private void Source_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.SourceChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Draws the provider's series as lines over the horizontal (categorical) and vertical (linear) axes.</summary>
    public class RadCartesianChart : Control
    {
        public static readonly DependencyProperty SeriesProviderProperty = DependencyProperty.Register(
            "SeriesProvider", typeof(ChartSeriesProvider), typeof(RadCartesianChart),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender, OnSeriesProviderChanged));

        /// <summary>
        /// Series colours come from this fixed list, repeated every eight series, rather than from
        /// a chart Palette property as in Telerik's RadCartesianChart.
        /// </summary>
        private static readonly Brush[] Palette = { Brushes.SteelBlue, Brushes.OrangeRed, Brushes.ForestGreen, Brushes.Goldenrod, Brushes.MediumPurple, Brushes.Teal, Brushes.Crimson, Brushes.SaddleBrown };

        /// <summary>
        /// In this stub the two axis properties are plain CLR properties, so they cannot be bound,
        /// and setting them does not cause a redraw; in Telerik, HorizontalAxis and VerticalAxis
        /// are dependency properties.
        /// </summary>
        public CartesianAxis HorizontalAxis { get; set; }

        public CartesianAxis VerticalAxis { get; set; }

        public ChartSeriesProvider SeriesProvider
        {
            get { return (ChartSeriesProvider)this.GetValue(SeriesProviderProperty); }
            set { this.SetValue(SeriesProviderProperty, value); }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            var series = this.ReadSeries();
            var categories = series.SelectMany(line => line.Points.Select(point => point.Key)).Distinct().ToList();
            var values = series.SelectMany(line => line.Points.Select(point => point.Value)).ToList();
            double min = values.Count == 0 ? 0 : Math.Min(0, values.Min());
            double max = values.Count == 0 ? 1 : Math.Max(min + 1, values.Max());
            var plot = new Rect(60, 10, Math.Max(0, this.ActualWidth - 70), Math.Max(0, this.ActualHeight - 60));
            var axisPen = new Pen(this.Foreground ?? Brushes.Black, 1);

            drawingContext.DrawLine(axisPen, plot.BottomLeft, plot.BottomRight);
            drawingContext.DrawLine(axisPen, plot.BottomLeft, plot.TopLeft);
            for (int tick = 0; tick <= 5; tick++)
            {
                double value = min + ((max - min) * tick / 5);
                double y = plot.Bottom - (plot.Height * tick / 5);
                var label = this.Text(value.ToString("G4", CultureInfo.CurrentCulture));
                drawingContext.DrawText(label, new Point(plot.Left - label.Width - 4, y - (label.Height / 2)));
            }

            double step = categories.Count == 0 ? 0 : plot.Width / categories.Count;
            for (int i = 0; i < categories.Count; i++)
            {
                var label = this.Text(Convert.ToString(categories[i], CultureInfo.CurrentCulture));
                drawingContext.DrawText(label, new Point(plot.Left + (step * (i + 0.5)) - (label.Width / 2), plot.Bottom + 2));
            }

            if (this.HorizontalAxis?.Title != null)
            {
                var title = this.Text(this.HorizontalAxis.Title.ToString());
                drawingContext.DrawText(title, new Point(plot.Left + ((plot.Width - title.Width) / 2), plot.Bottom + 22));
            }

            if (this.VerticalAxis?.Title != null)
            {
                var title = this.Text(this.VerticalAxis.Title.ToString());
                drawingContext.PushTransform(new RotateTransform(-90, 0, plot.Top + (plot.Height / 2)));
                drawingContext.DrawText(title, new Point(-(title.Width / 2), plot.Top + (plot.Height / 2)));
                drawingContext.Pop();
            }

            for (int s = 0; s < series.Count; s++)
            {
                var pen = new Pen(Palette[s % Palette.Length], 2.0);
                Point? last = null;
                foreach (var point in series[s].Points)
                {
                    var at = new Point(
                        plot.Left + (step * (categories.IndexOf(point.Key) + 0.5)),
                        plot.Bottom - (plot.Height * (point.Value - min) / (max - min)));
                    if (last.HasValue)
                    {
                        drawingContext.DrawLine(pen, last.Value, at);
                    }

                    last = at;
                }
            }
        }

        private static void OnSeriesProviderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var chart = (RadCartesianChart)d;
            if (e.OldValue is ChartSeriesProvider oldProvider)
            {
                oldProvider.SourceChanged -= chart.Provider_SourceChanged;
            }

            if (e.NewValue is ChartSeriesProvider newProvider)
            {
                newProvider.SourceChanged += chart.Provider_SourceChanged;
            }
        }

        private static object Read(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path))
            {
                return null;
            }

            return TypeDescriptor.GetProperties(item)[path]?.GetValue(item);
        }

        private void Provider_SourceChanged(object sender, EventArgs e)
        {
            this.InvalidateVisual();
        }

        private FormattedText Text(string text)
        {
            return new FormattedText(
                text ?? string.Empty, CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
                new Typeface(this.FontFamily, this.FontStyle, this.FontWeight, this.FontStretch), this.FontSize,
                this.Foreground ?? Brushes.Black, VisualTreeHelper.GetDpi(this).PixelsPerDip);
        }

        private List<Line> ReadSeries()
        {
            var lines = new List<Line>();
            var provider = this.SeriesProvider;
            if (provider?.Source == null)
            {
                return lines;
            }

            foreach (var item in provider.Source)
            {
                // The stub turns only CategoricalSeriesDescriptor entries into series and skips
                // any other descriptor type. Telerik also builds series from its other descriptor
                // kinds, such as scatter descriptors.
                foreach (var descriptor in provider.SeriesDescriptors.OfType<CategoricalSeriesDescriptor>())
                {
                    var points = (Read(item, descriptor.ItemsSourcePath) as IEnumerable ?? new object[0]).Cast<object>()
                        .Select(point => new KeyValuePair<object, double>(
                            Read(point, descriptor.CategoryPath),
                            Convert.ToDouble(Read(point, descriptor.ValuePath) ?? 0.0, CultureInfo.InvariantCulture)))
                        .ToList();
                    lines.Add(new Line { Points = points });
                }
            }

            return lines;
        }

        private sealed class Line
        {
            public List<KeyValuePair<object, double>> Points { get; set; }
        }
    }
}
