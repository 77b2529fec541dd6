/*
 * Produces display text for a bound value: a Step shows its IndexedName, any other PSSpecObject
 * shows its Name, and null or non-PSSpecObject values give an empty string.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using FennoRen;
using FennoRen.Sizing;

namespace Psspec.Converters
{
    internal class PSSpecObjectNameConverter: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is PSSpecObject obj)
            {
                if (obj is Step)
                    return ((Step)obj).IndexedName;
                else
                    return obj.Name;
            }

            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
