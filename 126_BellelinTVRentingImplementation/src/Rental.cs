using System;
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Encapsulates information about a rented rental agreement.
    /// </summary>
    public class Rental : IRental
    {
        #region IRental members

        /// <summary>
        /// The availability window of the rental as the converter builds it, from start time to
        /// expire time.
        /// </summary>
        public IRange<DateTime> Availability { get; set; }

        /// <summary>
        /// Gets or sets the time at which the rental agreement was activated.
        /// </summary>
        /// <value>The time at which the rental agreement was activated.</value>
        public DateTime RentedAt { get; set; }

        public IRentOffer RentOffer { get; set; }

        #endregion
    }
}
