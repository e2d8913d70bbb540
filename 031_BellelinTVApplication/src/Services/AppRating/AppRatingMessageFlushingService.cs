/*
 * Flushes the log app rating service whenever an AppGotFocusContext message arrives over the
 * publish-subscribe channel. The constructor checks both dependencies for null and then starts the
 * subscription. Each received message is forwarded to Flush along with its cancellation token.
 * Disposing unsubscribes using the subscription stored by Subscribe.
 */
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.AppRating.Bridge.Services;
using Bellelin.TV.Messages;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services.AppRating
{
    public class AppRatingMessageFlushingService : IDisposable, IReceiver<AppGotFocusContext>
    {
        protected ISubscription subscription;

        protected virtual ILogAppRatingService LogAppRatingService { get; }
        protected virtual ISubscriptionManager PublishSubscribe { get; }

        public AppRatingMessageFlushingService(ILogAppRatingService logAppRatingService, ISubscriptionManager publishSubscribe)
        {
            LogAppRatingService = logAppRatingService ?? throw new ArgumentNullException(nameof(logAppRatingService));
            PublishSubscribe = publishSubscribe ?? throw new ArgumentNullException(nameof(publishSubscribe));

            Subscribe();
        }

        /// <summary>
        /// Being async void and called from the constructor, this returns before the await
        /// finishes, so the subscription field stays null until Subscribe completes. Because the
        /// method is virtual, an override runs before any derived constructor body.
        /// </summary>
        protected virtual async void Subscribe()
        {
            subscription = await PublishSubscribe.Subscribe<AppGotFocusContext>(this).ConfigureAwait(false);
        }

        protected virtual Task Flush(CancellationToken? cancellationToken)
        {
            // Flushes only when the log service also implements IFlushable, passing the message's
            // token through unchanged.
            return (LogAppRatingService as IFlushable)?.Flush(cancellationToken);
        }

        protected virtual void Unsubscribe()
        {
            PublishSubscribe.Unsubscribe(subscription);
        }

        void IDisposable.Dispose()
        {
            Unsubscribe();
        }

        Task IReceiver<AppGotFocusContext>.ReceiveMessage(AppGotFocusContext message, CancellationToken? cancellationToken)
        {
            return Flush(cancellationToken);
        }
    }
}
