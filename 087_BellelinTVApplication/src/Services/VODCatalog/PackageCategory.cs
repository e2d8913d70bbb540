using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    /// <summary>
    /// Wraps an existing category so it can also be handled as an item of a subscription package.
    /// </summary>
    public class PackageCategory: CategoryDecorator, IPackageItem
	{
        public PackageCategory(ICategory category ) : base(category)
        {
        }

        /// <summary>
        /// Two package items are equal when they carry the same id (as the package service's own items compare).
        /// </summary>
        bool System.IEquatable<IPackageItem>.Equals(IPackageItem other) => Equals(((Bellelin.Core.Identification.IIdentifiable<string>)other)?.Id);
    }
}
