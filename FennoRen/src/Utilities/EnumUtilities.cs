/*
 * Returns every value of enum type T as a list, throwing ArgumentException at run time for any
 * struct T that is not an enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FennoRen.Utilities
{
    public static class EnumUtilities
    {
        public static List<T> ToList<T>() where T : struct, IConvertible
        {
            if (typeof(T).BaseType != typeof(Enum))
                throw new ArgumentException("T must be of type System.Enum");

            return Enum.GetValues(typeof(T)).Cast<T>().ToList();
        }
    }
}
