/*
 * Exposes a synchronous value storage through the asynchronous storage interface.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Storage.TaskBased
{
    public class SyncToAsyncValueStorageAdapter<TValue> : BaseValueStorage<TValue>
    {
        public SyncToAsyncValueStorageAdapter(Bellelin.Core.Storage.IValueStorage<TValue> syncValueStorage)
        {
            SyncValueStorage = syncValueStorage ?? throw new ArgumentNullException(nameof(syncValueStorage));
        }

        protected Bellelin.Core.Storage.IValueStorage<TValue> SyncValueStorage { get; }

        /// <summary>
        /// Stores the value synchronously on the calling thread and ignores the token. An exception
        /// from the inner storage is thrown directly rather than carried in a faulted task.
        /// </summary>
        protected override Task SetValue(TValue value, CancellationToken? cancellationToken)
        {
            SyncValueStorage.SetValue(value);
            return Task.CompletedTask;
        }
    }
}
