/*
 * Shows an element only when the bound value is a string with visible characters; null, blank and
 * non-string values get the Visibility named by the parameter, which defaults to Collapsed.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Psspec.Converters
{
    internal class StringNullWhiteSpaceToVisibilityConverter:IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Visibility? enumParameter = Visibility.Collapsed;

            if (parameter is string)
                enumParameter = string.IsNullOrWhiteSpace(parameter as string) ? Visibility.Collapsed : (Visibility)Enum.Parse(typeof(Visibility), parameter as string, true);

            
            if (value is string)
                return string.IsNullOrWhiteSpace(value as string) ? enumParameter : Visibility.Visible;

            return enumParameter;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
