/*
 * Decorates a subscription manager so subscribe and unsubscribe calls pass through to the wrapped
 * manager, while EventBusLogger writes the bus log lines. The explicit interface members forward
 * to protected virtual methods, which subclasses can override to change either the forwarding or
 * the log text.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Time.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Diagnostics
{
	public class LogginSubscriptionManager : EventBusLogger, ISubscriptionManager, IDecorator<ISubscriptionManager>
	{
		public LogginSubscriptionManager(ISubscriptionManager decoratedObject, ILogService<string> logService, ITimeService timeService) : base(logService, timeService)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
		}

		protected virtual ISubscriptionManager DecoratedObject { get; }

		protected virtual async Task<ISubscription> Subscribe<TMessage>(IReceiver<TMessage> receiver, CancellationToken? cancellationToken)
		{
			// The subscription must exist before logging so the log hook receives its token; a
			// failing subscribe throws before anything is logged.
			ISubscription token = await DecoratedObject.Subscribe(receiver, cancellationToken).ConfigureAwait(false);
			await LogSubscribe(receiver, token, cancellationToken).ConfigureAwait(false);
			return token;
		}

		protected virtual Task Unsubscribe(ISubscription subscription, CancellationToken? cancellationToken)
		{
			// The unsubscribe and its log line run concurrently. The returned task completes when
			// both finish and faults if either one faults, so a log failure also fails the
			// unsubscribe.
			return Task.WhenAll(DecoratedObject.Unsubscribe(subscription, cancellationToken), LogUnsubscribe(subscription, cancellationToken));
		}

		protected virtual Task LogUnsubscribe(ISubscription subscription, CancellationToken? cancellationToken)
		{
			// The subscription is written through its ToString.
			return Log($"UNSUB token {subscription}", cancellationToken);
		}

		protected virtual Task LogSubscribe<TMessage>(IReceiver<TMessage> receiver, ISubscription token, CancellationToken? cancellationToken)
		{
			return Task.FromResult<object>(null);
		}

		ISubscriptionManager IDecorator<ISubscriptionManager>.DecoratedObject => DecoratedObject;
		Task<ISubscription> ISubscriptionManager.Subscribe<TMessage>(IReceiver<TMessage> receiver, CancellationToken? cancellationToken) => Subscribe(receiver, cancellationToken);
		Task ISubscriptionManager.Unsubscribe(ISubscription subscription, CancellationToken? cancellationToken) => Unsubscribe(subscription, cancellationToken);
	}
}
