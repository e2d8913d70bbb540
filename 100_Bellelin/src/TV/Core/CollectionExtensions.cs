/*
 * Adds every item to the collection in order and returns the same collection so calls can be
 * chained.
 */
using System.Collections.Generic;

namespace Bellelin.TV.Core
{
    public static class CollectionExtensions
    {
        public static ICollection<T> AddRange<T>(this ICollection<T> collection, IEnumerable<T> addingList)
        {
            foreach(T item in addingList)
            {
                collection.Add(item);
            }
            return collection;
        }
    }
}
