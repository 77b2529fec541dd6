/*
 * Returns the first element matching a predicate, or else whatever the fallback function builds
 * from the list.
 */
using System;
using System.Collections.Generic;

namespace FennoRen.Extensions
{
    public static class ListExtensions
    {
        public static T IfFindOrElse<T>(this List<T> list, Predicate<T> match, Func<List<T>, T> function)
        {
            return list.Exists(match) ? list.Find(match) : function(list);
        }
    }
}
