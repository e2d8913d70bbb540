/*
 * Result of a feature-subscription lookup, which adds the single IFeatureSubscription found to the
 * common service result.
 */
namespace Bellelin.TV.Services.SubscriptionService
{
    using DataModel;

    public interface IGetFeatureSubscriptionResult : IServiceResult
    {
        IFeatureSubscription FeatureSubscription { get; }
    }
}
