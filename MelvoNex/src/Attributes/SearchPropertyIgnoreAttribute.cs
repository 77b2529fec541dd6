/*
 * Marks a property so the reflection-based object search skips it.
 */
using System;
namespace MelvoNex.Attributes {
    [AttributeUsage(AttributeTargets.Property)]
    public class SearchPropertyIgnoreAttribute : Attribute {
        public SearchPropertyIgnoreAttribute()
        {
        }
    }
}
