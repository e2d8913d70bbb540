/*
 * Declares an asynchronous query contract for subscription offers, a customer's subscriptions and
 * subscribed package items, each wrapped in an IResult instead of a bare value; every method
 * accepts an optional nullable CancellationToken.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Subscription.API.Model;

namespace Bellelin.TV.Subscription.API.TaskBased
{
    public interface ISubscriptionService
    {
        Task<IResult<IEnumerable<ISubscriptionOffer>>> GetSubscriptionOffers(CancellationToken? cancellationToken = null);

        Task<IResult<IEnumerable<ISubscriptionOffer>>> GetSubscriptionOffers(Model.IPackage package, CancellationToken? cancellationToken = null);


        Task<IResult<ISubscriptionOffer>> GetSubscriptionOffer(string offerId, CancellationToken? cancellationToken = null);

        Task<IResult<IEnumerable<ISubscription>>> GetSubscriptions(ICustomer customer, CancellationToken? cancellationToken = null);

        /// <summary>
        /// The filter defaults to null, not to a PackageItemFilter with its VOD defaults.
        /// </summary>
        Task<IResult<IEnumerable<ISubscribedPackageItem>>> GetPackageItemSubscriptions(ICustomer customer, PackageItemFilter filter = null, CancellationToken? cancellationToken = null);
    }
}
