/*
 * Exposes a synchronous provider through the task-based interface by running it on the calling
 * thread and wrapping the result in a completed task. The last task is reused while each new
 * result equals its Result under object.Equals, so equal results share one task instance; the
 * token is ignored.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers;

namespace Bellelin.Core.Providers.TaskBased
{
    public class SyncToAsyncValueProviderAdapter<TValue> : BaseValueProvider<TValue>
    {
        public SyncToAsyncValueProviderAdapter(Providers.IValueProvider<TValue> syncValueProvider)
        {
            SyncValueProvider = syncValueProvider ?? throw new ArgumentNullException(nameof(syncValueProvider));
        }

        protected virtual Providers.IValueProvider<TValue> SyncValueProvider { get; }

        protected override Task<TValue> GetValue(CancellationToken? token)
        {
            TValue result = SyncValueProvider.GetValue();

            // The lock makes the compare and the replace one step, so two calls cannot interleave
            // between checking and updating the cached task.
            lock (_CachedTaskLock)
            {
                if (HasCachedTaskDifferentValueFrom(result))
                {
                    UpdateCachedTaskWithValue(result);
                }

                return _CachedTaskValue;
            }
        }

        private bool HasCachedTaskDifferentValueFrom(TValue value)
        {
            return
                _CachedTaskValue == null ||
                !object.Equals(value, _CachedTaskValue.Result);
        }

        private void UpdateCachedTaskWithValue(TValue value)
        {
            _CachedTaskValue = Task.FromResult(value);
        }

        private Task<TValue> _CachedTaskValue;

        private readonly object _CachedTaskLock = new object();
    }
}
