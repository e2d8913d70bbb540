using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context of the SubscriptionChange message. This message 
    /// is triggered for each change of a subscription in the 
    /// system.
    /// </summary>
    /// <seealso cref="Message.SubscriptionChanged"/>
    /// <seealso cref="Subscription"/>
    public class SubscriptionChangedContext : AppEventContext
    {
        /// <summary>
        /// The subscription that has been changed. Under 
        /// <see cref="Subscription.OtherProperties"/> you can find:
        /// <list type="bullet">
        ///     <item><strong>Version</strong>: The final state of the Subscription at the time of the change.</item>
        /// </list>
        /// </summary>
        public Subscription Subscription { get; set; }


        /// <summary>
        /// The type of the change
        /// </summary>
        public SubscriptionChangeType ChangeType { get; set; }
    }
}
