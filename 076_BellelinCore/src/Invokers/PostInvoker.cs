/*
 * Runs the main operation to completion and then the post operation, and returns the main result
 * only after both finish; if the post operation fails, that result is lost.
 */
namespace Bellelin.Core.Invokers
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public class PostInvoker
    {
        public virtual async Task<TMainTask> PreInvoke<TMainTask>(Func<CancellationToken?, Task<TMainTask>> mainTask, Func<CancellationToken?, Task> postTask, CancellationToken? token = null)
        {
            TMainTask mainTaskResult = await mainTask(token).ConfigureAwait(false);
            await postTask(token).ConfigureAwait(false);
            return mainTaskResult;
        }
    }
}
