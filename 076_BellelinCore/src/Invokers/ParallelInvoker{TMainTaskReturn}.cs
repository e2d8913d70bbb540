/*
 * Uses the same parallel pattern as the non-generic invoker, but the two tasks come from provider
 * objects fixed at construction, and null providers are rejected there. Each call of
 * InvokeInParallel asks both providers for tasks.
 */
namespace Bellelin.Core.Invokers
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Providers;

    public class ParallelInvoker<TMainTaskReturn>
    {
        public ParallelInvoker(Providers.TaskBased.IValueProvider<TMainTaskReturn> mainTaskProvider, IValueProvider<Task> secondaryTaskProvider, bool awaitCompletionOfTheSecondaryTask)
        {
            this.MainTaskProvider = mainTaskProvider ?? throw new ArgumentNullException("mainTaskProvider");
            this.SecondaryTaskProvider = secondaryTaskProvider ?? throw new ArgumentNullException("secondaryTaskProvider");
            this.AwaitCompletionOfTheSecondaryTask = awaitCompletionOfTheSecondaryTask;
        }

        protected virtual Providers.TaskBased.IValueProvider<TMainTaskReturn> MainTaskProvider { get; }
        protected virtual IValueProvider<Task> SecondaryTaskProvider { get; }
        protected virtual bool AwaitCompletionOfTheSecondaryTask { get; }

        public virtual async Task<TMainTaskReturn> InvokeInParallel(CancellationToken? token = null)
        {
            Task<TMainTaskReturn> mainTask = this.MainTaskProvider.GetValue(token);
            // The token goes only to the main provider, because the secondary provider's GetValue
            // is called with no argument.
            Task secondaryTask = this.SecondaryTaskProvider.GetValue();

            // If the secondary task faults while being awaited, its exception is thrown here and
            // the main task's result is never awaited.
            if (this.AwaitCompletionOfTheSecondaryTask)
                await secondaryTask.ConfigureAwait(false);

            return await mainTask.ConfigureAwait(false);
        }
    }
}
