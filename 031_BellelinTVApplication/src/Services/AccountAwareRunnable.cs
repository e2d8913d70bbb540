/*
 * Wraps another runnable so that it runs only while an account is active. On construction it
 * subscribes itself to account-change messages on the event bus. A change to no account stops the
 * wrapped runnable, and any other change attempts a start. Every start, whether it comes from a
 * message or from a direct IRunnable.Start call, first asks the account provider for the active
 * account and does nothing when there is none. Stops are always forwarded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;

namespace Bellelin.TV.Application.Services
{
    public class AccountAwareRunnable : IRunnable,
        IDecoratorPattern<IRunnable>,
        IReceiver<AccountChangedContext>
    {
        #region Fields
        /// <summary>
        /// The wrapped runnable. It is exposed through IDecoratorPattern.DecoratedObject and
        /// receives every forwarded start and stop.
        /// </summary>
        private readonly IRunnable _Runnable;
        private readonly ISubscriptionManager _EventBus;
        private readonly IReadOnlyAccountProvider _AccountProvider;
        #endregion

        #region IDecoratorPattern<IRunnable> implementation
        IRunnable IDecoratorPattern<IRunnable>.DecoratedObject => _Runnable;
        #endregion

        #region Properties
        protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();
        #endregion

        #region Constructors
        public AccountAwareRunnable(IRunnable runnable,
            IReadOnlyAccountProvider accountProvider,
            ISubscriptionManager eventBus)
        {
            _Runnable = runnable ?? throw new ArgumentNullException(nameof(runnable));
            _AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));

            // This is started without being awaited, so the subscription may not be registered yet
            // when the constructor returns.
            SubscribeToEventBus();
        }
        #endregion

        #region Methods
        #region Private methods
        /// <summary>
        /// It is async void so the constructor can launch it. The returned subscription is stored
        /// only after the bus's Subscribe task completes.
        /// </summary>
        private async void SubscribeToEventBus()
        {
            var subscription = await _EventBus.Subscribe<AccountChangedContext>(this)
                .ConfigureAwait(false);

            Subscriptions.Add(subscription);
        }

        private void UnSubscribeToEventBus()
        {
            if (Subscriptions?.Count() > 0)
            {
                foreach (var subscription in Subscriptions)
                {
                    _EventBus.Unsubscribe(subscription);
                }
            }
        }
        #endregion

        #region IReceiver<AccountChangedContext> implementation
        Task IReceiver<AccountChangedContext>.ReceiveMessage(AccountChangedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// A change to no account stops the wrapped runnable. Otherwise Start still checks the
        /// provider again, so a message alone never starts work without an active account.
        /// </summary>
        protected virtual Task ReceiveMessage(AccountChangedContext message, CancellationToken? cancellationToken)
        {
            return message.NewAccount == null 
                ? Stop(cancellationToken) 
                : Start(cancellationToken);
        }
        #endregion

        #region IRunnable implementation
        Task IRunnable.Start(CancellationToken? cancellationToken)
        {
            return Start(cancellationToken);
        }

        /// <summary>
        /// When the provider reports no active account, this returns normally without starting, so
        /// the returned task alone does not show whether the start was skipped.
        /// </summary>
        protected virtual async Task Start(CancellationToken? cancellationToken)
        {
            var activeAccount = await _AccountProvider.GetActiveAccount()
                .ConfigureAwait(false);

            if (activeAccount == null)
            {
                return;
            }

            await _Runnable.Start(cancellationToken)
                .ConfigureAwait(false);
        }

        Task IRunnable.Stop(CancellationToken? cancellationToken)
        {
            return Stop(cancellationToken);
        }

        /// <summary>
        /// Stops are not gated on the account, so stopping still goes through after the account is
        /// gone.
        /// </summary>
        protected virtual Task Stop(CancellationToken? cancellationToken)
        {
            return _Runnable.Stop(cancellationToken);
        }
        #endregion
        #endregion
    }
}
