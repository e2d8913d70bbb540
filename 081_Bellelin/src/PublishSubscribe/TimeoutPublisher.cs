/*
 * Bounds each publish with a time limit taken from an IValueProvider<TimeSpan>, by wrapping the
 * task of the decorated publisher.
 */
#region Using directives

using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;

#endregion

namespace Bellelin.PublishSubscribe
{
    public class TimeoutPublisher : PublisherDecorating
    {
        #region Properties

        protected virtual IValueProvider<TimeSpan> TimeoutProvider { get; }

        #endregion

        #region Constructors

        public TimeoutPublisher(IPublisher decoratedObject, IValueProvider<TimeSpan> timeoutProvider) : base(decoratedObject)
        {
            this.TimeoutProvider = timeoutProvider ?? throw new ArgumentNullException(nameof(timeoutProvider));
        }

        #endregion

        #region Methods

        protected override Task Publish<TMessage>(TMessage message, CancellationToken? cancellationToken)
        {
            // base.Publish runs before AddTimeout is called, so the inner publish has already
            // started when the wrapper receives its task. The wrapper gets the provider itself
            // rather than a fixed value, plus the runtime type of the decorated object and the
            // name Publish.
            return TimeoutTaskWrapper.AddTimeout(base.Publish(message, cancellationToken), this.TimeoutProvider, this.DecoratedObject.GetType(), nameof(Publish));
        }

        #endregion
    }
}
