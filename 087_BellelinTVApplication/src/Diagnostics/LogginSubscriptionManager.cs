/*
 * Wraps another subscription manager so that subscribe and unsubscribe calls still reach it and
 * also pass through logging hooks. Subscribe awaits the wrapped manager first and then hands the
 * receiver and the resulting subscription to the overridable LogSubscribe hook. Unsubscribe calls
 * the wrapped manager and starts the LogUnsubscribe entry in the same call, and finishes when both
 * tasks are done. Explicit interface members forward to protected virtual methods, and the
 * IDecorator property exposes the wrapped instance.
 */
#region References

using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

#endregion

namespace Bellelin.TV.Application.Diagnostics
{
    public class LogginSubscriptionManager : EventBusLogger, ISubscriptionManager, Bellelin.Core.DecoratorPattern.IDecorator<ISubscriptionManager>
    {
        #region Constructors

        public LogginSubscriptionManager(ISubscriptionManager decoratedObject, ILogService<string> logService, ITimeService timeService) : base(logService, timeService)
        {
            if (decoratedObject == null) throw new ArgumentNullException("decoratedObject");

            DecoratedObject = decoratedObject;
        }

        #endregion

        #region Properties

        protected virtual ISubscriptionManager DecoratedObject { get; }

        #endregion

        #region Methods

        protected virtual async Task<ISubscription> Subscribe<TMessage>(Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<TMessage> receiver, CancellationToken? cancellationToken) where TMessage : IEventMessage
        {
            // The wrapped manager is awaited before logging so LogSubscribe receives the
            // subscription that was actually created; if that call throws, no logging runs and the
            // exception propagates to the caller.
            ISubscription subscription = await DecoratedObject.Subscribe(receiver, cancellationToken).ConfigureAwait(false);
            await LogSubscribe(receiver, subscription, cancellationToken).ConfigureAwait(false);

            return subscription;
        }

        protected virtual async Task<ISubscription> Subscribe<TMessage>(Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<TMessage> receiver, Func<TMessage, bool> canHandleMessage, CancellationToken? cancellationToken) where TMessage : IEventMessage
        {
            // Same order as the other overload; canHandleMessage is passed to the wrapped manager
            // unchanged.
            ISubscription subscription = await DecoratedObject.Subscribe(receiver, canHandleMessage, cancellationToken).ConfigureAwait(false);
            await LogSubscribe(receiver, subscription, cancellationToken).ConfigureAwait(false);

            return subscription;
        }

        protected virtual Task Unsubscribe(ISubscription subscription, CancellationToken? cancellationToken)
        {
            // Both calls are started before either is awaited, so the log line may be written
            // before the wrapped unsubscribe completes, and a failure in either task faults the
            // returned task.
            return Task.WhenAll(
                DecoratedObject.Unsubscribe(subscription, cancellationToken),
                LogUnsubscribe(subscription, cancellationToken));
        }

        protected virtual Task LogUnsubscribe(ISubscription subscription, CancellationToken? cancellationToken)
        {
            // The entry text comes from the subscription's own ToString. A null subscription
            // throws NullReferenceException here, after the wrapped Unsubscribe has already been
            // called.
            return Log("UNSUB token " + subscription.ToString(),
                cancellationToken);
        }

        protected virtual Task LogSubscribe<TMessage>(Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<TMessage> receiver, ISubscription token, CancellationToken? cancellationToken)
        {
            return Task.FromResult<object>(null);
        }

        #endregion

        #region ISubscriptionManager Implementation

        /// <summary>
        /// Gives callers that hold an IDecorator reference access to the inner manager.
        /// </summary>
        ISubscriptionManager Bellelin.Core.DecoratorPattern.IDecorator<ISubscriptionManager>.DecoratedObject
        {
            get
            {
                return DecoratedObject;
            }
        }

        Task<ISubscription> ISubscriptionManager.Subscribe<TMessage>(Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<TMessage> receiver, CancellationToken? cancellationToken)
        {
            return Subscribe(receiver, cancellationToken);
        }

        Task<ISubscription> ISubscriptionManager.Subscribe<TMessage>(Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<TMessage> receiver, Func<TMessage, bool> canHandleMessage, CancellationToken? cancellationToken)
        {
            return Subscribe(receiver, canHandleMessage, cancellationToken);
        }

        Task ISubscriptionManager.Unsubscribe(ISubscription subscription, CancellationToken? cancellationToken)
        {
            return Unsubscribe(subscription, cancellationToken);
        }

        #endregion
    }
}
