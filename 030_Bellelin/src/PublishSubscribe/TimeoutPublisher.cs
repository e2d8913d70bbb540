/*
 * Puts a time limit on a publish. The inner publish is started, and its task is then handed to
 * TimeoutTaskWrapper together with the timeout provider and the inner publisher's type and method
 * name.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.PublishSubscribe
{
    public class TimeoutPublisher : PublisherDecorating
    {
        protected virtual IValueProvider<TimeSpan> TimeoutProvider { get; }
        public TimeoutPublisher(IPublisher decoratedObject, IValueProvider<TimeSpan> timeoutProvider)
            : base(decoratedObject)
        {
            TimeoutProvider = timeoutProvider ?? throw new ArgumentNullException(nameof(timeoutProvider));
        }

        protected override Task Publish<TMessage>(TMessage message, CancellationToken? cancellationToken)
        {
            // base.Publish runs before AddTimeout, so the inner publish is already under way. The
            // runtime type of the wrapped publisher and the name "Publish" are passed along to
            // identify the timed call.
            return TimeoutTaskWrapper
                        .AddTimeout(
                            base.Publish(message, cancellationToken),
                            TimeoutProvider,
                            DecoratedObject.GetType(),
                            nameof(Publish)
                        );
        }
    }
}
