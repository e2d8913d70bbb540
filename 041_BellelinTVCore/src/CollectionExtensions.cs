/*
 * Adds every item of a sequence to a collection in enumeration order and returns that same
 * collection, so calls can be chained.
 */
using System.Collections.Generic;

namespace Bellelin.TV.Core
{
    public static class CollectionExtensions
    {
        public static ICollection<T> AddRange<T>(this ICollection<T> collection, IEnumerable<T> addingList)
        {
            foreach(var item in addingList)
            {
                collection.Add(item);
            }

            return collection;
        }
    }
}
