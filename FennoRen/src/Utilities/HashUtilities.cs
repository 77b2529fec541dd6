using System.Collections.Generic;

namespace FennoRen.Utilities
{
    /// <summary>
    /// The combiners calculate in unchecked int arithmetic, so overflow wraps around and never
    /// throws.
    /// </summary>
    public static class HashUtilities
    {
        private const int HASH_PRIME = 31;

        /// <summary>
        /// Throws NullReferenceException when arg1 is a null reference; a nullable with no value
        /// gives 0.
        /// </summary>
        public static int GetHashCode<T>(T arg1)
        {
            return arg1.GetHashCode();
        }

        public static int GetHashCode<T1, T2>(T1 arg1, T2 arg2)
        {
            // Order matters: (a, b) gives 31 * hash(a) + hash(b), which differs from (b, a).
            return HASH_PRIME * GetHashCode(arg1) + arg2.GetHashCode();
        }

        public static int GetHashCode<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3)
        {
            return HASH_PRIME * GetHashCode(arg1, arg2) + arg3.GetHashCode();
        }

        public static int GetHashCode<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            return HASH_PRIME * GetHashCode(arg1, arg2, arg3) + arg4.GetHashCode();
        }

        public static int GetHashCode<T1, T2, T3, T4, T5>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5)
        {
            return HASH_PRIME * GetHashCode(arg1, arg2, arg3, arg4) + arg5.GetHashCode();
        }

        public static int GetHashCode<T1, T2, T3, T4, T5, T6>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6)
        {
            return HASH_PRIME * GetHashCode(arg1, arg2, arg3, arg4, arg5) + arg6.GetHashCode();
        }

        public static int GetHashCode<T>(T[] list)
        {
            // An empty sequence gives 0; each item folds in by the same 31 * hash + next rule.
            var hash = 0;

            foreach (var item in list)
                hash = HASH_PRIME * hash + item.GetHashCode();

            return hash;
        }

        public static int GetHashCode<T>(IEnumerable<T> list)
        {
            var hash = 0;

            foreach (var item in list)
                hash = HASH_PRIME * hash + item.GetHashCode();

            return hash;
        }

        /// <summary>
        /// Hash list is only called where the ORDER OF LIST DOES NOT MATTER.
        /// For example: Heatsource X = {1, 2, 3} should have the same hash as Heatsource Y = {2, 3, 1}, as the HS list is used to determin the unique product
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static int GetHashCodeForOrderNoMatterCollection<T>(IEnumerable<T> list)
        {
            // The sum does not depend on order, so {1, 2, 3} and {2, 3, 1} both sum to 6, but so
            // does {2, 2, 2}.
            var hash = 0;
            var count = 0;
            foreach (var item in list)
            {
                //we don't do HASH_PRIME multiplication here because we need the sum to be order-agnostic if we ever sum multiple uni or parallel hashes
                //example: hash heatsource {1, 2, 3}, {2, 3, 1} will still be the same value so we can tell they're the same heatsource regardless of order.
                //then final sum at end of this method is order-dependent HASH_PRIME multiplication to differentiate things like heatsource {1, 2, 3} and {2, 2, 3}
                hash += item.GetHashCode();
                count++;
            }
            // Folding in the count separates lists of different lengths that share a sum. For
            // integers {1, 2, 3}: 31 * 6 + 3 = 189.
            return HASH_PRIME * hash + count.GetHashCode();
        }
    }
}
