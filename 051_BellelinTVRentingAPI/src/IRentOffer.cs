using Bellelin.Core.Range;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// An offer to rent items, open during its availability window, with several price options.
    /// </summary>
    public interface IRentOffer
    {
        /// <summary>
        /// The rented items in this offer.
        /// </summary>
        IEnumerable<IRentItem> Items { get; }

        /// <summary>
        /// The timeframe in which this offer is available.
        /// </summary>
        IRange<DateTime> Availability { get; }

        /// <summary>
        /// Alternative prices for the same offer; one of them is passed as payment when renting.
        /// </summary>
        IEnumerable<IPrice> PriceOptions { get; }

        /// <summary>
        /// Indicates the duration of the rental period. if null, the duration is unlimited and ends at rentend.
        /// </summary>
        TimeSpan? RentalPeriodDuration { get; }
    }
}
