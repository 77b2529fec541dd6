using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Psspec.Extensions
{
    /// <summary>
    /// A set of useful methods to interact with the <see cref="ObservableCollection{T}"/> class(typed)
    /// </summary>
    public static class ObservableCollectionExtensions
    {
        /// <summary>
        /// Inserts the elements of a collection into <see cref="ObservableCollection{T}"/>
        /// </summary>
        /// <typeparam name="T">The type of elements in the collection.</typeparam>
        /// <param name="collection">An <see cref="ObservableCollection{T}"/> with <see cref="IEnumerable{T}"/> interface.</param>
        /// <param name="collectionToAdd">A collection to insert in collection</param>
        public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> collectionToAdd)
        {
            // Each Add raises its own CollectionChanged event, so N items produce N notifications.
            foreach (T t in collectionToAdd)
            {
                collection.Add(t);
            }
        }

        /// <summary>
        /// Determines whether the <see cref="ObservableCollection{T}"/> contains the specified element.
        /// Returns <see langword="false"/> if element is not specified.
        /// </summary>
        /// <param name="match">The criteria of entry searching</param>
        /// <returns><see langword="true"/> if <see cref="ObservableCollection{T}"/> contains the specified element; otherwise, <see langword="false"/>.</returns>
        public static bool Exists<T>(this ObservableCollection<T> collection, System.Predicate<T> match)
        {
            // Find returns default(T) both when nothing matches and when a default-valued element
            // matches, so the two cases cannot be told apart.
            T t = Find<T>(collection, match);
            // For value types a match equal to default(T), such as 0 for int, is therefore
            // reported as not existing.
            if (t == null) return false;
            else return !t.Equals(default(T));
        }

        /// <summary>
        /// Extension method make possible to use Find 
        /// </summary>
        public static T Find<T>(this ObservableCollection<T> collection, System.Predicate<T> match)
        {
            // Copies the whole collection into a List on every call, so each search costs an O(n)
            // allocation.
            return collection.ToList<T>().Find(match);
        }

        /// <summary>
        /// Extension method make possible to use FindIndex
        /// </summary>
        public static int FindIndex<T>(this ObservableCollection<T> collection, System.Predicate<T> match)
        {
            // Returns -1 when no element matches, as List.FindIndex does.
            return collection.ToList<T>().FindIndex(match);
        }
    }
}
