/*
 * Negates a bool in both directions, so a true read-only flag disables the control and false
 * enables it; a non-bool value throws on the cast.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Psspec.Converters
{
    internal class ReadOnlyToIsEnabledConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (bool)value == false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (bool)value == false;
        }
    }
}
