/*
 * Makes awaiting a task fail with TaskTimeoutException when it has not finished within a span read
 * from a provider, with overloads for tasks with and without a result. Each call asks the provider
 * for the span, races the operation against Task.Delay, and then either passes the operation's own
 * outcome through or throws an exception that carries the pending task, the span, and the class
 * and method the caller gave.
 */
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.Core.TaskBased
{
    public static class TimeoutTaskWrapper
    {
        public static async Task AddTimeout(
            this Task operation,
            IValueProvider<TimeSpan> timeoutValueProvider,
            Type @class,
            String method)
        {
            var timeSpan = await timeoutValueProvider.GetValue(null).ConfigureAwait(false);
            var delay = Task.Delay(timeSpan);

            await Task.WhenAny(new[] { operation , delay }).ConfigureAwait(false);

            // IsCompleted is also true for faulted or cancelled tasks, so awaiting here rethrows
            // their exception instead of reporting a timeout.
            if(operation.IsCompleted)
            {
                await operation.ConfigureAwait(false);
                return;
            }

            // The operation keeps running after this; the exception holds it so a handler can
            // still observe it.
            throw new TaskTimeoutException
            {
                Task = operation,
                TimeSpan = timeSpan,
                Class = @class,
                Method = method
            };
        }

        public static async Task<TResult> AddTimeout<TResult>(
            this Task<TResult> operation,
            IValueProvider<TimeSpan> timeoutValueProvider,
            Type @class,
            String method)
        {
            var timeSpan = await timeoutValueProvider.GetValue(null).ConfigureAwait(false);
            var delay = Task.Delay(timeSpan);

            await Task.WhenAny(new Task[] { operation, delay }).ConfigureAwait(false);

            if (operation.IsCompleted)
            {
                return await operation.ConfigureAwait(false);
            }

            throw new TaskTimeoutException
            {
                Task = operation,
                TimeSpan = timeSpan,
                Class = @class, 
                Method = method
            };
        }

    }

    public class TaskTimeoutException : TimeoutException
    {
        public Task Task { get; internal set; }
        public TimeSpan TimeSpan { get; internal set; }
        public Type Class { get; internal set; }
        public String Method { get; internal set; }
    }

}
