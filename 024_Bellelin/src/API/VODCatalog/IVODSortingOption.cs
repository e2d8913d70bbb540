/*
 * A named sort order for VOD lists, flagged when it is the default.
 */
namespace Bellelin.API.VODCatalog
{
	public interface IVODSortingOption
	{
		string Name { get; }

		bool IsDefault { get; }
	}
}
