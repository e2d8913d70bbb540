/*
 * Starts a main and a secondary asynchronous operation back to back so they run together, then
 * returns the main result; the constructor flag decides whether the secondary task is awaited
 * first.
 */
namespace Bellelin.Core.Invokers
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public class ParallelInvoker
    {
        public ParallelInvoker(bool awaitCompletionOfTheSecondaryTask)
        {
            this.AwaitCompletionOfTheSecondaryTask = awaitCompletionOfTheSecondaryTask;
        }

        protected virtual bool AwaitCompletionOfTheSecondaryTask { get; }

        public virtual async Task<TMainTaskReturn> InvokeInParallel<TMainTaskReturn>(Func<CancellationToken?, Task<TMainTaskReturn>> mainTaskProvider, Func<CancellationToken?, Task> secondaryTaskProvider, CancellationToken? token = null)
        {
            Task<TMainTaskReturn> mainTask = mainTaskProvider(token);
            // Both providers are called before any await, so the secondary starts while the main
            // is already in flight, and both receive the same token.
            Task secondaryTask = secondaryTaskProvider(token);

            // When the flag is false the secondary task is not awaited here, so its exceptions do
            // not reach this caller.
            if (AwaitCompletionOfTheSecondaryTask)
                await secondaryTask.ConfigureAwait(false);

            return await mainTask.ConfigureAwait(false);
        }
    }
}
