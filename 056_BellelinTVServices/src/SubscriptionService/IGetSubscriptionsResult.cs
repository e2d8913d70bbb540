/*
 * Result of a subscriptions lookup, which adds the ISubscription items returned for an account to
 * the common service result.
 */
namespace Bellelin.TV.Services.SubscriptionService
{
    using System.Collections.Generic;
    using DataModel;

    public interface IGetSubscriptionsResult : IServiceResult
    {
        ICollection<ISubscription> Subscriptions { get; }
    }
}
