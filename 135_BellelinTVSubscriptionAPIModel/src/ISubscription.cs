/*
 * Ties a subscription offer to a start time and a nullable end time.
 */
using System;

namespace Bellelin.TV.Subscription.API.Model
{
    public interface ISubscription
    {
        DateTime StartedAt { get; }

        DateTime? EndAt { get; }

        ISubscriptionOffer SubscriptionOffer { get; }
    }
}
