/*
 * Holds favourites with their server counts, plus a blacklist of channel references, and the XML
 * names for both.
 */
using System.Collections.Generic;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public class T_OnTopFavouritesGet
	{
		internal const string PropertyFavourites		= "Favourites";
		internal const string PropertyBlackList			= "Blacklist";
		internal const string PropertyBlackListItem		= "ChannelRef";

		public T_Favourites2 Favourites { get; set; }
		public List<T_Channel_ref> Blacklist { get; set; }
	}
}
