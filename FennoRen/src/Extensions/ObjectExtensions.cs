/*
 * Follows a dot-separated property path by reflection, so "A.B" reads property A of obj and then
 * property B of that result.
 */
using System.Linq;

namespace FennoRen.Extensions
{
    public static class ObjectExtensions
    {
        public static object GetPropertyValue(this object obj, string propertyPath)
        {
            return propertyPath.Split('.').Aggregate(obj, (value, name) => value.GetType().GetProperty(name).GetValue(value, null));
        }
    }
}
