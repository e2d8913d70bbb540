/*
 * Adds an id and a UID to the favourites and blacklist data it inherits.
 */
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public class T_OnTopFavourites2 : T_OnTopFavouritesGet
	{
		internal const string PropertyOnTopFavouritesId = "onTopFavouritesID";
		internal const string PropertyUid = "UID";

		public T_ID OnTopFavouritesId { get; set; }
		public string Uid { get; set; }
	}
}
