using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;

namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// The <see cref="IRentOffer"/> interface describes an offer to rent one or more <see cref="IRentItem"/>(s).
    /// </summary>
    public interface IRentOffer : IIdentifiable<IRentItemId>, IEquatable<IRentItemId>
    {
        /// <summary>
        /// Gets the <see cref="IRentItem"/> collection associated with this <see cref="IRentOffer"/>.
        /// </summary>
        /// <value>The items.</value>
        [Obsolete("2020/04/02: Use IEnumerable<IIdentifiable<IRentItemId>> RentItems instead.", false)]
        IEnumerable<IRentItem> Items { get; }
        /// <summary>
        /// This replaces the obsolete Items property. It exposes only the identifiers of the rented
        /// items rather than full IRentItem instances, so callers needing item details must resolve
        /// them separately. The ids match the IRentItemId values passed to
        /// IRentService.GetRentOffers and ICreditService.GetCredits.
        /// </summary>
        IEnumerable<IIdentifiable<IRentItemId>> RentItems { get; }

        /// <summary>
        /// Gets the time span over which this offer is available to rent the specified items.
        /// </summary>
        /// <value>The availability.</value>
        IRange<DateTime> Availability { get; }

        /// <summary>
        /// Gets the collection of prices for this offer, the <see cref="IRentItem" />(s) are offered at.
        /// </summary>
        /// <value>
        /// The prices.
        /// </value>
        IEnumerable<IPrice> PriceOptions { get; }

        /// <summary>
        /// Gets the time period the <see cref="IRentItem"/> is available once the customer acquired this <see cref="IRentOffer"/>.
        /// </summary>
        /// <value>
        /// The time period the <see cref="IRentItem"/> is available once the customer acquired this <see cref="IRentOffer"/>.
        /// </value>
        TimeSpan? RentalPeriodDuration { get; }
    }
}
