/*
 * Adds logging and a fallback value on top of the timeout-decorated provider from the base class.
 * GetValue awaits the base call. If that call ends in a TaskTimeoutException, the exception is
 * logged and a synchronous provider supplies the result for the same input, so callers get a value
 * instead of the exception. Any other exception passes through unchanged.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Providers;

namespace Bellelin.TV.Core.TaskTimeouts
{
    public class LoggingTimeoutValueProvider<TInputContext, TOutput> : TimeoutValueProvider<TInputContext, TOutput>
    {
        protected virtual ILogService<TaskTimeoutException> TimeoutLogService { get; }
        protected virtual IValueProvider<TInputContext, TOutput> TimeoutDefaultOutputValueProvider { get; }

        /// <summary>
        /// Public entry point: the fallback here is a provider that returns default(TOutput) for
        /// every input, for example null for a reference type or 0 for int.
        /// </summary>
        public LoggingTimeoutValueProvider( Bellelin.Core.Providers.TaskBased.IValueProvider<TInputContext, TOutput> decoratedObject,
                              Bellelin.Core.Providers.TaskBased.IValueProvider<TimeSpan> timeoutValueProvider,
                              ILogService<TaskTimeoutException> timeoutLogService) :
                this(decoratedObject,
                     timeoutValueProvider,
                     timeoutLogService,
                     new ValueProvider<TInputContext, TOutput>(value: default(TOutput)))
        {}

        /// <summary>
        /// Protected, so only subclasses can choose a different fallback provider; both the log
        /// service and that provider must be non-null.
        /// </summary>
        protected LoggingTimeoutValueProvider( Bellelin.Core.Providers.TaskBased.IValueProvider<TInputContext, TOutput> decoratedObject,
                                               Bellelin.Core.Providers.TaskBased.IValueProvider<TimeSpan> timeoutValueProvider,
                                               ILogService<TaskTimeoutException> timeoutLogService,
                                               IValueProvider<TInputContext, TOutput> timeoutDefaultOutputValueProvider) : base (decoratedObject, timeoutValueProvider)
        {
           TimeoutLogService = timeoutLogService
                               ?? throw new ArgumentNullException(nameof(timeoutLogService));

           TimeoutDefaultOutputValueProvider = timeoutDefaultOutputValueProvider
                                                ?? throw new ArgumentNullException(nameof(timeoutDefaultOutputValueProvider));
        }

        protected override async Task<TOutput> GetValue ( TInputContext input, CancellationToken? token)
        {
            TOutput getValue;

            try
            {
               // ConfigureAwait(false) lets the continuation run without returning to the captured
               // synchronization context.
               getValue = await base.GetValue(input, token).ConfigureAwait(false);
            }
           catch (TaskTimeoutException exception)
           {
              TimeoutLogService.Log(exception);

              getValue = TimeoutDefaultOutputValueProvider.GetValue(input);
           }

          return getValue;
        }
    }
}
