namespace Bellelin.TV.DataModel
{
    using System;

    /// <summary>
    /// Represents a rent created by a user on a rentable item.
    /// </summary>
    public interface IRental : IBaseDataModel
    {
        /// <summary>
        /// Gets the Rental start time.
        /// </summary>
        DateTime Start { get; }

        /// <summary>
        /// Gets the Rental expiring time.
        /// </summary>
        DateTime Expire { get; }

        /// <summary>
        /// Gets the Rental id/number.
        /// Bellux: This is the unique Purchase ID (purchaseId) used for later identoification in the Backend and Call Center
        /// </summary>
        string RentalId { get; }

        /// <summary>
        /// Gets the configuration of the object being renting.
        /// </summary>
        IConfiguration Configuration { get; }
    }
}
