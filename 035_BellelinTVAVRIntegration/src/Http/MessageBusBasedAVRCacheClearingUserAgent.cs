/*
 * Wraps an AVRCachingUserAgent so that its whole cache is cleared whenever a
 * UserAuthenticationContext message arrives from the injected event bus. The constructor starts
 * the subscription, and the finalizer unsubscribes every subscription that was recorded. HTTP
 * requests pass straight through to the wrapped agent's task-based ExecuteRequest.
 */
using Bellelin.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.PublishSubscribePattern;
using TaskBased = Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.TV.AVRIntegration.Http
{
    [Obsolete("2018/07/18: There is no new other implementation yet, but keep an eye out...")]
    public class MessageBusBasedAVRCacheClearingUserAgent : TaskBased.IHttpClient, IDecoratorPattern<AVRCachingUserAgent>, IReceiver<UserAuthenticationContext>
    {
        #region Fields

        private readonly AVRCachingUserAgent _DecoratedBTACachingUserAgent;
        private readonly ISubscriptionManager _EventBus;
        private ISubscriptionToken _AuthenticationChangedSubscriptionToken;

        #endregion


        #region Properties

        protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();

        #endregion


        #region Constructors

        public MessageBusBasedAVRCacheClearingUserAgent(AVRCachingUserAgent userAgentToDecorate,
                                                        ISubscriptionManager eventBus)
        {
            _DecoratedBTACachingUserAgent = userAgentToDecorate ?? throw new ArgumentNullException(nameof(userAgentToDecorate));
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            // SubscribeToEventBus is async void, so the constructor can return before the
            // subscription is recorded.
            SubscribeToEventBus();
        }

        /// <summary>
        /// Unsubscribing happens only when the garbage collector finalizes this instance, not at
        /// any fixed point.
        /// </summary>
        ~MessageBusBasedAVRCacheClearingUserAgent()
        {
            UnsubscribeFromEventBus();
        }

        #endregion


        #region Actions

        /// <summary>
        /// The subscription is added to Subscriptions only after the bus finishes Subscribe.
        /// </summary>
        protected virtual async void SubscribeToEventBus()
        {
            var subscription = await _EventBus.Subscribe<UserAuthenticationContext>(this).ConfigureAwait(false);
            Subscriptions.Add(subscription);
        }

        /// <summary>
        /// If Subscriptions were null, Count() &gt; 0 would yield null, which compares as false, so
        /// the loop is skipped.
        /// </summary>
        protected virtual void UnsubscribeFromEventBus()
        {
            if (Subscriptions?.Count() > 0)
            {
                foreach (var subscription in Subscriptions)
                {
                    _EventBus.Unsubscribe(subscription);
                }
            }
        }

        /// <summary>
        /// Any authentication-context message, whatever its contents, empties the entire cache; an
        /// already completed task is returned.
        /// </summary>
        protected virtual Task ReceiveMessage(UserAuthenticationContext obj, CancellationToken? cancellationToken)
        {
            DecoratedBTACachingUserAgent.ClearCache();

            return Task.FromResult<object>(null);
        }

        #endregion


        #region IHttpServiceHandler

        protected virtual AVRCachingUserAgent DecoratedBTACachingUserAgent => _DecoratedBTACachingUserAgent;

        protected virtual Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token)
        {
            // The cast is needed because AVRCachingUserAgent implements ExecuteRequest explicitly
            // and keeps its own overload protected.
            return ((TaskBased.IHttpClient)DecoratedBTACachingUserAgent).ExecuteRequest(request, token);
        }

        AVRCachingUserAgent IDecoratorPattern<AVRCachingUserAgent>.DecoratedObject
        {
            get { return DecoratedBTACachingUserAgent; }
        }

        Task<HttpResponse> TaskBased.IHttpClient.ExecuteRequest(HttpRequest request, CancellationToken? token)
        {
            return ExecuteRequest(request, token);
        }

        Task<HttpResponse> IHttpClient<Task<HttpResponse>>.ExecuteRequest(HttpRequest request)
        {
            return ExecuteRequest(request, null);
        }

        /// <summary>
        /// Receiver entry point the bus calls for this subscriber; it forwards to the overridable
        /// ReceiveMessage.
        /// </summary>
        Task IReceiver<UserAuthenticationContext>.ReceiveMessage(UserAuthenticationContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        #endregion
    }
}
