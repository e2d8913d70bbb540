/*
 * Awaits the secondary operation fully before the main delegate is even called, so a failure in
 * the secondary means the main operation never starts.
 */
namespace Bellelin.Core.Invokers
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public class PreInvoker
    {
        public virtual async Task<TMainTaskReturn> PreInvoke<TMainTaskReturn>(Func<CancellationToken?, Task> secondaryTask, Func<CancellationToken?, Task<TMainTaskReturn>> mainTask, CancellationToken? token = null)
        {
            await secondaryTask(token).ConfigureAwait(false);
            return await mainTask(token).ConfigureAwait(false);
        }
    }
}
