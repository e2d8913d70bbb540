/*
 * Destinations a navigation tile can open: the grid, or a VOD category.
 */
using Pr = Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Client.Models
{
	public enum NavigationSwimLaneItemNavigationType
	{
		Grid,
		VODCategory
	}
}
