/*
 * Task-based contract that looks up an account's subscriptions, returning either its single
 * feature subscription or the whole collection, each wrapped in an IServiceResult-derived result.
 */
namespace Bellelin.TV.Services.SubscriptionService
{
    using System.Threading.Tasks;
    using DataModel;

    public interface ISubscriptionService
    {
        Task<IGetFeatureSubscriptionResult> GetFeatureSubscriptions(IAccount account);
        Task<IGetSubscriptionsResult> GetSubscriptions(IAccount account);
    }
}
