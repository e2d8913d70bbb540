/*
 * Forwards publishing to a wrapped IPublisher so that subclasses can add behaviour around it by
 * overriding one protected virtual Publish. The explicit IPublisher.Publish and the IDecorator
 * view both go through protected members, so a subclass override takes effect whichever interface
 * a caller uses.
 */
#region Using Directives

using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;

#endregion

namespace Bellelin.PublishSubscribe
{
    public class PublisherDecorating : IPublisher, IDecorator<IPublisher>
    {
        #region Properties

        protected virtual IPublisher DecoratedObject { get; }

        IPublisher IDecorator<IPublisher>.DecoratedObject
        {
            get { return this.DecoratedObject; }
        }

        #endregion

        #region Constructors

        public PublisherDecorating(IPublisher decoratedObject)
        {
            // Null is rejected here, so later calls can use DecoratedObject without a check.
            this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        #endregion

        #region Methods

        Task IPublisher.Publish<TMessage>(TMessage message, CancellationToken? cancellationToken)
        {
            return this.Publish(message, cancellationToken);
        }

        protected virtual Task Publish<TMessage>(TMessage message, CancellationToken? cancellationToken) where TMessage : IEventMessage
        {
            return this.DecoratedObject.Publish(message, cancellationToken);
        }

        #endregion
    }
}
