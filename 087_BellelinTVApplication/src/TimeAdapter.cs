/*
 * Adapts between a task-based and a synchronous time service, exposing both interfaces over
 * whichever one was passed to the constructor.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using TaskBased = Bellelin.Core.Time.TaskBased;
using Bellelin.Core.Time;

namespace Bellelin.TV.Application
{
    public class TimeAdapter : TaskBased.ITimeService, ITimeService
    {
        public TimeAdapter(TaskBased.ITimeService timeService)
        {
            TaskBased_TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
        }

        public TimeAdapter(ITimeService timeService)
        {
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
        }

        protected virtual TaskBased.ITimeService TaskBased_TimeService { get; }

        protected virtual ITimeService TimeService { get; }

        /// <summary>
        /// Each constructor sets only one service. A synchronous service is preferred and its time
        /// is wrapped in a completed task; otherwise the task-based service is called with the
        /// token.
        /// </summary>
        protected virtual Task<DateTime> GetCurrentTime(CancellationToken? token)
        {
            if (TimeService != null)
                return Task.FromResult(TimeService.GetCurrentTime());

            return TaskBased_TimeService.GetCurrentTime(token);
        }

        Task<DateTime> TaskBased.ITimeService.GetCurrentTime(CancellationToken? token)
        {
            return GetCurrentTime(token);
        }

        DateTime ITimeService.GetCurrentTime()
        {
            // Synchronous callers block on the result, and no cancellation token reaches a
            // task-based inner service.
            return GetCurrentTime(null).GetAwaiter().GetResult();
        }
    }
}
