namespace Bellelin.Core
{
    /// <summary>
    /// Opaque token handed out by IPublishSubscribe.Subscribe; the same token is passed back to
    /// Unsubscribe to end that subscription.
    /// </summary>
    [System.Obsolete("2018/10/19 This construction only exists for the Bellelin.Core.IPublishSubscribe interface which is obsolete as well.")]
    public interface ISubscriptionToken
    {
    }
}
