/*
 * Wraps a synchronous publish-subscribe bus so every call is forwarded unchanged, and publish and
 * unsubscribe also write a timestamped MessageBus line to the log service. Unlike the task-based
 * decorators, it takes a read-only time service whose time may be absent. The explicit interface
 * members forward to protected virtual ones so subclasses can change the behaviour.
 */
using Bellelin.Core;
using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.Threading;
using Bellelin.Core.TimeServices.TaskBased;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Diagnostics
{
	public class LoggingEventBus : IDecoratorPattern<IPublishSubscribe>, IPublishSubscribe
	{
		private readonly IPublishSubscribe _DecoratedEventBus;
		protected virtual ILogService<string> LogService { get; }
		protected virtual IReadOnlyTimeService TimeService { get; }

		IPublishSubscribe IDecoratorPattern<IPublishSubscribe>.DecoratedObject => _DecoratedEventBus;

		public LoggingEventBus(IPublishSubscribe decoratedEventBus, ILogService<string> logService, IReadOnlyTimeService timeService)
		{
			_DecoratedEventBus = decoratedEventBus ?? throw new ArgumentNullException(nameof(decoratedEventBus));
			LogService = logService ?? throw new ArgumentNullException(nameof(logService));
			TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
		}

		void IPublishSubscribe.Publish<MessageType, ContextType>(ContextType context) => Publish<MessageType, ContextType>(context);
		protected virtual void Publish<MessageType, ContextType>(ContextType context) where MessageType : IMessage<ContextType>
		{
			// Forwarding comes first, so a publish that throws is never logged; a null context
			// throws when its ToString is called.
			_DecoratedEventBus.Publish<MessageType, ContextType>(context);
			Log("PUB " + typeof(MessageType).Name + ": " + context.ToString());
		}

		ISubscriptionToken IPublishSubscribe.Subscribe<MessageType, ContextType>(Action<ContextType> action) => Subscribe<MessageType, ContextType>(action);
		protected virtual ISubscriptionToken Subscribe<MessageType, ContextType>(Action<ContextType> action) where MessageType : IMessage<ContextType>
		{
			// Subscriptions are forwarded without writing a log line.
			return _DecoratedEventBus.Subscribe<MessageType, ContextType>(action);
		}

		void IPublishSubscribe.Unsubscribe<MessageType, ContextType>(ISubscriptionToken token) => Unsubscribe<MessageType, ContextType>(token);
		protected virtual void Unsubscribe<MessageType, ContextType>(ISubscriptionToken token) where MessageType : IMessage<ContextType>
		{
			_DecoratedEventBus.Unsubscribe<MessageType, ContextType>(token);
			// Blocks until the log line is written, so Unsubscribe returns only after both the
			// wrapped call and the log have finished.
			Log("UNSUB " + typeof(MessageType).Name + " - token " + token).GetAwaiter().GetResult();
		}

		protected virtual async Task Log(string message)
		{
			// A missing time becomes default(DateTime), which is logged as 0001/01/01
			// 00:00:00.000.
			var timestamp = (await TimeService.GetCurrentTime().ConfigureAwait(false)).GetValueOrDefault();

			await LogService.Log($"[{timestamp.ToString("yyyy/MM/dd HH:mm:ss.fff")}] MessageBus: {message}\r\n").ConfigureAwait(false);
		}
	}
}
