// Stand-in for Telerik Reporting's drawing types (units, sizes, styles, conditional formatting),
// written from the reports' use. Styles hold the values the layout sets; units, sizes and
// positions hold nothing, since nothing is drawn.
using System.Collections.ObjectModel;
using System.Drawing;

namespace Telerik.Reporting.Drawing
{
    public struct Unit
    {
        /// <summary>
        /// Every factory here ignores its value and gives the same empty unit, unlike Telerik
        /// Reporting, whose Unit keeps the value and its unit type, so sizes, margins and font
        /// sizes set from it hold nothing.
        /// </summary>
        public static Unit Inch(double value)
        {
            return new Unit();
        }

        public static Unit Pixel(double value)
        {
            return new Unit();
        }

        public static Unit Point(double value)
        {
            return new Unit();
        }
    }

    public struct PointU
    {
        public PointU(Unit x, Unit y)
        {
        }
    }

    public struct SizeU
    {
        public SizeU(Unit width, Unit height)
        {
        }
    }

    public struct MarginsU
    {
        public MarginsU(Unit left, Unit right, Unit top, Unit bottom)
        {
        }
    }

    public enum BorderType
    {
        None,
        Solid,
        Dashed
    }

    public enum HorizontalAlign
    {
        Left,
        Center,
        Right
    }

    public enum VerticalAlign
    {
        Top,
        Middle,
        Bottom
    }

    public enum LineStyle
    {
        Solid
    }

    public enum BackgroundRepeat
    {
        NoRepeat
    }

    public enum ImageSizeMode
    {
        Normal,
        ScaleProportional
    }

    /// <summary>
    /// A value for the default and for each side of a box (borders, padding).
    /// </summary>
    public class BoxSides<T>
    {
        public T Bottom { get; set; }

        public T Default { get; set; }

        public T Left { get; set; }

        public T Right { get; set; }

        public T Top { get; set; }
    }

    public class Font
    {
        public bool Bold { get; set; }

        public bool Italic { get; set; }

        public string Name { get; set; }

        public Unit Size { get; set; }

        public bool Strikeout { get; set; }

        public bool Underline { get; set; }
    }

    public class BackgroundImage
    {
        public string MimeType { get; set; }

        public BackgroundRepeat Repeat { get; set; }
    }

    public class Style
    {
        public Style()
        {
            BackgroundImage = new BackgroundImage();
            BorderColor = new BoxSides<Color>();
            BorderStyle = new BoxSides<BorderType>();
            BorderWidth = new BoxSides<Unit>();
            Font = new Font();
            Padding = new BoxSides<Unit>();
            Visible = true;
        }

        public Color BackgroundColor { get; set; }

        public BackgroundImage BackgroundImage { get; private set; }

        public BoxSides<Color> BorderColor { get; private set; }

        public BoxSides<BorderType> BorderStyle { get; private set; }

        public BoxSides<Unit> BorderWidth { get; private set; }

        public Color Color { get; set; }

        public Font Font { get; private set; }

        public LineStyle LineStyle { get; set; }

        public Unit LineWidth { get; set; }

        public BoxSides<Unit> Padding { get; private set; }

        public HorizontalAlign TextAlign { get; set; }

        public VerticalAlign VerticalAlign { get; set; }

        public bool Visible { get; set; }
    }

    /// <summary>
    /// A style applied to an item when the rule's filters hold for its data.
    /// </summary>
    public class FormattingRule
    {
        public FormattingRule()
        {
            Filters = new Collection<Filter>();
            Style = new Style();
        }

        public Collection<Filter> Filters { get; private set; }

        public bool StopIfTrue { get; set; }

        public Style Style { get; private set; }
    }

    public class ConditionalFormatting : Collection<FormattingRule>
    {
        public void AddRange(FormattingRule[] rules)
        {
            foreach (FormattingRule rule in rules)
            {
                Add(rule);
            }
        }
    }
}
