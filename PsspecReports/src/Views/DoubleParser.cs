/*
 * Parses numbers as doubles using a copy of the current culture whose decimal separator comes from
 * the user's sDecimal registry value, trying a second key when the first is empty. The culture is
 * built on the first call and cached, so later separator changes are not seen.
 */
using System.Globalization;
using Microsoft.Win32;

namespace PsspecReports.Views
{
    public static class DoubleParser
    {
        private static CultureInfo _cachedCulture;

        public static bool TryParse(string input, out double result)
        {
            return double.TryParse(input, NumberStyles.Any, GetCurrentCulture(), out result);
        }
        public static CultureInfo GetCurrentCulture()
        {
            if (_cachedCulture == null)
            {
                // Cloned because the current culture's number format can be read-only; the copy
                // can be changed without touching the thread's own culture.
                CultureInfo currentCulture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
                
                string decimalSeparator = Registry.GetValue("HKEY_CURRENT_USER\\Control Panel\\International", "sDecimal", null) as string;

                if (string.IsNullOrEmpty(decimalSeparator))
                {
                    decimalSeparator = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Regional Settings", "sDecimal", null) as string;
                }

                if (!string.IsNullOrEmpty(decimalSeparator))
                {
                    currentCulture.NumberFormat.NumberDecimalSeparator = decimalSeparator;
                }

                _cachedCulture = currentCulture;
            }

            return _cachedCulture;
        }

    }
}
