/*
 * Turns publish timeouts into log entries. The message passes through the timeout handling of
 * TimeoutPublisher, and a TaskTimeoutException raised there is written to the log service and
 * swallowed, so the caller sees a normal completion.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.PublishSubscribe
{
    public class TimeoutLoggingPublisher : TimeoutPublisher
    {
        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }
        public TimeoutLoggingPublisher(IPublisher publisherToDecorate, IValueProvider<TimeSpan> timeoutValueProvider, ILogService<TaskTimeoutException> timeoutExceptionLogService)
            : base(publisherToDecorate, timeoutValueProvider)
        {
            TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));
        }
        protected override async Task Publish<TMessage>(TMessage message, CancellationToken? cancellationToken)
        {
            try
            {
                await base.Publish(message, cancellationToken).ConfigureAwait(false);
            }
            catch(TaskTimeoutException timeoutException)
            {
                // Only TaskTimeoutException is caught here. Every other exception from the inner
                // publish still propagates, and after logging, the returned task completes
                // successfully.
                TimeoutExceptionLogService.Log(timeoutException);
            }
        }
    }
}
