/*
 * Deprecated subscription joining the API subscription and offer contracts with a name and start
 * and end dates. The global qualification separates it from the API interface of the same name.
 */
using System;

using Bellelin.TV.Subscription.API.Model;

namespace Bellelin.TV.DomainModel
{
    [Obsolete("2018/10/04 Use the namespace Subscription.API instead.")]
    public interface ISubscription : IBaseDomainModel, global::Bellelin.TV.Subscription.API.Model.ISubscription, ISubscriptionOffer
    {
        string Name { get; }

        DateTime Start { get; }

        DateTime End { get; }
    }
}
