/*
 * Wraps another IAuthenticationManager, passes LogOn and LogOff through to it, and publishes a
 * UserAuthenticationContext on the event bus when the wrapped call succeeds. It subscribes to
 * CredentialsRequiredContext at construction. A received message sets a flag, which LogOn clears
 * before calling the wrapped logon and reads when that logon completes, so the logon event is
 * marked implicit only if no credentials request arrived in between. LogOff first looks up the
 * household id, when a provider is set, and adds it to the logged-off event. The finalizer blocks
 * until the subscription is removed.
 */
using System;
using Bellelin.AuthenticationManagement;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Extensions;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Application.Services
{
    using AVRIntegration.Providers;
    using Messages;
    using System.Threading;
    using System.Threading.Tasks;
    using Core.PublishSubscribePattern.TaskBased;
    using TV.Core;

    /// <summary>
    /// This class extends the behavior of the IAuthenticationManager by sending events when required.
    /// </summary>
    /// <remarks>
    /// The class doesn't care about which IAuthenticationManager implementation was passed in.
    /// So it will send the required events but will just call the various LogOn/LogOff/(...) methods
    /// on the decorated object.
    /// </remarks>
    public class EventSendingAuthenticationManager : IAuthenticationManager, IDecorator<IAuthenticationManager>,
                                                     Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<CredentialsRequiredContext>
    {
        #region members
        
        /// <summary>
        /// Key under which the logged-off event carries the household id. The value is "0" when no
        /// id could be obtained.
        /// </summary>
        private const string KEY_LOGOFF_PREVIOUSUSERID = "HouseHoldId";

        /// <summary>
        /// Set by credentials-required messages and cleared at the start of each LogOn.
        /// </summary>
        private bool _IsCredentialsRequiredFired = false;
        /// <summary>
        /// Null until the asynchronous subscription completes, and null again after unsubscribing.
        /// </summary>
        private ISubscription _CredentialsRequiredEventToken;

        #endregion members

        protected readonly IAuthenticationManager DecoratedObject;

        protected readonly IPublisher EventBusPublisher;

        public EventSendingAuthenticationManager(IAuthenticationManager decoratedManager,
                                                 IPublisher eventBusPublisher,
                                                 ISubscriptionManager eventBusSubscriptionManager)
        {
            DecoratedObject = decoratedManager ?? throw new ArgumentNullException(nameof(decoratedManager));

            EventBusPublisher = eventBusPublisher ?? throw new ArgumentNullException(nameof(eventBusPublisher));

            EventBusSubscriptionManager = eventBusSubscriptionManager ?? throw new ArgumentNullException(nameof(eventBusSubscriptionManager));

            // Runs as async void, so the token is assigned at some point after the constructor
            // returns.
            SubscribeToEventBus();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability","RELIA5001:Using System.Threading.Tasks.Task::GetAwaiter().GetResult() will cause Final Destructor to never complete.", Justification = "Blocking should only occur when the core is being Disposed.")]
        ~EventSendingAuthenticationManager()
        {
            // Blocks the finalizer thread until the unsubscribe task has completed.
            UnSubscribeToEventBus().GetAwaiter().GetResult();
        }

        #region subscription

        private async void SubscribeToEventBus()
        {
            ISubscription subscription = await EventBusSubscriptionManager
                                              .Subscribe<CredentialsRequiredContext>(this)
                                              .ConfigureAwait(false);

            _CredentialsRequiredEventToken = subscription;
        }

        private Task UnSubscribeToEventBus()
        {
            // The token is cleared before unsubscribing, so a later call finds null and returns a
            // completed task instead of unsubscribing twice.
            ISubscription subscription = _CredentialsRequiredEventToken;
            _CredentialsRequiredEventToken = null;

            return subscription != null
                   ? EventBusSubscriptionManager.Unsubscribe(subscription, CancellationToken.None)
                   : Task.CompletedTask;
        }

        #endregion subscription

        #region properties

        protected virtual ISubscriptionManager EventBusSubscriptionManager { get; }

        /// <summary>
        /// Optional. When it is null, LogOff publishes "0" as the household id.
        /// </summary>
        public virtual IReadOnlyHouseHoldProvider HouseHoldProvider { get; set; }

        #endregion properties

        #region logoff

        protected virtual async Task<ILogOffResult> LogOff(CancellationToken? cancellationToken)
        {
            string houseHoldId = null;
            if (HouseHoldProvider != null)
            {
                // The continuation turns a faulted or canceled lookup into "0", so a failed lookup
                // does not stop the logoff.
                string result = await HouseHoldProvider
                                             .GetCurrentHouseHoldId()
                                             .ContinueWith(
                                                           taskHouseHold => !(
                                                                            taskHouseHold.IsCanceled ||
                                                                            taskHouseHold.IsFaulted)
                                                                            ? taskHouseHold.Result
                                                                            : "0"
                                                          );
                houseHoldId = result;
            }

            // The wrapped logoff starts only after the household id is known, so the event carries
            // the household from before logoff.
            Task<ILogOffResult> logOffTask = DecoratedObject.LogOff();
            
            // The event is published only when the task completed successfully and its result
            // reports success. The method awaits logOffTask itself, not this continuation, so the
            // caller may get the result before the event is published.
            logOffTask.ContinueWith(
                             logOff =>
                             {
                                 if (logOff.CompletedSuccessfully())
                                 {
                                     if (logOff.Result.Succeeded)
                                     {
                                         UserAuthenticationContext authenticationContext = new UserAuthenticationContext();
                                         authenticationContext.ChangeType = AuthenticationType.LoggedOff;
                                         authenticationContext.OtherProperties.Add(KEY_LOGOFF_PREVIOUSUSERID, houseHoldId ?? "0");

                                         EventBusPublisher.Publish(authenticationContext);
                                     }
                                 }

                                 return logOff.Result;
                             }
                            );

            return  await logOffTask.ConfigureAwait(false);
        }

        #endregion logoff

        #region logon

        protected virtual  Task<ILogOnResult> LogOn(CancellationToken? cancellationToken)
        {
            // Reset before the wrapped logon starts, so only credentials requests that arrive
            // during this logon count.
            _IsCredentialsRequiredFired = false;

            Task<ILogOnResult> logOnTask = DecoratedObject.LogOn();
            
            logOnTask.ContinueWith(
                             logOn =>
                             {
                                 // Read when the wrapped logon completes. IsImplicit is true when
                                 // no credentials request was received in the meantime.
                                 bool isCredentialsRequiredWasFired = _IsCredentialsRequiredFired;
                                 if (logOn.CompletedSuccessfully())
                                 {
                                     if (logOn.Result.Succeeded)
                                     {
                                         UserAuthenticationContext authenticationContext = new UserAuthenticationContext();
                                         authenticationContext.ChangeType = AuthenticationType.LoggedOn;
                                         authenticationContext.IsImplicit = !isCredentialsRequiredWasFired;

                                         EventBusPublisher.Publish(authenticationContext);
                                     }
                                 }
                             }
                            );
            
            // Returns the wrapped task directly, not the continuation, so the caller does not wait
            // for the event to be published.
            return logOnTask;
        }

        #endregion logon

        #region credentials saving

        private void HandleCredentialsRequiredEvent(CredentialsRequiredContext context)
        {
            _IsCredentialsRequiredFired = true;
        }

        #endregion credentials saving

        #region IAuthenticationManager interface methods

        Task<ILogOffResult> IAuthenticationManager.LogOff()
        {
            return LogOff(CancellationToken.None);
        }

        Task<ILogOnResult> IAuthenticationManager.LogOn()
        {
            return LogOn(CancellationToken.None);
        }

        /// <summary>
        /// Only raises the flag that LogOn reads, and completes at once.
        /// </summary>
        protected virtual Task ReceiveMessage(CredentialsRequiredContext message, CancellationToken? cancellationToken)
        {
            HandleCredentialsRequiredEvent(message);

            return Task.CompletedTask;
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<CredentialsRequiredContext>.ReceiveMessage(CredentialsRequiredContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Exposes the wrapped manager through IDecorator.
        /// </summary>
        IAuthenticationManager IDecorator<IAuthenticationManager>.DecoratedObject
        {
            get { return DecoratedObject; }
        }

        #endregion IAuthenticationManager interface methods
    }
}
