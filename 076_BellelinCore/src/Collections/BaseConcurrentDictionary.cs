/*
 * Adapts the IConcurrentDictionary interface to a set of protected abstract members that
 * subclasses override. Every interface member is implemented explicitly and passes its arguments
 * and result unchanged to the matching protected member. From outside the class hierarchy, the
 * operations are therefore reachable only through an IConcurrentDictionary reference. No state is
 * held here, so storage, thread safety and the handling of null or missing keys all come from the
 * overrides.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Bellelin.Core.Collections
{
    /// <summary>
    /// Provides an abstract, foundational implementation of the <see cref="IConcurrentDictionary{TKey, TValue}"/> interface.
    /// </summary>
    public abstract class BaseConcurrentDictionary<TKey, TValue> : IConcurrentDictionary<TKey, TValue>
    {
        #region IConcurrentDictionary<TKey, TValue>

        /// <summary>
        /// Reached only through the explicit interface Count below, so whatever the override
        /// returns is what interface callers see.
        /// </summary>
        protected abstract int Count { get; }

        protected abstract bool IsEmpty { get; }

        protected abstract ICollection<TKey> Keys { get; }

        protected abstract ICollection<TValue> Values { get; }

        /// <summary>
        /// There are two AddOrUpdate overloads: one computes the value to add from the key, the
        /// other takes it directly. The forwarding members below perform no null checks on the key
        /// or delegates, so any validation has to live in the override.
        /// </summary>
        protected abstract TValue AddOrUpdate(TKey key, Func<TKey, TValue> functionThatGetsValueToAddIfKeyNotFound, Func<TKey, TValue, TValue> functionThatGetsValueToUpdateIfKeyFound);

        protected abstract TValue AddOrUpdate(TKey key, TValue valueToAddIfKeyNotFound, Func<TKey, TValue, TValue> functionThatGetsValueToUpdateIfKeyFound);

        protected abstract void Clear();

        protected abstract bool ContainsKey(TKey key);

        protected abstract TValue GetOrAdd(TKey key, Func<TKey, TValue> functionThatGetsValueToAddIfKeyNotFound);

        protected abstract TValue GetOrAdd(TKey key, TValue valueToAddIfKeyNotFound);

        protected abstract KeyValuePair<TKey, TValue>[] ToArray();

        protected abstract bool TryAdd(TKey key, TValue valueToAdd);

        /// <summary>
        /// The out value the override assigns is handed straight back to interface callers,
        /// including on a false result.
        /// </summary>
        protected abstract bool TryGetValue(TKey key, out TValue valueIfFound);

        protected abstract bool TryRemove(TKey key, out TValue valueIfFound);

        /// <summary>
        /// Interface callers get the override's result unchanged, with no extra comparison of
        /// comparisonValue done here.
        /// </summary>
        protected abstract bool TryUpdate(TKey key, TValue newValue, TValue comparisonValue);

        /// <summary>
        /// Explicit implementation keeps these members off the class's public surface, so a caller
        /// holding the concrete type must cast to IConcurrentDictionary to use them.
        /// </summary>
        int IConcurrentDictionary<TKey, TValue>.Count
        {
            get { return Count; }
        }

        bool IConcurrentDictionary<TKey, TValue>.IsEmpty
        {
            get { return IsEmpty; }
        }

        ICollection<TKey> IConcurrentDictionary<TKey, TValue>.Keys
        {
            get { return Keys; }
        }

        ICollection<TValue> IConcurrentDictionary<TKey, TValue>.Values
        {
            get { return Values; }
        }

        /// <summary>
        /// The compiler picks between the two forwarded AddOrUpdate overloads by the static type of
        /// the second argument.
        /// </summary>
        TValue IConcurrentDictionary<TKey, TValue>.AddOrUpdate(TKey key, Func<TKey, TValue> functionThatGetsValueToAddIfKeyNotFound, Func<TKey, TValue, TValue> functionThatGetsValueToUpdateIfKeyFound)
        {
            return AddOrUpdate(key, functionThatGetsValueToAddIfKeyNotFound, functionThatGetsValueToUpdateIfKeyFound);
        }

        TValue IConcurrentDictionary<TKey, TValue>.AddOrUpdate(TKey key, TValue valueToAddIfKeyNotFound, Func<TKey, TValue, TValue> functionThatGetsValueToUpdateIfKeyFound)
        {
            return AddOrUpdate(key, valueToAddIfKeyNotFound, functionThatGetsValueToUpdateIfKeyFound);
        }

        void IConcurrentDictionary<TKey, TValue>.Clear()
        {
            Clear();
        }

        bool IConcurrentDictionary<TKey, TValue>.ContainsKey(TKey key)
        {
            return ContainsKey(key);
        }

        TValue IConcurrentDictionary<TKey, TValue>.GetOrAdd(TKey key, Func<TKey, TValue> functionThatGetsValueToAddIfKeyNotFound)
        {
            return GetOrAdd(key, functionThatGetsValueToAddIfKeyNotFound);
        }

        TValue IConcurrentDictionary<TKey, TValue>.GetOrAdd(TKey key, TValue valueToAddIfKeyNotFound)
        {
            return GetOrAdd(key, valueToAddIfKeyNotFound);
        }

        KeyValuePair<TKey, TValue>[] IConcurrentDictionary<TKey, TValue>.ToArray()
        {
            return ToArray();
        }

        bool IConcurrentDictionary<TKey, TValue>.TryAdd(TKey key, TValue valueToAdd)
        {
            return TryAdd(key, valueToAdd);
        }

        bool IConcurrentDictionary<TKey, TValue>.TryGetValue(TKey key, out TValue valueIfFound)
        {
            return TryGetValue(key, out valueIfFound);
        }

        bool IConcurrentDictionary<TKey, TValue>.TryRemove(TKey key, out TValue valueIfFound)
        {
            return TryRemove(key, out valueIfFound);
        }

        bool IConcurrentDictionary<TKey, TValue>.TryUpdate(TKey key, TValue newValue, TValue comparisonValue)
        {
            return TryUpdate(key, newValue, comparisonValue);
        }

        #endregion
    }
}
