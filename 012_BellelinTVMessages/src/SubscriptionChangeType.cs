namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Available SubscriptionChangeTypes for <see cref="SubscriptionChangedContext"/>
    /// </summary>
    public enum SubscriptionChangeType
    {
        /// <summary>
        /// A subscription was started
        /// </summary>
        Started,


        /// <summary>
        /// A subscription was expired
        /// </summary>
        Expired
    }
}
