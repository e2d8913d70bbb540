/*
 * Per-account subscription lookups: the account's feature subscription and the list of all its
 * subscriptions, each asynchronous and cancellable through an optional token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    public interface ISubscriptionService
    {
        Task<IDomainModelResult<IFeatureSubscription>> GetFeatureSubscription(IAccount account, CancellationToken? token = default(CancellationToken?));

        Task<IDomainModelResult<ICollection<ISubscription>>> GetSubscriptions(IAccount account, CancellationToken? token = default(CancellationToken?));
    }
}
