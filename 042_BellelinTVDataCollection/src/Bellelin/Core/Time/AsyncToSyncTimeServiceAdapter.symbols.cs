/*
 * Exposes a task-based time service through the synchronous ITimeService by blocking until its
 * task completes. The explicit interface method forwards to a protected virtual one that
 * subclasses can override.
 */
using System;

namespace Bellelin.Core.Time
{
    public class AsyncToSyncTimeServiceAdapter : ITimeService
    {
        public AsyncToSyncTimeServiceAdapter(Bellelin.Core.Time.TaskBased.ITimeService taskBasedServiceToAdapt)
        {
            TaskBasedServiceToAdapt = taskBasedServiceToAdapt ?? throw new ArgumentNullException(nameof(taskBasedServiceToAdapt));
        }

        protected virtual Bellelin.Core.Time.TaskBased.ITimeService TaskBasedServiceToAdapt { get; }

        protected virtual System.DateTime GetCurrentTime()
        {
            // GetAwaiter().GetResult() rethrows the task's own exception rather than wrapping it
            // in AggregateException.
            return TaskBasedServiceToAdapt.GetCurrentTime(null).GetAwaiter().GetResult();
        }

        System.DateTime ITimeService.GetCurrentTime()
        {
            return GetCurrentTime();
        }
    }
}
