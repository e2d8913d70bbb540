/*
 * Lets synchronous callers use a task-based provider: each GetValue call hands
 * AsyncToSyncAdapter.RunSync a delegate that invokes the wrapped provider, and RunSync produces
 * the result under the schedule mode chosen at construction.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers;
using Bellelin.Core.TaskBased;

namespace Bellelin.Core.Providers.TaskBased
{
    public class AsyncToSyncValueProviderAdapter<TValue> : Providers.BaseValueProvider<TValue>
    {
        public AsyncToSyncValueProviderAdapter(
            IValueProvider<TValue> asyncValueProviderToAdapt,
            AsyncToSyncAdapter.ScheduleMode scheduleMode)
        {
            AsyncValueProvider = asyncValueProviderToAdapt ?? throw new ArgumentNullException(nameof(asyncValueProviderToAdapt));
            ScheduleMode = scheduleMode;
        }

        protected IValueProvider<TValue> AsyncValueProvider { get; }

        protected AsyncToSyncAdapter.ScheduleMode ScheduleMode { get; }

        protected override TValue GetValue()
        {
            // No cancellation token is ever passed; the wrapped provider gets null.
            Func<Task<TValue>> func = () => AsyncValueProvider.GetValue(null);

            return AsyncToSyncAdapter.RunSync(func, ScheduleMode);
        }
    }
}
