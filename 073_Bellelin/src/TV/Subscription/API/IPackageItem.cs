namespace Bellelin.TV.Subscription.API
{
    /// <summary>
    /// An item that a subscription package holds (e.g. a VOD category). It adds no members: a
    /// package is searched for an item with the item's own equality.
    /// </summary>
    public interface IPackageItem
    {
    }
}
