/*
 * Flushes the app rating log each time an AppGotFocusContext message is delivered. The constructor
 * checks both dependencies and then starts the subscription. Incoming messages reach Flush through
 * the explicit receiver implementation. Disposing removes the subscription.
 */
using Bellelin.TV.AppRating.Bridge.Services;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services.AppRating
{
    public class AppRatingMessageFlushingService : IDisposable, Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppGotFocusContext>
    {
        protected Bellelin.Core.PublishSubscribePattern.ISubscription subscription;
        #region Properties

        protected virtual ILogAppRatingService LogAppRatingService { get; }
        protected virtual ISubscriptionManager PublishSubscribe { get; }
        #endregion

        public AppRatingMessageFlushingService(ILogAppRatingService logAppRatingService, ISubscriptionManager publishSubscribe)
        {
            LogAppRatingService = logAppRatingService ?? throw new ArgumentNullException(nameof(logAppRatingService));
            PublishSubscribe = publishSubscribe ?? throw new ArgumentNullException(nameof(publishSubscribe));
            Subscribe();
        }

        /// <summary>
        /// Because this is async void, the constructor does not wait for it, so subscription stays
        /// null until the Subscribe task completes, and its exceptions are not returned to the
        /// caller.
        /// </summary>
        protected virtual async void Subscribe()
        {
            subscription = await PublishSubscribe.Subscribe<AppGotFocusContext>(this).ConfigureAwait(false);
        }


        protected virtual Task Flush(CancellationToken? cancellationToken)
        {
            // Flushing happens only if the log service also implements IFlushable; otherwise this
            // returns a null Task rather than a completed one.
            return (LogAppRatingService as IFlushable)?.Flush(cancellationToken);
        }

        protected virtual void Unsubscribe()
        {
            PublishSubscribe.Unsubscribe(subscription);
        }

        /// <summary>
        /// This is an explicit implementation, so it is reachable only through an IDisposable
        /// reference.
        /// </summary>
        void IDisposable.Dispose()
        {
            Unsubscribe();
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.IReceiver<AppGotFocusContext>.ReceiveMessage(AppGotFocusContext message, CancellationToken? cancellationToken)
        {
            return Flush(cancellationToken);
        }

    }

}
