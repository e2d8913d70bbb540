/*
 * Wraps an IPublisher so that each published message is also written to the bus log. Publish
 * passes the message to the wrapped publisher and starts the log entry in the same call, and the
 * returned task completes only when both are done. Explicit interface members forward to the
 * protected virtual Publish, and the IDecorator property exposes the wrapped publisher.
 */
#region References

using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

#endregion

namespace Bellelin.TV.Application.Diagnostics
{
    public class LoggingPublisher : EventBusLogger, IPublisher, Bellelin.Core.DecoratorPattern.IDecorator<IPublisher>
    {
        #region Properties

        protected virtual IPublisher DecoratedObject { get; }

        #endregion

        #region Constructors

        public LoggingPublisher(IPublisher decoratedObject, ILogService<string> logService, ITimeService timeService) : base(logService, timeService)
        {
            if (decoratedObject == null) throw new ArgumentNullException("decoratedObject");

            DecoratedObject = decoratedObject;
        }

        #endregion

        #region Methods

        protected virtual Task Publish<TMessage>(TMessage message, CancellationToken? cancellationToken) where TMessage : IEventMessage
        {
            // The log text uses the static type argument's short name, not the runtime type. A
            // message passed as TMessage Foo logs as "PUB Foo: " followed by the message's
            // ToString. A failure in either the publish or the log task faults the combined task.
            return Task.WhenAll(
                DecoratedObject.Publish(message, cancellationToken),
                Log("PUB " + typeof(TMessage).Name + ": " + message.ToString(), cancellationToken));
        }

        #endregion

        #region IPublisher

        IPublisher Bellelin.Core.DecoratorPattern.IDecorator<IPublisher>.DecoratedObject
        {
            get
            {
                return DecoratedObject;
            }
        }

        Task IPublisher.Publish<TMessage>(TMessage message, CancellationToken? cancellationToken)
        {
            return Publish(message, cancellationToken);
        }

        #endregion
    }
}
