using System.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Provide some built-in semantics to make it easier to work with the BTA model classes related to renting.
    /// </summary>
    internal static class RentingSemantics
    {
        /// <summary>
        /// Gets the ID of the movie in this rental.
        /// </summary>
        public static string GetMovieId(T_RentedItem rentedItem)
        {
            // A null rental, rented movie or movie reference gives null rather than throwing.
            T_Movie_ref movieRef = rentedItem?.RentedMovie?.MovieRef;
            // ExtRef wins over Ref whenever it is set; Ref is only the fallback. The trailing null
            // adds nothing.
            return movieRef?.ExtRef ?? movieRef?.Ref ?? null;
        }

        /// <summary>
        /// Gets the first rental item of the movie.
        /// </summary>
        public static T_RentalItem GetFirstRentalItem(T_Movie movie)
        {
            // Null in, null out, so callers can chain this on optional data.
            if (movie is null)
            {
                return null;
            }

            // Select the first RentalItems that is not null
            var rentalItems = movie.MovieDetailLevel1?.RentalItems ??
                          movie.MovieDetailLevel2?.RentalItems ??
                          movie.MovieDetailLevel3?.RentalItems ??
                          movie.MovieDetailLevel4?.RentalItems ??
                          movie.MovieDetailLevel100?.RentalItems;

            // The first detail level that has a RentalItems block is used even when its Items list
            // is empty; later levels are then not consulted.
            return rentalItems?.Items?.FirstOrDefault();
        }
    }
}
