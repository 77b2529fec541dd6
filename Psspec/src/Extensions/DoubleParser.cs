/*
 * Parses doubles with a copy of the current culture whose decimal separator comes from the user's
 * regional settings in the registry. The culture is built on first use and reused for every later
 * parse.
 */
using System.Globalization;
using System.Linq;

namespace Psspec.Extensions
{
    /// <summary>
    /// Parse Registry because .Net/Windows does not expose decimal separator char.
    /// </summary>
    public static class DoubleParser
    {
        /// <summary>
        /// Stays null until the first GetCurrentCulture call, and is never rebuilt afterwards.
        /// </summary>
        static CultureInfo _cachedCulture;

        /// <summary>
        /// Parse string using <see cref="GetCurrentCulture"/> method
        /// </summary>
        public static bool TryParse(string input, out double result)
        {
            return double.TryParse(input, NumberStyles.Any, GetCurrentCulture(), out result);
        }

        /// <summary>
        /// Globalization.Thread.CurrentThread.CurrentCulture copy with fixed NumberDecimalSeparator
        /// </summary>
        public static CultureInfo GetCurrentCulture()
        {
            if (_cachedCulture == null)
            {
                // Cloning gives a writable copy, so changing the separator leaves the thread's
                // culture untouched.
                CultureInfo culture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
                var sep = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Control Panel\International", "sDecimal", null) as string;
                // The second key is read only when the first value is missing or empty. If both
                // are empty, the clone keeps its own separator.
                if (string.IsNullOrEmpty(sep))
                    sep = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Regional Settings", "sDecimal", null) as string;
                if (!string.IsNullOrEmpty(sep))
                    culture.NumberFormat.NumberDecimalSeparator = sep;
                _cachedCulture = culture;
            }
            return _cachedCulture;
        }
    }
}
