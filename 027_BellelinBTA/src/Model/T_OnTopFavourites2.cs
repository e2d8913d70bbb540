/*
 * Extends the favourites-plus-blacklist record with a numeric onTopFavouritesID and a UID string.
 */
using Selberio.Core;
using Bellelin.BTA.Model;

using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_OnTopFavourites2 : T_OnTopFavouritesGet
    {
        public const string PropertyOnTopFavouritesId = "onTopFavouritesID";

        [DataMember(Name = PropertyOnTopFavouritesId)]
        public int OnTopFavouritesId { get; set; }

        public const string PropertyUid = "UID";

        [DataMember(Name = PropertyUid)]
        public string Uid { get; set; }
    }
}
