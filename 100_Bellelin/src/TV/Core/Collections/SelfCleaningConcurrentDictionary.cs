/*
 * Wraps another concurrent dictionary of expiring values and removes entries once their ExpiresAt
 * has passed. Reads pass straight through to the wrapped dictionary. Every successful add, update,
 * removal or clear calls CheckCurrentTimer. Under a lock, CheckCurrentTimer scans a snapshot for
 * the soonest future expiry and arms one cancellable Task.Delay for it. When that delay ends,
 * Cleanup removes expired entries and the timer is checked again, so the cycle keeps itself going
 * while future expiries remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Collections;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.TV.Core.Collections
{
    /// <summary>
    /// TValue must implement IExpiringObject so ExpiresAt can be read. Members are protected
    /// virtual and reached from outside only through explicit interface implementations, so
    /// subclasses can override them.
    /// </summary>
    public class SelfCleaningConcurrentDictionary<TKey, TValue> : IConcurrentDictionary<TKey, TValue>, IDecorator<IConcurrentDictionary<TKey, TValue>> where TValue : IExpiringObject
    {
        /// <summary>
        /// All storage lives here; this class keeps only timer state of its own.
        /// </summary>
        protected virtual IConcurrentDictionary<TKey, TValue> DecoratedObject { get; }

        /// <summary>
        /// Guards TimerTask, TimerCancellationTokenSource and NextTimerTime, which the caller's
        /// thread and timer continuations both touch.
        /// </summary>
        private readonly object _TimerLockObject = new object();

        public SelfCleaningConcurrentDictionary()
            : this(new ThreadSafeDictionary<TKey, TValue>()) { }

        public SelfCleaningConcurrentDictionary(IConcurrentDictionary<TKey, TValue> decoratedObject)
        {
            // A null inner dictionary throws at once, because every member dereferences it.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        protected virtual Task TimerTask { get; private set; }
        protected virtual CancellationTokenSource TimerCancellationTokenSource { get; private set; }
        /// <summary>
        /// The ExpiresAt the armed timer targets; null means no timer is armed or the last one has
        /// fired.
        /// </summary>
        protected virtual DateTime? NextTimerTime { get; private set; }

        protected virtual int Count => DecoratedObject.Count;
        protected virtual bool IsEmpty => DecoratedObject.IsEmpty;
        protected virtual ICollection<TKey> Keys => DecoratedObject.Keys;
        ICollection<TValue> IConcurrentDictionary<TKey, TValue>.Values => Values;
        protected virtual ICollection<TValue> Values => DecoratedObject.Values;

        /// <summary>
        /// The timer is re-checked whether the key was added or updated, since either can change
        /// the soonest expiry.
        /// </summary>
        protected virtual TValue AddOrUpdate(TKey key, Func<TKey, TValue> functionThatGetsValueToAddIfKeyNotFound, Func<TKey, TValue, TValue> functionThatGetsValueToUpdateIfKeyFound)
        {
            TValue result = default(TValue);

            var toReturn = DecoratedObject.AddOrUpdate(key, theKey =>
            {
                result = functionThatGetsValueToAddIfKeyNotFound(theKey);
                return result;
            }, (theKey, oldValue) =>
            {
                result = functionThatGetsValueToUpdateIfKeyFound(theKey, oldValue);
                return result;
            });

            this.CheckCurrentTimer();

            return toReturn;
        }
        
        protected virtual TValue AddOrUpdate(TKey key, TValue valueToAddIfKeyNotFound, Func<TKey, TValue, TValue> functionThatGetsValueToUpdateIfKeyFound)
        {
            return this.AddOrUpdate(key, theKey => valueToAddIfKeyNotFound, functionThatGetsValueToUpdateIfKeyFound);
        }

        protected virtual void Clear()
        {
            DecoratedObject.Clear();
            this.CheckCurrentTimer();
        }
        
        protected virtual bool ContainsKey(TKey key) => DecoratedObject.ContainsKey(key);

        /// <summary>
        /// The flag is set only when the factory runs, so a lookup of an existing key leaves the
        /// timer untouched.
        /// </summary>
        protected virtual TValue GetOrAdd(TKey key, Func<TKey, TValue> functionThatGetsValueToAddIfKeyNotFound)
        {
            TValue valueAdded;
            var shouldUpdateTimer = false;

            valueAdded = default(TValue);

            var toReturn = DecoratedObject.GetOrAdd(key, theKey =>
            {
                shouldUpdateTimer = true;
                valueAdded = functionThatGetsValueToAddIfKeyNotFound(theKey);
                return valueAdded;
            });

            if (shouldUpdateTimer)
            {
                this.CheckCurrentTimer();
            }

            return toReturn;
        }
        
        protected virtual TValue GetOrAdd(TKey key, TValue valueToAddIfKeyNotFound)
        {
            return this.GetOrAdd(key, theKey => valueToAddIfKeyNotFound);
        }
        
        protected virtual KeyValuePair<TKey, TValue>[] ToArray() => DecoratedObject.ToArray();

        /// <summary>
        /// A failed add changes nothing, so the timer is only checked on success.
        /// </summary>
        protected virtual bool TryAdd(TKey key, TValue valueToAdd)
        {
            var toReturn = DecoratedObject.TryAdd(key, valueToAdd);

            if (toReturn)
            {
                this.CheckCurrentTimer();
            }

            return toReturn;
        }

        protected virtual bool TryGetValue(TKey key, out TValue valueIfFound) => DecoratedObject.TryGetValue(key, out valueIfFound);

        /// <summary>
        /// Cleanup also removes through here, so each expired entry it drops triggers another timer
        /// check.
        /// </summary>
        protected virtual bool TryRemove(TKey key, out TValue valueIfFound)
        {
            var toReturn = DecoratedObject.TryRemove(key, out valueIfFound);

            if (toReturn)
            {
                this.CheckCurrentTimer();
            }

            return toReturn;
        }

        protected virtual bool TryUpdate(TKey key, TValue newValue, TValue comparisonValue)
        {
            var toReturn = DecoratedObject.TryUpdate(key, newValue, comparisonValue);

            if (toReturn)
            {
                this.CheckCurrentTimer();
            }

            return toReturn;
        }

        /// <summary>
        /// Example: entries expire in 5 s, in 30 s, and 2 s ago. The past one is filtered out and
        /// the 5 s one picked. If NextTimerTime already equals its ExpiresAt, nothing changes;
        /// otherwise the old timer is cancelled and a 5 s delay armed.
        /// </summary>
        protected virtual void CheckCurrentTimer()
        {
            lock (_TimerLockObject)
            {
                // Works on a ToArray snapshot so concurrent writers cannot disturb the query.
                // Remaining times of zero or less are dropped, so only strictly future expiries
                // can arm a timer.
                var nextExpiry = this.DecoratedObject.ToArray()
                                      .Select(kvp => new Tuple<DateTime, TimeSpan>(kvp.Value.ExpiresAt, kvp.Value.ExpiresAt - DateTime.Now))//Time left till expiry
                                      .Where(kvp => kvp.Item2.Ticks > 0)
                                      .OrderBy(kvp => kvp.Item2)
                                      .ToList()
                                      .FirstOrDefault();

                //No timer to be done, because no data or because no data to clean up
                if (nextExpiry == null)
                {
                    // With no future expiry, any timer is dropped and Cleanup removes entries
                    // already past. Cleanup's TryRemove calls re-enter this method on the same
                    // thread, which the reentrant lock allows.
                    this.TimerCancellationTokenSource?.Cancel();
                    this.TimerTask = null;
                    this.TimerCancellationTokenSource = null;
                    this.NextTimerTime = null;

                    this.Cleanup();

                    return;
                }

                //If nextExpiry differs from the current next timer time, set up a new timer, cancel the previous one
                if (nextExpiry.Item1 != this.NextTimerTime)
                {
                    // A cancelled delay still runs its continuation, because ContinueWith without
                    // options runs whatever the antecedent's outcome. The old timer therefore
                    // still cleans up and re-checks.
                    this.TimerCancellationTokenSource?.Cancel();
                    this.TimerCancellationTokenSource = new CancellationTokenSource();
                    
                    this.NextTimerTime = nextExpiry.Item1;
                    // Captured so the continuation can tell later whether it is still the current
                    // timer.
                    var timerTokenSource = this.TimerCancellationTokenSource;
                    // Task.Delay accepts at most int.MaxValue milliseconds; a longer wait fires early and rearms.
                    var delay = nextExpiry.Item2.TotalMilliseconds > int.MaxValue ? TimeSpan.FromMilliseconds(int.MaxValue) : nextExpiry.Item2;
                    this.TimerTask = Task.Delay(delay, timerTokenSource.Token).ContinueWith(task =>
                    {
                        try
                        {
                            // Exceptions from Cleanup are swallowed so the finally block always
                            // runs and re-arms the timer.
                            this.Cleanup();
                        }
                        catch (Exception) {
                        }
                        finally
                        {
                            lock (_TimerLockObject)
                            {
                                // Only the current timer clears NextTimerTime, so a superseded one
                                // cannot erase a newer target. Clearing it makes the next check
                                // re-arm even when the soonest ExpiresAt is unchanged, as after a
                                // delay capped at int.MaxValue milliseconds.
                                if (this.TimerCancellationTokenSource == timerTokenSource)
                                {
                                    this.NextTimerTime = null;
                                }
                            }
                            this.CheckCurrentTimer();
                        }
                    });
                }
            }
        }

        /// <summary>
        /// The strict less-than keeps an entry whose ExpiresAt equals the current instant. Because
        /// removals go through TryRemove, each one also re-checks the timer.
        /// </summary>
        protected virtual void Cleanup()
        {
            foreach (var kvp in this.DecoratedObject.ToArray().Where(kvp => kvp.Value.ExpiresAt < DateTime.Now).Select(kvp => kvp.Key))
            {
                this.TryRemove(kvp, out TValue value);
            }
        }

        /// <summary>
        /// The explicit interface members below forward to the protected virtual ones, so overrides
        /// in subclasses take effect through the interface.
        /// </summary>
        IConcurrentDictionary<TKey, TValue> IDecorator<IConcurrentDictionary<TKey, TValue>>.DecoratedObject => DecoratedObject;

        int IConcurrentDictionary<TKey, TValue>.Count => Count;

        bool IConcurrentDictionary<TKey, TValue>.IsEmpty => IsEmpty;

        ICollection<TKey> IConcurrentDictionary<TKey, TValue>.Keys => Keys;

        TValue IConcurrentDictionary<TKey, TValue>.AddOrUpdate(TKey key, Func<TKey, TValue> functionThatGetsValueToAddIfKeyNotFound, Func<TKey, TValue, TValue> functionThatGetsValueToUpdateIfKeyFound) => AddOrUpdate(key, functionThatGetsValueToAddIfKeyNotFound, functionThatGetsValueToUpdateIfKeyFound);

        TValue IConcurrentDictionary<TKey, TValue>.AddOrUpdate(TKey key, TValue valueToAddIfKeyNotFound, Func<TKey, TValue, TValue> functionThatGetsValueToUpdateIfKeyFound) => AddOrUpdate(key, valueToAddIfKeyNotFound, functionThatGetsValueToUpdateIfKeyFound);

        void IConcurrentDictionary<TKey, TValue>.Clear() => Clear();

        bool IConcurrentDictionary<TKey, TValue>.ContainsKey(TKey key) => ContainsKey(key);

        TValue IConcurrentDictionary<TKey, TValue>.GetOrAdd(TKey key, Func<TKey, TValue> functionThatGetsValueToAddIfKeyNotFound) => GetOrAdd(key, functionThatGetsValueToAddIfKeyNotFound);

        TValue IConcurrentDictionary<TKey, TValue>.GetOrAdd(TKey key, TValue valueToAddIfKeyNotFound) => GetOrAdd(key, valueToAddIfKeyNotFound);

        KeyValuePair<TKey, TValue>[] IConcurrentDictionary<TKey, TValue>.ToArray() => ToArray();
        
        bool IConcurrentDictionary<TKey, TValue>.TryAdd(TKey key, TValue valueToAdd) => TryAdd(key, valueToAdd);

        bool IConcurrentDictionary<TKey, TValue>.TryGetValue(TKey key, out TValue valueIfFound) => TryGetValue(key, out valueIfFound);

        bool IConcurrentDictionary<TKey, TValue>.TryRemove(TKey key, out TValue valueIfFound) => TryRemove(key, out valueIfFound);

        bool IConcurrentDictionary<TKey, TValue>.TryUpdate(TKey key, TValue newValue, TValue comparisonValue) => TryUpdate(key, newValue, comparisonValue);
    }
}
