using Bellelin.Core.Range;
using System;

namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// Defines the API for a rental.
    /// </summary>
    public interface IRental
    {
        /// <summary>
        /// The timeframe in which this rental is available.
        /// </summary>
        IRange<DateTime> Availability { get; }

        /// <summary>
        /// The moment the rental was made, separate from its availability window.
        /// </summary>
        DateTime RentedAt { get; }

        /// <summary>
        /// The offer this rental was made from.
        /// </summary>
        IRentOffer RentOffer { get; }
    }
}
