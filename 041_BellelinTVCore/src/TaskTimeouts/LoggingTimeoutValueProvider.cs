/*
 * Makes a parameterless timed provider log its timeouts and return a fallback value instead of
 * throwing. The override of GetValue catches TaskTimeoutException from the base, passes it to the
 * log service and returns the synchronous fallback provider's value. Because both interface
 * members of TimeoutValueProvider call this virtual method, the catch covers the task-based and
 * the synchronous paths alike.
 */
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Core.TaskTimeouts
{
    public class LoggingTimeoutValueProvider<TOutput>
        : TimeoutValueProvider<TOutput>
    {
        protected virtual ILogService<TaskTimeoutException> TimeoutLogService { get; }
        /// <summary>
        /// Synchronous provider, named in full to keep it apart from the imported task-based
        /// interface; it is asked for a value only after a timeout.
        /// </summary>
        protected virtual Bellelin.Core.Providers.IValueProvider<TOutput> TimeoutDefaultOutputValueProvider { get; }

        /// <summary>
        /// The public constructor always uses a ValueProvider built from default(TOutput) as the
        /// fallback.
        /// </summary>
        public LoggingTimeoutValueProvider(
            IValueProvider<TOutput> decoratedObject,
            IValueProvider<TimeSpan> timeoutValueProvider,
            ILogService<TaskTimeoutException> timeoutLogService)
            : this (
                  decoratedObject,
                  timeoutValueProvider,
                  timeoutLogService,
                  new Bellelin.Core.Providers.ValueProvider<TOutput>(default(TOutput)))
        {
        }

        protected LoggingTimeoutValueProvider(
            IValueProvider<TOutput> decoratedObject,
            IValueProvider<TimeSpan> timeoutValueProvider,
            ILogService<TaskTimeoutException> timeoutLogService,
            Bellelin.Core.Providers.IValueProvider<TOutput> timeoutDefaultOutputValueProvider
        )
        : base (
            decoratedObject, 
            timeoutValueProvider
        )
        {
            // A null log service or fallback fails construction right away instead of at the first
            // timeout.
            TimeoutLogService = timeoutLogService ?? throw new ArgumentNullException(nameof(timeoutLogService));
            TimeoutDefaultOutputValueProvider = timeoutDefaultOutputValueProvider ?? 
                throw new ArgumentNullException(nameof(timeoutDefaultOutputValueProvider));
        }

        protected override async Task<TOutput> GetValue(System.Threading.CancellationToken? token)
        {
            try
            {
                return await base.GetValue(token).ConfigureAwait(false);
            }
            catch (TaskTimeoutException timeoutException)
            {
                TimeoutLogService.Log(timeoutException);
                // Only timeouts are swallowed here; any other exception from the decorated
                // provider still reaches the caller.
                return TimeoutDefaultOutputValueProvider.GetValue();
            }
        }

    }

}
