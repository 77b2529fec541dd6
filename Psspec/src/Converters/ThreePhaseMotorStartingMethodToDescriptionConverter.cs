/*
 * One-way converter from ThreePhaseMotorStartingMethod to its description text; blank strings and
 * values that cannot be unboxed to the enum get the description of the member marked with
 * DefaultAttribute.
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
    internal class ThreePhaseMotorStartingMethodToDescriptionConverter: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This check runs before the cast, so a blank string never reaches the unboxing; a
            // non-blank string still fails the cast and is caught below.
            if (value.GetType() == typeof(string) && string.IsNullOrWhiteSpace((string)value))
                return GetDefaultDescription();

            try
            {
                return ((Enum)(ThreePhaseMotorStartingMethod)value).GetDescription();
            }
            catch (InvalidCastException ex)
            {
                return GetDefaultDescription();
            }

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Picks the first enum member carrying DefaultAttribute and returns its description.
        /// </summary>
        private string GetDefaultDescription()
        {
            return ((Enum)EnumUtilities
                .ToList<ThreePhaseMotorStartingMethod>()
                .Find(sm => sm.GetAttribute<FennoRen.Attributes.DefaultAttribute>() != null))
                .GetDescription();
        }
    }
}
