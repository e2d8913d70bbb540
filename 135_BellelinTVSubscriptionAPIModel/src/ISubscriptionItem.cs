/*
 * Names a single item contained in a subscription offer.
 */
namespace Bellelin.TV.Subscription.API.Model
{
    public interface ISubscriptionItem
    {
        string Name { get; }
    }
}
