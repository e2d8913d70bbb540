/*
 * Wraps another runnable so that it starts and stops with the account reported by the event bus.
 * The constructor stores its three dependencies and subscribes this object to the bus for
 * AccountChangedContext messages. Each message with a new account leads to Start, which asks the
 * account provider for the active account before starting the wrapped runnable. A message with no
 * new account stops the wrapped runnable. The explicit interface members forward to protected
 * virtual methods, so subclasses can change this behaviour. The subscription handles are kept in a
 * list and released from the finalizer.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services
{
    public class AccountAwareRunnable : IRunnable, IDecorator<IRunnable>, IReceiver<AccountChangedContext>
    {
        /// <summary>
        /// Holds the handles returned by the bus so that the finalizer can unsubscribe each of
        /// them.
        /// </summary>
        protected virtual ICollection<global::Bellelin.Core.PublishSubscribePattern.ISubscription> Subscriptions { get; } = new List<global::Bellelin.Core.PublishSubscribePattern.ISubscription>();

        public AccountAwareRunnable(IRunnable runnable, IReadOnlyAccountProvider accountProvider, ISubscriptionManager eventBus)
        {
            DecoratedObject = runnable ?? throw new ArgumentNullException(nameof(runnable));
            AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));

            // The subscription is started here but finishes asynchronously, so its handle is added
            // to Subscriptions only after the bus's Subscribe task completes.
            SubscribeToEventBus();
        }

        protected virtual IRunnable DecoratedObject { get; }
        protected virtual ISubscriptionManager EventBus { get; }
        protected virtual IReadOnlyAccountProvider AccountProvider { get; }

        ~AccountAwareRunnable()
        {
            UnSubscribeToEventBus();
        }

        async private void SubscribeToEventBus()
        {
            Subscriptions.Add(await EventBus.Subscribe(this).ConfigureAwait(false));
        }

        private void UnSubscribeToEventBus()
        {
            if (Subscriptions?.Count() > 0)
            {
                foreach (var subscription in Subscriptions)
                {
                    EventBus.Unsubscribe(subscription);
                }
            }
        }

        protected virtual Task ReceiveMessage(AccountChangedContext message, CancellationToken? cancellationToken)
        {
            // A null NewAccount stops the wrapped runnable, and any non-null account goes through
            // Start.
            return message.NewAccount == null ? 
                Stop(cancellationToken) :
                Start(cancellationToken);
        }

        protected virtual async Task Start(CancellationToken? cancellationToken)
        {
            var activeAccount = await this.AccountProvider.GetActiveAccount().ConfigureAwait(false);
            // If the provider reports no active account, Start does nothing, including when it is
            // called through IRunnable.
            if (activeAccount != null)
            {
                await DecoratedObject.Start(cancellationToken).ConfigureAwait(false);
            }
        }

        protected virtual Task Stop(CancellationToken? cancellationToken)
        {
            // Stop is passed straight through, with no account check.
            return DecoratedObject.Stop(cancellationToken);
        }

        Task IReceiver<AccountChangedContext>.ReceiveMessage(AccountChangedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        Task IRunnable.Start(CancellationToken? cancellationToken)
        {
            return Start(cancellationToken);
        }

        Task IRunnable.Stop(CancellationToken? cancellationToken)
        {
            return Stop(cancellationToken);
        }

        IRunnable IDecorator<IRunnable>.DecoratedObject => this.DecoratedObject;
    }
}
