/*
 * Reports whether a string has environment variable references, by checking whether expanding them
 * changes the text.
 */
using System;

namespace PsspecXml.Extensions
{
    public static class StringExtensions
    {
        public static bool HasEnvironmentVariables(this string value)
        {
            return !Environment.ExpandEnvironmentVariables(value).Equals(value);
        }
    }
}
