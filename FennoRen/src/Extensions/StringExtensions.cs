/*
 * Parses a string into an enum value through Enum.Parse, which is case-sensitive, optionally after
 * removing every whitespace character so that "Kilo Watt" matches a member KiloWatt.
 */
using System;
using System.Linq;

namespace FennoRen.Extensions
{
    public static class StringExtensions
    {
        public static T Parse<T>(this string value, bool ignoreWhiteSpace = false) where T : struct, IConvertible
        {
            if(ignoreWhiteSpace)
            {
                value = RemoveWhiteSpace(value);
            }

            return (T)Enum.Parse(typeof(T), value);
        }

        public static string RemoveWhiteSpace(this string value)
        {
            return new string((from c in value.Cast<char>() where !char.IsWhiteSpace(c) select c).ToArray());
        }
    }
}
