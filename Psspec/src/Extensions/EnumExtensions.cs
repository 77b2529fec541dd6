using FennoRen.Extensions;
using Psspec.Attributes;
using System;
using System.ComponentModel;

namespace Psspec.Extensions
{
    /// <summary>
    /// A set of useful methods to interact with the <see cref="Enum"/> class(typed).
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// Extension method that returns the description attribute of an enum.
        /// If no description attribute is found then the result of a ToString call is returned.
        /// </summary>
        /// <returns>The enum value description(if any). Otherwise, a string representation of the enum value.</returns>
        public static string Description(this Enum enumerator)
        {
            // The project's own description attribute takes priority over the standard
            // DescriptionAttribute.
            EnumDescriptionAttribute enumAttribute = enumerator.GetAttribute<EnumDescriptionAttribute>();

            if (enumAttribute != null)
            {
                return enumAttribute.Description;
            }

            DescriptionAttribute attribute = enumerator.GetAttribute<DescriptionAttribute>();

            if (attribute != null)
            {
                return attribute.Description;
            }

            // With neither attribute present, the enum member name is returned; an undefined value
            // yields its number as text.
            return enumerator.ToString();
        }
    }
}
