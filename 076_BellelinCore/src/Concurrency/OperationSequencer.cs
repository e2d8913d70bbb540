/*
 * Runs asynchronous operations one after another in the order Enqueue is called. Under a lock,
 * each call chains a new step onto _PreviousTask. That step waits for the previous one to finish,
 * only then invokes the delegate to start the operation, and waits for it too. Enqueue then awaits
 * the step and the operation it yields, so the caller receives that operation's result or
 * exception.
 */
using System;
using System.Threading.Tasks;

using Bellelin.Core.TaskBased;

namespace Bellelin.Core.Concurrency
{
    public class OperationSequencer
    {
        public async Task<T> Enqueue<T>(Func<Task<T>> operationRetrievalDelegate)
        {
            if (operationRetrievalDelegate == null)
            {
                throw new ArgumentNullException(nameof(operationRetrievalDelegate));
            }

            Task<Task<T>> operationTask;
            lock (_LockObject)
            {
                // Example: enqueue A, then B; B's delegate is not invoked until A's operation has
                // completed, even if A's caller never awaits it.
                _PreviousTask = operationTask = LaunchAfterCompletion(_PreviousTask, operationRetrievalDelegate);
            }

            return await (await operationTask.ConfigureAwait(continueOnCapturedContext: false)).ConfigureAwait(continueOnCapturedContext: false);
        }

        public Task Enqueue(Func<Task> operationRetrievalDelegate)
        {
            if (operationRetrievalDelegate == null)
            {
                throw new ArgumentNullException(nameof(operationRetrievalDelegate));
            }

            return Enqueue(
                async () =>
                {
                    await operationRetrievalDelegate.Invoke().ConfigureAwait(continueOnCapturedContext: false);
                    // The non-generic form reuses the generic queue with a placeholder object
                    // result, which the Task return type discards.
                    return default(object);
                });
        }

        private static async Task<T> LaunchAfterCompletion<T>(Task operationToAwaitForCompletion, Func<T> operationRetrievalDelegate)
            where T : Task
        {
            await operationToAwaitForCompletion.Completion().ConfigureAwait(continueOnCapturedContext: false);

            var operationTask = operationRetrievalDelegate.Invoke();
            await operationTask.Completion().ConfigureAwait(continueOnCapturedContext: false);

            return operationTask;
        }

        private Task _PreviousTask = Task.CompletedTask;
        private readonly object _LockObject = new object();
    }
}
