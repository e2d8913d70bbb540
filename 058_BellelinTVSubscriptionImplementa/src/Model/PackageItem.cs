/*
 * Empty package item model implementing IPackageItem, with no state or behavior.
 */
using Bellelin.TV.Subscription.API.Model;

namespace Bellelin.TV.Subscription.Implementation.Model
{
	public class PackageItem : IPackageItem
	{
		public PackageItem() { }
	}
}
