/*
 * Shows an element when the bound value is non-null; for null it returns the Visibility named by
 * the converter parameter, or Collapsed when the parameter is blank or not a string.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Psspec.Converters
{
    internal class ObjectNullToVisibilityConverter:IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Visibility? enumParameter = Visibility.Collapsed;

            if (parameter is string)
                enumParameter = string.IsNullOrWhiteSpace(parameter as string) ? Visibility.Collapsed : (Visibility)Enum.Parse(typeof(Visibility), parameter as string, true);


            return value != null ? Visibility.Visible : enumParameter;


        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
