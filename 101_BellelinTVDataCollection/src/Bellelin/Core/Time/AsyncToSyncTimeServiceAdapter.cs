/*
 * Lets code that needs a synchronous clock read the time from a task-based time service by
 * blocking on its result.
 */
using System;

namespace Bellelin.Core.Time
{
    public class AsyncToSyncTimeServiceAdapter : ITimeService
    {
        public AsyncToSyncTimeServiceAdapter(TaskBased.ITimeService taskBasedServiceToAdapt)
        {
            TaskBasedServiceToAdapt = taskBasedServiceToAdapt ?? throw new ArgumentNullException(nameof(taskBasedServiceToAdapt));
        }


        protected virtual TaskBased.ITimeService TaskBasedServiceToAdapt { get; }


        protected virtual DateTime GetCurrentTime()
        {
            // Blocks with a null token until the task finishes; GetResult rethrows a faulted
            // task's original exception.
            return TaskBasedServiceToAdapt.GetCurrentTime(null).GetAwaiter().GetResult();
        }


        DateTime ITimeService.GetCurrentTime()
        {
            return GetCurrentTime();
        }
    }
}
