/*
 * Passes PSSpecObject values through unchanged in both directions and turns anything else into
 * null, so the binding sees only a PSSpecObject or null.
 */
using System;
using System.Windows.Data;
using FennoRen;

namespace Psspec.Converters
{
    internal class PSSpecObjectConverter: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is PSSpecObject)
                return value;

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is PSSpecObject)
                return value;

            return null;
        }
    }
}
