/*
 * Reads attributes placed on enum members, and builds display text that prefers
 * EnumDescriptionAttribute, then DescriptionAttribute, then the member name.
 */
using System;
using System.ComponentModel;
using System.Linq;

using FennoRen.Attributes;

namespace FennoRen.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Gets the attribute.
        /// </summary>
        public static A GetAttribute<A>(this Enum enumerator) where A : Attribute
        {
            // Finds the member by its name, so a value that is not a single defined member, such
            // as a flags combination or an undefined number, finds no member and gets null.
            var memInfo = enumerator.GetType().GetMember(enumerator.ToString());
            
            if (memInfo != null && memInfo.Length > 0)
            {
                // Inherited attributes are not searched, and only the first match is returned.
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(A), false);
                if (attrs != null && attrs.Count() > 0)
                {
                    return (A)attrs[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        public static string GetDescription(this Enum enumerator)
        {
            EnumDescriptionAttribute attribute = enumerator.GetAttribute<EnumDescriptionAttribute>();
            if (attribute != null)
            {
                return attribute.Description;
            }

            DescriptionAttribute basicAttribute = enumerator.GetAttribute<DescriptionAttribute>();
            if (basicAttribute != null)
            {
                return basicAttribute.Description;
            }

            return enumerator.ToString();
        }
    }
}
