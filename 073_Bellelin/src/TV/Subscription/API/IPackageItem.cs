using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.Subscription.API
{
    /// <summary>
    /// An item held by a package (for example a VOD category), identified by its string id.
    /// Packages are matched to an item through this equality (IPackageService.GetPackages).
    /// </summary>
    public interface IPackageItem : IIdentifiable<string>, IEquatable<IPackageItem>
    {
    }
}
