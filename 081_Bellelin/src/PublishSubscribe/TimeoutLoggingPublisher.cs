/*
 * Adds logging on top of TimeoutPublisher: a publish that ends in TaskTimeoutException is logged
 * and treated as finished, while any other fault still reaches the caller. A call runs from
 * IPublisher.Publish through this override to the timeout wrapper and then to the wrapped
 * publisher.
 */
#region Using Directives

using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;

#endregion

namespace Bellelin.PublishSubscribe
{
    public class TimeoutLoggingPublisher : TimeoutPublisher
    {
        #region Properties

        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }

        #endregion

        #region Constructors

        public TimeoutLoggingPublisher(IPublisher publisherToDecorate, IValueProvider<TimeSpan> timeoutValueProvider, ILogService<TaskTimeoutException> timeoutExceptionLogService) : base(publisherToDecorate, timeoutValueProvider)
        {
            this.TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));
        }

        #endregion

        #region Methods

        protected override async Task Publish<TMessage>(TMessage message, CancellationToken? cancellationToken)
        {
            try
            {
                await base.Publish(message, cancellationToken).ConfigureAwait(false);
            }
            catch (TaskTimeoutException exception)
            {
                // The exception is not rethrown, so after a timeout the returned task completes
                // successfully and the caller cannot tell it from a delivered message.
                this.TimeoutExceptionLogService.Log(exception);
            }
        }

        #endregion
    }
}
