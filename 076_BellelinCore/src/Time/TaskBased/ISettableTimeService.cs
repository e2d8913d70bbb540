/*
 * Asynchronously sets the current time, returning a Task and accepting an optional cancellation
 * token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Time.TaskBased
{
    public interface ISettableTimeService
    {
        Task                                SetCurrentTime(DateTime now, CancellationToken? token = null);
    }
}
