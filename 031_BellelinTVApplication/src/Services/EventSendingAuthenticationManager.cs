/*
 * Wraps another authentication manager so that each successful log-on or log-off also publishes a
 * UserAuthenticationContext on the event bus, while the wrapped manager's result is passed back
 * unchanged. The constructor subscribes the instance to the bus so that CredentialsRequiredContext
 * messages set a flag. LogOn clears that flag before delegating and reads it once the log-on task
 * completes, to mark the event as implicit or not. HouseHoldProvider must be set before LogOff is
 * called, because LogOff reads the current household id to put into the published event.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.TV.Messages;
using Bellelin.AuthenticationManagement;
using Bellelin.AuthenticationManagement.TaskBased;

namespace Bellelin.TV.Application.Services
{
    public class EventSendingAuthenticationManager : IAuthenticationManager, IDecoratorPattern<IAuthenticationManager>, IReceiver<CredentialsRequiredContext>
    {
        const string KEY_LOGOFF_PREVIOUSUSERID = "HouseHoldId";

        /// <summary>
        /// Shared between LogOn and the bus receiver: cleared when a log-on starts, set when a
        /// CredentialsRequiredContext arrives, and read in the log-on continuation.
        /// </summary>
        bool _IsCredentialsRequiredFired = false;
        protected readonly IAuthenticationManager AuthenticationManager;
        protected readonly IPublisher EventBusPublisher;
        protected virtual ISubscriptionManager EventBusSubscriptionManager { get; }
        ISubscription _CredentialsRequiredEventToken;

        public EventSendingAuthenticationManager(IAuthenticationManager decoratedManager, IPublisher eventBusPublisher, ISubscriptionManager eventBusSubscriptionManager)
        {
            this.AuthenticationManager = decoratedManager ?? throw new ArgumentNullException(nameof(decoratedManager));
            this.EventBusPublisher = eventBusPublisher ?? throw new ArgumentNullException(nameof(eventBusPublisher));
            this.EventBusSubscriptionManager = eventBusSubscriptionManager ?? throw new ArgumentNullException(nameof(eventBusSubscriptionManager));
            this.SubscribeToEventBus();
        }

        /// <summary>
        /// The constructor does not await this, so construction returns before the subscription
        /// token is stored.
        /// </summary>
        async void SubscribeToEventBus()
        {
            var subscription = await this.EventBusSubscriptionManager.Subscribe(this).ConfigureAwait(false);
            this._CredentialsRequiredEventToken = subscription;
        }

        public IReadOnlyHouseHoldProvider HouseHoldProvider { set; get; }

        IAuthenticationManager IDecoratorPattern<IAuthenticationManager>.DecoratedObject => AuthenticationManager;

        Task<ILogOffResult> IAuthenticationManager.LogOff()
        {
            var tcs = new TaskCompletionSource<ILogOffResult>();

            // The household id is read before the wrapped log-off starts, so it belongs to the
            // user being logged off.
            HouseHoldProvider.GetCurrentHouseHoldId().ContinueWith((Task<int> taskHouseHold) =>
            {
                // A failed or cancelled lookup leaves the id at 0, and the log-off still goes
                // ahead.
                int houseHoldId = 0;
                if (taskHouseHold.IsSuccessful())
                {
                    houseHoldId = taskHouseHold.Result;
                }

                AuthenticationManager.LogOff().ContinueWith((Task<ILogOffResult> logOff) =>
                {
                    // The returned task mirrors the wrapped log-off: cancelled, faulted with its
                    // AggregateException, or completed with its result.
                    if (logOff.IsCanceled)
                    {
                        tcs.TrySetCanceled();
                    }
                    else if (logOff.IsFaulted)
                    {
                        tcs.TrySetException(logOff.Exception);
                    }
                    else
                    {
                        tcs.TrySetResult(logOff.Result);
                    }

                    // Only a completed log-off whose result reports success publishes an event,
                    // and the caller's task is already settled before the event is published.
                    if (logOff.IsSuccessful() && logOff.Result.Succeeded)
                    {
                        var eventToSend = new UserAuthenticationContext { ChangeType = AuthenticationType.LogOff };
                        eventToSend.OtherProperties.Add(KEY_LOGOFF_PREVIOUSUSERID, houseHoldId);

                        this.EventBusPublisher.Publish(eventToSend);
                    }
                });
            });

            return tcs.Task;
        }

        Task<ILogOnResult> IAuthenticationManager.LogOn()
        {
            // Reset before delegating so that a CredentialsRequiredContext from an earlier attempt
            // does not mark this one.
            _IsCredentialsRequiredFired = false;

            var task = this.AuthenticationManager.LogOn();

            // The wrapped task itself is returned, so publishing runs alongside the caller's own
            // continuations rather than before them.
            task.ContinueWith((Task<ILogOnResult> logOn) =>
            {
                var isImplicit = this._IsCredentialsRequiredFired;

                if(logOn.IsSuccessful() && logOn.Result.Succeeded)
                {
                    // IsImplicit is true only when no CredentialsRequiredContext arrived between
                    // the start of LogOn and the completion of the wrapped log-on.
                    this.EventBusPublisher.Publish(
                        new UserAuthenticationContext
                        {
                            ChangeType = AuthenticationType.LogOn,
                            IsImplicit = !isImplicit
                        }
                    );
                }
            });

            return task;
        }

        void HandleCredentialsRequiredEvent(CredentialsRequiredContext context)
        {
            this._IsCredentialsRequiredFired = true;
        }

        Task IReceiver<CredentialsRequiredContext>.ReceiveMessage(CredentialsRequiredContext message, CancellationToken? cancellationToken)
        {
            this.HandleCredentialsRequiredEvent(message);
            // Completes at once, because handling the message only sets the flag.
            return Task.FromResult(null as object);
        }
    }
}
