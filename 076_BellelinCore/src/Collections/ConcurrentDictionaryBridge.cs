using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Bellelin.Core.Collections
{
    /// <summary>
    /// Represents a <see cref="IConcurrentDictionary{TKey, TValue}"/> that serves as a bridge to a <see cref="ConcurrentDictionary{TKey, TValue}"/>, allowing consumption of the interface.
    /// </summary>
    /// <typeparam name="TKey">The <see cref="Type"/> of key that the dictionary will consume.</typeparam>
    /// <typeparam name="TValue">The <see cref="Type"/> of object that values will consume.</typeparam>
    public class ConcurrentDictionaryBridge<TKey, TValue> : BaseConcurrentDictionary<TKey, TValue>
    {
        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref="ConcurrentDictionaryBridge{TKey, TValue}"/> class.
        /// </summary>
        public ConcurrentDictionaryBridge()
            : this(new ConcurrentDictionary<TKey, TValue>())
        {

        }

        /// <summary>
        /// Initialize a new instance of the <see cref="ConcurrentDictionaryBridge{TKey, TValue}"/> class.
        /// </summary>
        /// <param name="dictionaryToBridge">The <see cref="ConcurrentDictionary{TKey, TValue}"/> to serve as a bridge.</param>
        public ConcurrentDictionaryBridge(ConcurrentDictionary<TKey, TValue> dictionaryToBridge)
        {
            // When a dictionary is supplied, it stays shared with the caller, and writes by either
            // side are visible to both.
            BridgedDictionary = dictionaryToBridge ?? throw new ArgumentNullException(nameof(dictionaryToBridge));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the <see cref="ConcurrentDictionary{TKey, TValue}"/> that is bridged in this type.
        /// </summary>
        protected virtual ConcurrentDictionary<TKey, TValue> BridgedDictionary { get; }

        #endregion

        #region BaseConcurrentDictionary<TKey, TValue>

        protected override int Count
        {
            get { return BridgedDictionary.Count; }
        }

        protected override bool IsEmpty
        {
            get { return BridgedDictionary.IsEmpty; }
        }

        protected override ICollection<TKey> Keys
        {
            // The key collection from ConcurrentDictionary is a snapshot, so later changes do not
            // show up in it.
            get { return BridgedDictionary.Keys; }
        }

        protected override ICollection<TValue> Values
        {
            get { return BridgedDictionary.Values; }
        }

        protected override TValue AddOrUpdate(TKey key, Func<TKey, TValue> functionThatGetsValueToAddIfKeyNotFound, Func<TKey, TValue, TValue> functionThatGetsValueToUpdateIfKeyFound)
        {
            // The update delegate is wrapped in a lambda while the other overload passes it
            // directly. Both behave the same. ConcurrentDictionary may call these delegates more
            // than once under contention, so they should have no side effects.
            return BridgedDictionary.AddOrUpdate(key, functionThatGetsValueToAddIfKeyNotFound, (foundKey, foundValue) => functionThatGetsValueToUpdateIfKeyFound(foundKey, foundValue));
        }

        protected override TValue AddOrUpdate(TKey key, TValue valueToAddIfKeyNotFound, Func<TKey, TValue, TValue> functionThatGetsValueToUpdateIfKeyFound)
        {
            return BridgedDictionary.AddOrUpdate(key, valueToAddIfKeyNotFound, functionThatGetsValueToUpdateIfKeyFound);
        }

        protected override void Clear()
        {
            BridgedDictionary.Clear();
        }

        protected override bool ContainsKey(TKey key)
        {
            return BridgedDictionary.ContainsKey(key);
        }

        protected override TValue GetOrAdd(TKey key, Func<TKey, TValue> functionThatGetsValueToAddIfKeyNotFound)
        {
            // Under a race the factory can run more than once, but only one value is stored and
            // returned to every caller.
            return BridgedDictionary.GetOrAdd(key, functionThatGetsValueToAddIfKeyNotFound);
        }

        protected override TValue GetOrAdd(TKey key, TValue valueToAddIfKeyNotFound)
        {
            return BridgedDictionary.GetOrAdd(key, valueToAddIfKeyNotFound);
        }

        protected override KeyValuePair<TKey, TValue>[] ToArray()
        {
            // Returns a point-in-time copy, which is safe to enumerate during concurrent writes.
            return BridgedDictionary.ToArray();
        }

        protected override bool TryAdd(TKey key, TValue valueToAdd)
        {
            return BridgedDictionary.TryAdd(key, valueToAdd);
        }

        protected override bool TryGetValue(TKey key, out TValue valueIfFound)
        {
            return BridgedDictionary.TryGetValue(key, out valueIfFound);
        }

        protected override bool TryRemove(TKey key, out TValue valueIfFound)
        {
            return BridgedDictionary.TryRemove(key, out valueIfFound);
        }

        protected override bool TryUpdate(TKey key, TValue newValue, TValue comparisonValue)
        {
            // Succeeds only if the current value equals comparisonValue under the default equality
            // comparer.
            return BridgedDictionary.TryUpdate(key, newValue, comparisonValue);
        }

        #endregion
    }
}
