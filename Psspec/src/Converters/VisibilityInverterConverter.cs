/*
 * Flips visibility: Visible becomes the Visibility named by the parameter, or Collapsed when the
 * parameter is absent or blank, and Hidden or Collapsed becomes Visible. ConvertBack applies the
 * same mapping.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Psspec.Converters
{
    internal class VisibilityInverterConverter:IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Visibility? enumParameter = Visibility.Collapsed;

            if (parameter is string)
                enumParameter = string.IsNullOrWhiteSpace(parameter as string) ? Visibility.Collapsed : (Visibility)Enum.Parse(typeof(Visibility), parameter as string, true);

            // For example, with parameter "Hidden", Visible maps to Hidden and Collapsed maps to
            // Visible; without a parameter, Visible maps to Collapsed.
            return (Visibility)value == Visibility.Visible ? enumParameter : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Visibility? enumParameter = Visibility.Collapsed;

            if (parameter is string)
                enumParameter = string.IsNullOrWhiteSpace(parameter as string) ? Visibility.Collapsed : (Visibility)Enum.Parse(typeof(Visibility), parameter as string, true);

            return (Visibility)value == Visibility.Visible ? enumParameter : Visibility.Visible;
        }
    }
}
