using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    /// <summary>
    /// Indicates that this object can be contextualized with a subscription.
    /// </summary>
    internal interface ISubscriptionContextualizable
    {
        /// <summary>
        /// Sets the subscription context for this viewmodel.
        /// </summary>
        /// <param name="subscription">The subscription to contextualize this viewmodel with.</param>
        void SetSubscriptionContext(IFeatureSubscription subscription);
    }
}
