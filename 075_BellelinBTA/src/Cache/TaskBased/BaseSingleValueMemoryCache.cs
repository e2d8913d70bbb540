/*
 * Keeps a single value in memory behind a reader-writer lock and exposes it through the provider,
 * storage and cache interfaces, whose explicit implementations only forward to the protected
 * virtual members. A read first awaits the subclass's IsValueStillValid outside the lock, then
 * returns the stored value, or the type's default when the check fails. A write replaces the value
 * under the write lock and returns an already completed task.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Cache.TaskBased
{
    public abstract class BaseSingleValueMemoryCache<TValueType> : ISingleValueCache<TValueType>
    {
        private readonly ReaderWriterLockSlim _lock = new ReaderWriterLockSlim();

        protected virtual TValueType CachedValue { get; set; }

        protected abstract Task<bool> IsValueStillValid(CancellationToken? token);

        protected virtual async Task<TValueType> GetValue(CancellationToken? token = null)
        {
            var isValueValid = await IsValueStillValid(token).ConfigureAwait(false);

            _lock.EnterReadLock();
            try
            {
                // A stale value and a stored default look the same to callers, for example null
                // for reference types or 0 for int.
                return isValueValid ? CachedValue : default(TValueType);
            }
            finally
            {
                _lock.ExitReadLock();
            }
        }

        protected virtual Task SetValue(TValueType value, CancellationToken? token)
        {
            _lock.EnterWriteLock();
            try
            {
                CachedValue = value;
                return Task.FromResult(0);
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        Task<TValueType> Bellelin.Core.Providers.IValueProvider<Task<TValueType>>.GetValue()
        {
            return GetValue();
        }

        Task<TValueType> IValueProvider<TValueType>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        Task IValueStorage<TValueType>.SetValue(TValueType value, CancellationToken? token)
        {
            return SetValue(value, token);
        }

        Task<bool> ISingleValueCache<TValueType>.IsValueStillValid(CancellationToken? token)
        {
            return IsValueStillValid(token);
        }
    }
}
