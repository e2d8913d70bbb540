/*
 * Holds favourites as the counted T_Favourites2 list, together with a blacklist of channel
 * references whose entries are named ChannelRef. T_OnTopFavouritesSet instead uses plain
 * T_Favourites.
 */
using System.Collections.Generic;
using Selberio.Core;
using Bellelin.BTA.Model;

using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_OnTopFavouritesGet
    {
        public const string PropertyFavourites = "Favourites";

        [DataMember(Name = PropertyFavourites)]
        public T_Favourites2 Favourites { get; set; }

        public const string PropertyBlackList = "Blacklist";

        public const string PropertyBlackListItem = "ChannelRef";

        [DataMember(Name = PropertyBlackList)]
        public List<T_Channel_ref> Blacklist { get; set; }
    }
}
