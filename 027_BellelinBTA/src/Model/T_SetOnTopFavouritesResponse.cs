/*
 * Carries one integer ID; the constant and the DataMember name share the lower-case spelling
 * "onTopFavouritesID", unlike the request's "OnTopFavouritesID".
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_SetOnTopFavouritesResponse
    {
        public const string PropertyOnTopFavouritesId = "onTopFavouritesID";

        [DataMember(Name = "onTopFavouritesID")]
        public int OnTopFavouritesId { get; set; }

        public T_SetOnTopFavouritesResponse()
        {
        }
    }
}
