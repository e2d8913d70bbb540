/*
 * Returns the current time as a Task of DateTime, with an optional cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Time.TaskBased
{
    public interface ITimeService
    {
        Task<DateTime>                      GetCurrentTime(CancellationToken? token = null);
    }
}
