/*
 * Lists all content subscriptions or fetches one by id, asynchronously and wrapped in domain-model
 * results, with no cancellation token.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    public interface IContentSubscriptionService
    {
        Task<IDomainModelResult<ICollection<IContentSubscription>>> GetContentSubscriptions();
        Task<IDomainModelResult<IContentSubscription>> GetContentSubscription(string id);
    }
}
