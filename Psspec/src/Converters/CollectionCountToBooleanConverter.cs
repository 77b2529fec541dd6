/*
 * Turns a bound count or collection into whether it holds anything: a positive int, a non-empty
 * ICollection, or an IEnumerable yielding an item gives true.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Data;

namespace Psspec.Converters
{
    /// <summary>
    /// True when the collection, or the count given, holds at least one item.
    /// </summary>
    internal class CollectionCountToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A count bound directly: 3 gives true, while 0 or a negative number gives false.
            if (value is int)
            {
                return (int)value > 0;
            }

            var collection = value as ICollection;
            if (collection != null)
            {
                return collection.Count > 0;
            }

            // Only the first item is pulled. Null and any other value give false.
            var enumerable = value as IEnumerable;
            return enumerable != null && enumerable.GetEnumerator().MoveNext();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
