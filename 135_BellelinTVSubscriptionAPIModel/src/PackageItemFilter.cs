/*
 * Filter options that default to VOD items that are currently available.
 */
namespace Bellelin.TV.Subscription.API.Model
{
	public class PackageItemFilter
	{
		public ItemPackageType ItemPackageType { get; set; } = ItemPackageType.VOD;
		public bool CurrentlyAvailableOnly { get; set; } = true;
	}
}
