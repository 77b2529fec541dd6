using System;
using System.Globalization;
using System.Windows.Data;

namespace Psspec.Converters
{
    /// <summary>
    /// True when the enum value is the member named by the parameter, as a radio button or a tab
    /// that stands for one member. ConvertBack gives that member for true and leaves the source
    /// alone for false.
    /// </summary>
    internal class EnumBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && string.Equals(value.ToString(), parameter as string, StringComparison.OrdinalIgnoreCase);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as bool?) == true ? Enum.Parse(targetType, (string)parameter, true) : Binding.DoNothing;
        }
    }
}
