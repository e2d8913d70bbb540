/*
 * Lets synchronous callers use a task-based contextual provider: each GetValue call hands
 * AsyncToSyncAdapter.RunSync a delegate that calls the wrapped provider with the given context,
 * and RunSync produces the result under the schedule mode set at construction.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers;
using Bellelin.Core.TaskBased;

namespace Bellelin.Core.Providers.TaskBased
{
    public class AsyncToSyncContextualValueProviderAdapter<TContext, TValue> : Providers.BaseValueProvider<TContext, TValue>
    {
        public AsyncToSyncContextualValueProviderAdapter(
            IValueProvider<TContext, TValue> componentToAdapt,
            AsyncToSyncAdapter.ScheduleMode scheduleMode)
        {
            ComponentBeingAdapted = componentToAdapt ?? throw new ArgumentNullException(nameof(componentToAdapt));
            ScheduleMode = scheduleMode;
        }

        protected IValueProvider<TContext, TValue> ComponentBeingAdapted { get; }

        protected AsyncToSyncAdapter.ScheduleMode ScheduleMode { get; }
        
        protected override TValue GetValue(TContext context)
        {
            // The wrapped provider always receives a null cancellation token.
            Func<Task<TValue>> func = () => ComponentBeingAdapted.GetValue(context, null);

            return AsyncToSyncAdapter.RunSync(func, ScheduleMode);
        }
    }
}
