/*
 * Event payload pairing a Subscription with whether it started or expired; Started, value zero, is
 * the default.
 */
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    public class SubscriptionChangedContext : AppEventContext
    {
        public Model.Subscription Subscription { get; set; }
        public SubscriptionChangeType ChangeType { get; set; }
    }

    public enum SubscriptionChangeType
    {
        Started,
        Expired
    }
}
