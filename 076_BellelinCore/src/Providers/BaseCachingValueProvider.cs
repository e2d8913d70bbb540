/*
 * Caches a value from FreshValueProvider and returns it until IsValueStaleProvider, given that
 * value, reports it stale; the first call always fetches. Only one thread at a time can hold the
 * lock's upgradeable mode, so stale checks and refreshes run one call after another.
 */
using System.Threading;
using Bellelin.Core.Providers;

namespace Bellelin.Core.Providers
{
    public abstract class BaseCachingValueProvider<TValue> : BaseValueProvider<TValue>
    {
        #region Implementations

        #region BaseValueProvider<TValue>
        protected override TValue GetValue()
        {
            // Use an upgradable read lock to refresh the cached value if it is stale.
            _LockObject_CachedValue.EnterUpgradeableReadLock();
            try
            {
                // The flag is needed because default(TValue), such as 0 or null, could also be a
                // fetched value.
                if (!_ValueHasBeenFetched ||
                    IsValueStaleProvider.GetValue(_CachedValue))
                {
                    _LockObject_CachedValue.EnterWriteLock();
                    try
                    {
                        // If the fresh provider throws, the cache and the flag stay unchanged and
                        // the next call tries again.
                        TValue freshValue = (_CachedValue = FreshValueProvider.GetValue());

                        _ValueHasBeenFetched = true;

                        return freshValue;
                    }
                    finally
                    {
                        _LockObject_CachedValue.ExitWriteLock();
                    }
                }

                return _CachedValue;
            }
            finally
            {
                _LockObject_CachedValue.ExitUpgradeableReadLock();
            }
        }
        #endregion
        #endregion

        #region Abstraction Contracts

        protected abstract IValueProvider<TValue> FreshValueProvider { get; }
        protected abstract IValueProvider<TValue, bool> IsValueStaleProvider { get; }
        #endregion

        #region Fields / Constants
        private readonly ReaderWriterLockSlim _LockObject_CachedValue = new ReaderWriterLockSlim();
        private TValue _CachedValue;
        private bool _ValueHasBeenFetched = false;
        #endregion
    }
}
