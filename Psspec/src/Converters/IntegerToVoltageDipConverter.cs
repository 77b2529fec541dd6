/*
 * Converts between an integer and the VoltageDip in the shared App.PM.VoltageDips list whose Value
 * matches it.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Psspec.SizingApp;

namespace Psspec.Converters
{
    internal class IntegerToVoltageDipConverter: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value with no matching dip throws, so bound integers must be drawn from that list.
            var voltageDip = App.PM.VoltageDips.Find(dip=> dip.Value == (int)value)
                ?? throw new Exception($"VoltageDip {(int)value} is out of range");

            return voltageDip;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ((VoltageDip)value).Value;
        }
    }
}
