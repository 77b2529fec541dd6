using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using Psspec.Extensions;

namespace Psspec.Converters
{
    /// <summary>
    /// Shows a value kept in one unit in another unit, and takes it back. The value may be a
    /// number or the text of a box; the parameter gives the decimals of the result (2 when it is
    /// not given). Text that is no number cannot be converted.
    /// </summary>
    internal abstract class UnitsConverter : IValueConverter
    {
        private const int DEFAULT_DECIMALS = 2;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value, parameter, ToTarget);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value, parameter, ToSource);
        }

        /// <summary>
        /// From the unit the value is kept in to the unit shown.
        /// </summary>
        protected abstract double ToTarget(double value);

        /// <summary>
        /// From the unit shown back to the unit the value is kept in.
        /// </summary>
        protected abstract double ToSource(double value);

        private static object Convert(object value, object parameter, Func<double, double> conversion)
        {
            double number;
            if (value is double)
            {
                number = (double)value;
            }
            else if (value is int)
            {
                number = (int)value;
            }
            else if (value == null || !DoubleParser.TryParse(value.ToString(), out number))
            {
                return DependencyProperty.UnsetValue;
            }

            int decimals;
            if (parameter is int)
            {
                decimals = (int)parameter;
            }
            else if (parameter == null || !int.TryParse(parameter.ToString(), out decimals))
            {
                decimals = DEFAULT_DECIMALS;
            }

            return Math.Round(conversion(number), decimals);
        }
    }
}
