/*
 * Decorates a task-based publisher so each published message is also logged through
 * EventBusLogger, as a PUB line naming the message type and its text.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Time.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Diagnostics
{
	public class LoggingPublisher : EventBusLogger, IPublisher, IDecorator<IPublisher>
	{
		protected virtual IPublisher DecoratedObject { get; }
		public LoggingPublisher(IPublisher decoratedObject, ILogService<string> logService, ITimeService timeService) : base(logService, timeService)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
		}

		protected virtual Task Publish<TMessage>(TMessage message, CancellationToken? cancellationToken)
		{
			// The publish starts before the log text is built; the two then run concurrently, and
			// the returned task faults if either fails. A null message throws
			// NullReferenceException when its ToString is called.
			return Task.WhenAll(DecoratedObject.Publish(message, cancellationToken), Log("PUB " + typeof(TMessage).Name + ": " + message.ToString(), cancellationToken));
		}

		IPublisher IDecorator<IPublisher>.DecoratedObject => DecoratedObject;
		Task IPublisher.Publish<TMessage>(TMessage message, CancellationToken? cancellationToken) => Publish(message, cancellationToken);
	}

}
