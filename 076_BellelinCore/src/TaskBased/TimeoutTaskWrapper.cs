/*
 * Races an operation against a delay whose length comes from a provider, and throws
 * TimeoutException if the delay ends first.
 */
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.TaskBased
{
    public static partial class TimeoutTaskWrapper
    {
        public static Task AddTimeout(Task operation, IValueProvider<TimeSpan> timeoutValueProvider, CancellationToken? cancellationToken = null)
            => AddTimeout(operation.ContinueWith((t) => (object)null), timeoutValueProvider, cancellationToken);

        public static async Task<TResult> AddTimeout<TResult>(Task<TResult> operation, IValueProvider<TimeSpan> timeoutValueProvider, CancellationToken? cancellationToken = null)
        {
            Task timeoutTask;
            var timeoutWasSpecified = await timeoutValueProvider.GetValue(cancellationToken).ConfigureAwait(false);
            if (cancellationToken.HasValue)
                timeoutTask = Task.Delay(timeoutWasSpecified, cancellationToken.Value);
            else
                timeoutTask = Task.Delay(timeoutWasSpecified);
            // On timeout the operation keeps running and is not canceled. A canceled token also
            // ends the delay first, which likewise gives TimeoutException. For example, a 5-second
            // timeout against an 8-second operation throws after about 5 seconds.
            var finishedTask = await Task.WhenAny(operation, timeoutTask).ConfigureAwait(false);
            if (finishedTask != operation)
                throw new TimeoutException();
            else
                return await operation;
        }
    }
}
