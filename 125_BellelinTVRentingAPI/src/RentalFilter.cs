namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// The <see cref="RentalFilter" /> class describes a filter that can be applied to a range of rentals.
    /// </summary>
    public class RentalFilter
    {
        /// <summary>
        /// Gets or sets a value indicating whether currently available rentals should be included.
        /// </summary>
        /// <value>
        ///   <c>true</c> if all currently available rentals should be included; otherwise, <c>false</c>.
        /// </value>
        public bool CurrentlyAvailableOnly { get; set; } = true;

        /// <summary>
        /// Gets or sets a value indicating whether the information on the specific <see cref="IRentItem{TPriceInfo,TContentDescriptor}"/> should be included.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the information on the specific rented items is to be included; otherwise, <c>false</c>.
        /// </value>
        public bool IncludeRentItemDetails { get; set; } = true;
    }
}
