/*
 * Asynchronously receives the current time as a DateTime, with an optional cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Time.TaskBased
{
    public interface ITimeAware
    {
        Task                                SignalCurrentTime(DateTime currentTime, CancellationToken? token = null);
    }
}
