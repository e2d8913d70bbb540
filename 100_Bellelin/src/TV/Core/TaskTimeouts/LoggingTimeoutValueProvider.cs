using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Core.TaskTimeouts
{
    /// <summary>
    /// Decorates a value provider with a timeout-aware fallback. It calls the base GetValue and, if
    /// that throws a TaskTimeoutException, logs the exception and returns a value from a fallback
    /// provider instead. The public constructor uses a ValueProvider holding default(TOutput) as
    /// that fallback. The protected one lets subclasses supply their own. Only the log service and
    /// the fallback are null-checked here; the wrapped provider and timeout provider go straight to
    /// the base.
    /// </summary>
    public class LoggingTimeoutValueProvider<TOutput> : TimeoutValueProvider<TOutput>
    {
        protected virtual ILogService<TaskTimeoutException> TimeoutLogService { get; }
        /// <summary>
        /// Synchronous provider from the Providers namespace, unlike the TaskBased providers used
        /// for the wrapped value and the timeout.
        /// </summary>
        protected virtual IValueProvider<TOutput> TimeoutDefaultOutputValueProvider { get; }
        
        public LoggingTimeoutValueProvider(Bellelin.Core.Providers.TaskBased.IValueProvider<TOutput> decoratedObject, Bellelin.Core.Providers.TaskBased.IValueProvider<TimeSpan> timeoutValueProvider, ILogService<TaskTimeoutException> timeoutLogService) : this(decoratedObject, timeoutValueProvider, timeoutLogService, new ValueProvider<TOutput>(default(TOutput)))
        {
        }

        protected LoggingTimeoutValueProvider(Bellelin.Core.Providers.TaskBased.IValueProvider<TOutput> decoratedObject, Bellelin.Core.Providers.TaskBased.IValueProvider<TimeSpan> timeoutValueProvider, ILogService<TaskTimeoutException> timeoutLogService, Bellelin.Core.Providers.IValueProvider<TOutput> timeoutDefaultOutputValueProvider) : base(decoratedObject, timeoutValueProvider)
        {
            TimeoutLogService = timeoutLogService ?? throw new ArgumentNullException("timeoutLogService");
            TimeoutDefaultOutputValueProvider = timeoutDefaultOutputValueProvider ?? throw new ArgumentNullException("timeoutDefaultOutputValueProvider");
        }

        protected override async Task<TOutput> GetValue(CancellationToken? token)
        {
            try
            {
                // Awaited inside the try so that an asynchronous timeout is caught here rather
                // than escaping through the returned task.
                return await base.GetValue(token).ConfigureAwait(false);
            }
            catch(TaskTimeoutException exception)
            {
                this.TimeoutLogService.Log(exception);
                return this.TimeoutDefaultOutputValueProvider.GetValue();
            }
        }
    }
}
