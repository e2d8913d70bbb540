/*
 * Logs one context value asynchronously, returning a Task the caller can await, with an optional
 * cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Diagnostics.TaskBased
{
    public interface ILogService<TContext>
    {
        Task                                Log(TContext context, CancellationToken? token = null);
    }
}
