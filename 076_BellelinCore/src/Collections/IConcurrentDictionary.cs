/*
 * Dictionary abstraction whose members match System.Collections.Concurrent.ConcurrentDictionary by
 * name and signature.
 */
using System.Collections.Generic;

namespace Bellelin.Core.Collections
{
    public interface IConcurrentDictionary<TKey,TValue>
    {
        // METHODS

        TValue AddOrUpdate(TKey key, System.Func<TKey, TValue> functionThatGetsValueToAddIfKeyNotFound, System.Func<TKey, TValue, TValue> functionThatGetsValueToUpdateIfKeyFound);

        /// <summary>
        /// This overload takes a ready value for the add case, while the update case still uses a
        /// function of the key and the current value.
        /// </summary>
        TValue AddOrUpdate(TKey key, TValue valueToAddIfKeyNotFound, System.Func<TKey, TValue, TValue> functionThatGetsValueToUpdateIfKeyFound);

        void Clear();

        bool ContainsKey(TKey key);

        TValue GetOrAdd(TKey key, System.Func<TKey, TValue> functionThatGetsValueToAddIfKeyNotFound);

        TValue GetOrAdd(TKey key, TValue valueToAddIfKeyNotFound);

        KeyValuePair<TKey, TValue>[] ToArray();

        bool TryAdd(TKey key, TValue valueToAdd);

        bool TryGetValue(TKey key, out TValue valueIfFound);

        bool TryRemove(TKey key, out TValue valueIfFound);

        /// <summary>
        /// Parameter order follows ConcurrentDictionary.TryUpdate: the new value comes before the
        /// value it is compared with.
        /// </summary>
        bool TryUpdate(TKey key, TValue newValue, TValue comparisonValue);

        // PROPERTIES

        int Count { get; }

        bool IsEmpty { get; }

        ICollection<TKey> Keys { get; }

        ICollection<TValue> Values { get; }
    }
}
