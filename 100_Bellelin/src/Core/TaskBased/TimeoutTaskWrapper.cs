/*
 * Races an operation against a delay whose length comes from a timeout provider. If the operation
 * wins, its outcome is passed on. If the delay wins, a TaskTimeoutException is thrown carrying the
 * task, the limit and the caller's class and method name. For example, with a 5-second limit, an
 * operation done in 2 seconds returns normally, while one needing 8 seconds throws after 5. The
 * operation itself is never cancelled, so it keeps running after a timeout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.Core.TaskBased
{
    public static partial class TimeoutTaskWrapper
    {
        public static async Task AddTimeout(this Task operation, IValueProvider<TimeSpan> timeoutValueProvider, Type @class, String method)
        {
            // The limit is read afresh on every call, so a provider change applies to the next
            // wrapped operation.
            var defaultTimeout = await timeoutValueProvider.GetValue().ConfigureAwait(false);
            var cancellationTokenSource = new CancellationTokenSource();
            var timeoutTask = Task.Delay(defaultTimeout, cancellationTokenSource.Token);
            await Task.WhenAny(operation, timeoutTask).ConfigureAwait(false);
            // Stops the delay once either task has finished; only the delay is cancelled, not the
            // operation.
            cancellationTokenSource.Cancel();
            // A fault or cancellation inside the operation is rethrown as it is; only an expired
            // delay is reported as a timeout.
            if (operation.IsCompleted)
            {
                await operation.ConfigureAwait(false);
                return;
            }
            else
            {
                throw new TaskTimeoutException() { Task = operation, TimeSpan = defaultTimeout, Class = @class, Method = method };
            }
        }

        public static async Task<TResult> AddTimeout<TResult>(this Task<TResult> operation, IValueProvider<TimeSpan> timeoutValueProvider, Type @class, String method)
        {
            var defaultTimeout = await timeoutValueProvider.GetValue().ConfigureAwait(false);
            var cancellationTokenSource = new CancellationTokenSource();
            var timeoutTask = Task.Delay(defaultTimeout, cancellationTokenSource.Token);
            await Task.WhenAny(operation, timeoutTask).ConfigureAwait(false);
            cancellationTokenSource.Cancel();
            // IsCompleted is also true for faulted or canceled tasks, so awaiting rethrows their
            // failure. An operation that finishes just after the delay still counts as completed
            // here.
            if (operation.IsCompleted)
            {
                return await operation.ConfigureAwait(false);
            }
            else
            {
                throw new TaskTimeoutException() { Task = operation, TimeSpan = defaultTimeout, Class = @class, Method = method };
            }
        }
    }
}
