/*
 * Exposes a synchronous contextual provider through the task-based interface: each call runs the
 * wrapped provider at once on the calling thread and returns an already completed task holding the
 * result. The last task is reused while results stay equal, and the token is ignored.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers;

namespace Bellelin.Core.Providers.TaskBased
{
    public class SyncToAsyncContextualValueProviderAdapter<TContext, TValue> : BaseValueProvider<TContext, TValue>
    {
        public SyncToAsyncContextualValueProviderAdapter(Providers.IValueProvider<TContext, TValue> valueProviderToAdapt)
        {
            ComponentBeingAdapted = valueProviderToAdapt ?? throw new ArgumentNullException(nameof(valueProviderToAdapt));
        }

        protected virtual Providers.IValueProvider<TContext, TValue> ComponentBeingAdapted { get; }

        protected override Task<TValue> GetValue(TContext context, CancellationToken? token)
        {
            TValue result = ComponentBeingAdapted.GetValue(context);

            Task<TValue> cachedTask = _CachedTaskValue;
            // Example: results 5, 5, 7 give a new task, then the same task again, then a new one,
            // compared with object.Equals.
            if (cachedTask == null || !object.Equals(result, cachedTask.Result))
            {
                cachedTask = Task.FromResult(result);
                _CachedTaskValue = cachedTask;
            }

            return cachedTask;
        }

        private bool HasCachedTaskDifferentValueFrom(TValue value)
        {
            return
                _CachedTaskValue == null ||
                !object.Equals(value, _CachedTaskValue.Result);
        }

        private Task<TValue> _CachedTaskValue;
    }
}
