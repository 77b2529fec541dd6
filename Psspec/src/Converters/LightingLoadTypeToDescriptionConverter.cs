/*
 * One-way converter that turns a LightingLoadType into its description text, falling back to the
 * description of the enum member marked with DefaultAttribute.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Psspec.SizingApp;
using FennoRen.Extensions;
using FennoRen.Sizing.Loads;
using FennoRen.Utilities;

namespace Psspec.Converters
{
    internal class LightingLoadTypeToDescriptionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A blank or whitespace string yields the default description instead of reaching the
            // enum cast.
            if (value.GetType() == typeof(string) && string.IsNullOrWhiteSpace((string)value))
                return GetDefaultDescription();

            try
            {
                return ((Enum)(LightingLoadType)value).GetDescription();
            }
            catch (InvalidCastException ex)
            {
                // Any value that cannot be unboxed to LightingLoadType, such as a non-empty
                // string, also gets the default description.
                return GetDefaultDescription();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Uses the first enum member carrying DefaultAttribute and returns that member's
        /// description.
        /// </summary>
        private string GetDefaultDescription()
        {
            return ((Enum)EnumUtilities
                .ToList<LightingLoadType>()
                .Find(sm => sm.GetAttribute<FennoRen.Attributes.DefaultAttribute>() != null))
                .GetDescription();
        }
    }
}
