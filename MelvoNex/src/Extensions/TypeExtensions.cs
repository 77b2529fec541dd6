/*
 * Gives a runtime type's default value: null for reference types, otherwise a new instance, for
 * example 0 for int.
 */
using System;

namespace MelvoNex.Extensions {
    public static class TypeExtensions {
        public static object GetDefault(this Type type)
        {
            // 对于引用类型，返回 null
            if (!type.IsValueType) return null;
            // 对于值类型，返回默认值
            return Activator.CreateInstance(type);
        }
    }
}
