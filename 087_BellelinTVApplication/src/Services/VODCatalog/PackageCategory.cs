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
    }
}
