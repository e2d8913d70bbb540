/*
 * Base for publisher decorators. The interface Publish goes to a protected virtual Publish, and
 * unless a subclass overrides it, that method hands the message and token unchanged to the wrapped
 * publisher. Overrides call the base version to continue the chain inward.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;

namespace Bellelin.PublishSubscribe
{
    public class PublisherDecorating : IPublisher, IDecorator<IPublisher>
    {
        /// <summary>
        /// Set once in the constructor and never null; subclasses reach the wrapped publisher
        /// through it.
        /// </summary>
        protected virtual IPublisher DecoratedObject { get; }
        public PublisherDecorating(IPublisher decoratedObject)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        IPublisher IDecorator<IPublisher>.DecoratedObject => DecoratedObject;

        Task IPublisher.Publish<TMessage>(TMessage message, CancellationToken? cancellationToken)
        {
            return Publish(message, cancellationToken);
        }
        protected virtual Task Publish<TMessage>(TMessage message, CancellationToken? cancellationToken)
        {
            return DecoratedObject.Publish(message, cancellationToken);
        }
    }
}
