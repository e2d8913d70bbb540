namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// Defines filters to be used when getting rentals.
    /// </summary>
    public class RentalFilter
    {
        /// <summary>
        /// Indicates that only rentals that are available right now should be returned.
        /// </summary>
        public bool CurrentlyAvailableOnly { get; set; }
    }
}
