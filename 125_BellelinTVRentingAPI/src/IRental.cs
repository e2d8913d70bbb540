using System;
using Bellelin.Core.Range;

namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// The <see cref="IRental"/> interface describes a rental transaction for an <see cref="IRentItem"/> that was rented by a <see cref="ICustomer"/>.
    /// </summary>
    public interface IRental
    {      
        /// <summary>
        /// Gets the time period the <see cref="IRentItem" /> is rented.
        /// </summary>
        /// <value>
        /// The rental availability period.
        /// </value>
        IRange<DateTime> Availability { get; }

        /// <summary>
        /// Gets the time stamp when the article was rented.
        /// </summary>
        /// <value>
        /// The rental time stamp.
        /// </value>
        DateTime RentedAt { get; }

        /// <summary>
        /// Gets the <see cref="IRentOffer"/> that was rented.
        /// </summary>
        /// <value>
        /// The rent offer.
        /// </value>
        IRentOffer RentOffer { get; }
    }
}
