/*
 * The base class routes the public ISubscriptionService calls to protected abstract methods.
 * Subclasses and decorators override those methods instead of implementing the interface
 * themselves.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    public abstract class SubscriptionServiceBase : ISubscriptionService
    {
        /// <summary>
        /// Explicit interface implementation: callers reach these methods only through an
        /// ISubscriptionService reference. The token is forwarded unchanged.
        /// </summary>
        Task<IDomainModelResult<ICollection<ISubscription>>> ISubscriptionService.GetSubscriptions(IAccount account, CancellationToken? cancellationToken)
        {
            return GetSubscriptions(account, cancellationToken);
        }

        Task<IDomainModelResult<IFeatureSubscription>> ISubscriptionService.GetFeatureSubscription(IAccount account, CancellationToken? cancellationToken)
        {
            return GetFeatureSubscription(account, cancellationToken);
        }

        /// <summary>
        /// The token defaults to null. The interface path always passes the caller's value, which
        /// may itself be null.
        /// </summary>
        protected abstract Task<IDomainModelResult<IFeatureSubscription>> GetFeatureSubscription(IAccount account, CancellationToken? token = null);

        protected abstract Task<IDomainModelResult<System.Collections.Generic.ICollection<ISubscription>>> GetSubscriptions(IAccount account, CancellationToken? token = null);
    }
}
