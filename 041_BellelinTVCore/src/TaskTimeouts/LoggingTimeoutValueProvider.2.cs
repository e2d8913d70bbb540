/*
 * Builds on the input-taking TimeoutValueProvider so that a timeout is logged and replaced by a
 * fallback value instead of reaching the caller. GetValue delegates to the base, catches only
 * TaskTimeoutException, hands it to the log service, and then asks a synchronous fallback provider
 * for a value using the same input. The public constructor uses a ValueProvider built from
 * default(TOutput) as that fallback; subclasses can pass their own through the protected
 * constructor.
 */
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Core.TaskTimeouts
{
    public class LoggingTimeoutValueProvider<TInputContext, TOutput>
        : TimeoutValueProvider<TInputContext, TOutput>
    {
        protected virtual ILogService<TaskTimeoutException> TimeoutLogService { get; }
        /// <summary>
        /// This is the synchronous provider interface, written out in full to tell it apart from
        /// the task-based IValueProvider that is imported.
        /// </summary>
        protected virtual Bellelin.Core.Providers.IValueProvider<TInputContext, TOutput> TimeoutDefaultOutputValueProvider { get; }

        public LoggingTimeoutValueProvider(
            IValueProvider<TInputContext, TOutput> decoratedObject,
            IValueProvider<TimeSpan> timeoutValueProvider,
            ILogService<TaskTimeoutException> timeoutLogService)
            : this(
                  decoratedObject,
                  timeoutValueProvider,
                  timeoutLogService,
                  new Bellelin.Core.Providers.ValueProvider<TInputContext, TOutput>(default(TOutput)))
        {
        }

        protected LoggingTimeoutValueProvider(
            IValueProvider<TInputContext, TOutput> decoratedObject,
            IValueProvider<TimeSpan> timeoutValueProvider,
            ILogService<TaskTimeoutException> timeoutLogService,
            Bellelin.Core.Providers.IValueProvider<TInputContext, TOutput> timeoutDefaultOutputValueProvider
        )
        : base(
            decoratedObject,
            timeoutValueProvider
        )
        {
            // Both collaborators are required; a null argument fails construction right away
            // instead of at the first timeout.
            TimeoutLogService = timeoutLogService ?? throw new ArgumentNullException(nameof(timeoutLogService));
            TimeoutDefaultOutputValueProvider = timeoutDefaultOutputValueProvider ?? 
                throw new ArgumentNullException(nameof(timeoutDefaultOutputValueProvider));
        }

        /// <summary>
        /// The token is passed to the base unchanged; the timeout itself is applied there.
        /// </summary>
        protected override async Task<TOutput> GetValue(TInputContext input, System.Threading.CancellationToken? token)
        {
            try
            {
                return await base.GetValue(input, token).ConfigureAwait(false);
            }
            catch (TaskTimeoutException timeoutException)
            {
                TimeoutLogService.Log(timeoutException);
                // Other exceptions from the base call propagate. The fallback is returned
                // directly, without a task, and receives the same input as the original request.
                return TimeoutDefaultOutputValueProvider.GetValue(input);
            }
        }

    }

}
