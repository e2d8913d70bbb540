using System;

namespace Bellelin.Core.PublishSubscribePattern
{
    /// <summary>
    /// Handle for one subscription, returned by ISubscriptionManager.Subscribe and needed by
    /// Unsubscribe; subscriptions compare by equality.
    /// </summary>
    public interface ISubscription : IEquatable<ISubscription>
    {
    }
}
