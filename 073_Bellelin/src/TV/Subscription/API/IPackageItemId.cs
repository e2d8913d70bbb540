using Bellelin.Core.Identification;

namespace Bellelin.TV.Subscription.API
{
    /// <summary>
    /// Identifier of a package item, as listed by a VOD variant (IVODVariant.VODPackageIdList)
    /// and returned by IPackageService.GetAllValidSubscribedVODPackageItemIds.
    /// </summary>
    public interface IPackageItemId : IIdentifiable<string>
    {
    }
}
