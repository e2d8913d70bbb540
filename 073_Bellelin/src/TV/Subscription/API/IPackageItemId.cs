namespace Bellelin.TV.Subscription.API
{
    /// <summary>
    /// Identifies a package item (e.g. the VOD packages a variant belongs to, or the ones an account
    /// is subscribed to). It adds no members: implementations decide their own equality.
    /// </summary>
    public interface IPackageItemId
    {
    }
}
