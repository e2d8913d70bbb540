/*
 * Gives any IDictionary the concurrent-dictionary operations of its base class by running every
 * access inside a MultiReadSingleWriteLockable. Lookups and snapshots use reader sections and
 * plain changes use writer sections. Check-then-change methods test under an upgradeable reader,
 * take the writer only when that test passes, and test again inside it. Results are captured from
 * the lambdas into locals and returned after the lock section ends.
 */
namespace Bellelin.Core.Collections
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using Bellelin.Core.Threading;

    public class ThreadSafeDictionary<TKey, TValue> : BaseConcurrentDictionary<TKey, TValue>
    {
        /// <summary>
        /// The caller's dictionary is wrapped, not copied; every method here reaches it only
        /// through this object's lock sections.
        /// </summary>
        readonly MultiReadSingleWriteLockable<IDictionary<TKey, TValue>> _LockableDictionary;

        public ThreadSafeDictionary(IDictionary<TKey, TValue> dictionaryToMakeThreadSafe)
        {
            if (dictionaryToMakeThreadSafe == null) throw new ArgumentNullException(nameof(dictionaryToMakeThreadSafe));

            _LockableDictionary = new MultiReadSingleWriteLockable<IDictionary<TKey, TValue>>(dictionaryToMakeThreadSafe);
        }

        public ThreadSafeDictionary()
            : this(new Dictionary<TKey, TValue>())
        {
        }

        /// <summary>
        /// Turns the fixed value into a factory so both overloads share one locked path.
        /// </summary>
        protected override TValue AddOrUpdate(TKey key, TValue valueToAddIfKeyNotFound, Func<TKey, TValue, TValue> functionThatGetsValueToUpdateIfKeyFound)
        {
            return AddOrUpdate(key, _ => valueToAddIfKeyNotFound, (k, fv) => functionThatGetsValueToUpdateIfKeyFound(k, fv));
        }

        protected override TValue AddOrUpdate(TKey key, Func<TKey, TValue> functionThatGetsValueToAddIfKeyNotFound, Func<TKey, TValue, TValue> functionThatGetsValueToUpdateIfKeyFound)
        {
            var returnValue = default(TValue);

            // Lookup, function call and store all run in one writer section, and each store
            // happens after its function returns, so a throwing function leaves the dictionary
            // unchanged.
            _LockableDictionary.ExecuteAsWriter(dic =>
            {
                TValue valueRetrieved;
                if (dic.TryGetValue(key, out valueRetrieved))
                {
                    // For example, with "a" mapped to 1 and an update function of (k, v) => v + 1,
                    // both the stored and the returned value become 2.
                    returnValue = dic[key] = functionThatGetsValueToUpdateIfKeyFound(key, valueRetrieved);
                }
                else
                {
                    returnValue = functionThatGetsValueToAddIfKeyNotFound(key);
                    dic.Add(key, returnValue);
                }
            });

            return returnValue;
        }

        protected override TValue GetOrAdd(TKey key, TValue valueToAddIfKeyNotFound)
        {
            return GetOrAdd(key, _ => valueToAddIfKeyNotFound);
        }

        protected override TValue GetOrAdd(TKey key, Func<TKey, TValue> functionThatGetsValueToAddIfKeyNotFound)
        {
            var returnValue = default(TValue);

            _LockableDictionary.ExecuteAsUpgradeableReader(uDic =>
            {
                // A hit returns straight from the upgradeable reader; only a miss takes the
                // writer.
                if (uDic.TryGetValue(key, out returnValue)) return;

                _LockableDictionary.ExecuteAsWriter(wDic =>
                {
                    // Checks again under the writer, so an entry already present is returned and
                    // the factory is not called.
                    if (wDic.TryGetValue(key, out returnValue)) return;

                    returnValue = functionThatGetsValueToAddIfKeyNotFound(key);
                    wDic.Add(key, returnValue);
                });
            });

            return returnValue;
        }

        protected override void Clear()
        {
            _LockableDictionary.ExecuteAsWriter(dic => dic.Clear());
        }

        protected override bool ContainsKey(TKey key)
        {
            var returnValue = false;
            _LockableDictionary.ExecuteAsReader(dic => returnValue = dic.ContainsKey(key));

            return returnValue;
        }

        protected override int Count
        {
            get
            {
                var returnValue = 0;
                _LockableDictionary.ExecuteAsReader(dic => returnValue = dic.Count);

                return returnValue;
            }
        }

        protected override bool IsEmpty
        {
            // ReSharper disable once ConvertPropertyToExpressionBody
            get { return Count == 0; }
        }

        protected override ICollection<TKey> Keys
        {
            get
            {
                ICollection<TKey> returnValue = null;
                // ToList copies the keys inside the lock, so the returned collection does not
                // follow later writes.
                _LockableDictionary.ExecuteAsReader(dic => returnValue = dic.Keys.ToList());

                return returnValue;
            }
        }

        protected override ICollection<TValue> Values
        {
            get
            {
                ICollection<TValue> returnValue = null;
                _LockableDictionary.ExecuteAsReader(dic => returnValue = dic.Values.ToList());

                return returnValue;
            }
        }

        protected override KeyValuePair<TKey, TValue>[] ToArray()
        {
            KeyValuePair<TKey, TValue>[] returnValue = null;
            // Every value is looked up within the same reader section, so all pairs come from one
            // state of the dictionary.
            _LockableDictionary.ExecuteAsReader(dic =>
                returnValue = dic.Keys.Select(key => new KeyValuePair<TKey, TValue>(key, dic[key])).ToArray());

            return returnValue;
        }

        protected override bool TryAdd(TKey key, TValue valueToAdd)
        {
            var returnValue = false;
            _LockableDictionary.ExecuteAsUpgradeableReader(dic =>
            {
                // returnValue becomes false when the key already exists, and then no writer is
                // taken.
                if ((returnValue = !(dic.ContainsKey(key))))
                {
                    _LockableDictionary.ExecuteAsWriter(wDic =>
                    {
                        TValue valueAlreadyAssociatedWithKey;
                        if (wDic.TryGetValue(key, out valueAlreadyAssociatedWithKey))
                        {
                            // A key found under the writer still gives true when its value equals
                            // the one being added; for example, adding ("a", 5) while "a" holds 5
                            // returns true without writing.
                            returnValue = object.Equals(valueToAdd, valueAlreadyAssociatedWithKey);

                            return;
                        }

                        wDic.Add(key, valueToAdd);
                        returnValue = true;
                    });
                }
            });

            return returnValue;
        }

        protected override bool TryGetValue(TKey key, out TValue valueIfFound)
        {
            var outValue = default(TValue);
            var returnValue = false;
            // Out parameters can't be used inside a lambda, so the value goes through a local and
            // is copied after the reader section.
            _LockableDictionary.ExecuteAsReader(dic => returnValue = dic.TryGetValue(key, out outValue));

            valueIfFound = outValue;
            return returnValue;
        }

        protected override bool TryRemove(TKey key, out TValue valueIfFound)
        {
            var returnValue = false;
            var outValue = default(TValue);

            _LockableDictionary.ExecuteAsUpgradeableReader(dic =>
            {
                if (dic.ContainsKey(key))
                {
                    _LockableDictionary.ExecuteAsWriter(wDic =>
                    {
                        // The value is read and removed in one writer section; if the key is gone
                        // by then, the result is false and the out value is the default.
                        if ((returnValue = wDic.TryGetValue(key, out outValue))) wDic.Remove(key);
                    });
                }
            });

            valueIfFound = outValue;
            return returnValue;
        }

        protected override bool TryUpdate(TKey key, TValue newValue, TValue comparisonValue)
        {
            var returnValue = false;

            _LockableDictionary.ExecuteAsUpgradeableReader(dic =>
            {
                if (dic.ContainsKey(key))
                {
                    _LockableDictionary.ExecuteAsWriter(wDic =>
                    {
                        TValue valueRetrieved;
                        if (wDic.TryGetValue(key, out valueRetrieved))
                        {
                            // Replaces only when the current value equals comparisonValue by
                            // object.Equals; a missing key or a mismatch leaves the entry as it is
                            // and returns false.
                            if ((returnValue = object.Equals(valueRetrieved, comparisonValue)))
                            {
                                wDic[key] = newValue;
                            }
                        }
                    });
                }
            });

            return returnValue;
        }
    }
}
