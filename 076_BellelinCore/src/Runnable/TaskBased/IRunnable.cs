/*
 * Declares asynchronous start and stop, each returning a Task and accepting an optional
 * cancellation token that defaults to null.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Runnable.TaskBased
{
    public interface IRunnable
    {
        Task                                Start(CancellationToken? cancellationToken = null);

        Task                                Stop(CancellationToken? cancellationToken = null);
    }
}
