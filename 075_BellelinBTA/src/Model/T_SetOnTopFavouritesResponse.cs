/*
 * Holds the id returned for on-top favourites, together with its internal name constant.
 */
namespace Bellelin.BTA.Model
{
    public class T_SetOnTopFavouritesResponse
    {
        internal const string PropertyOnTopFavouritesId = "onTopFavouritesID";


        public T_ID OnTopFavouritesId { get; set; }
    }
}
