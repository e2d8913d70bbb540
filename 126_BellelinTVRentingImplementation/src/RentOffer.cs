/*
 * An offer to rent one or more items, identified by a rent item id, with availability, price
 * options and an optional rental period duration. Of the three constructors, the id-only one
 * leaves RentItems null. The single-item one takes the item's own id and wraps the item in a
 * one-element array. The third needs both an id and a non-empty item list. Equality against an id
 * is delegated to the stored id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Rent offer.
    /// </summary>
    public class RentOffer : IRentOffer
    {
        #region Constructors

        public RentOffer(IRentItemId id)
        {
            Id = id ?? throw new ArgumentNullException("id");
        }

        public RentOffer(IIdentifiable<IRentItemId> rentItem)
        {
            if (rentItem == null)
            {
                throw new ArgumentNullException("rentItem");
            }

            // The offer keeps the item reference, not a copy of it.
            RentItems = new[] { rentItem };
            Id = rentItem.Id;
        }

        public RentOffer(IRentItemId id, IEnumerable<IIdentifiable<IRentItemId>> rentItems)
        {
            Id = id ?? throw new ArgumentNullException("id");
            // Any() enumerates the sequence once here, and later readers of RentItems enumerate it
            // again.
            if (rentItems == null || !rentItems.Any())
            {
                // Null and empty lists both raise ArgumentException rather than
                // ArgumentNullException.
                throw new ArgumentException("rentItems");
            }

            RentItems = rentItems;
        }

        #endregion

        #region IRentOffer members

        /// <summary>
        /// The rent item.
        /// </summary>
        /// <value>The rent item.</value>
        [System.Obsolete("2020/04/02: Use IEnumerable<IIdentifiable<IRentItemId>> RentItems instead.")]
        public IEnumerable<IRentItem> Items { get; set; }

        public IEnumerable<IIdentifiable<IRentItemId>> RentItems { get; set; }

        public IRange<DateTime> Availability { get; set; }

        /// <summary>
        /// The price options.
        /// </summary>
        /// <value>The price options.</value>
        public IEnumerable<IPrice> PriceOptions { get; set; }

        /// <summary>
        /// The duration of the rental period.
        /// </summary>
        /// <value>The duration of the rental period.</value>
        public TimeSpan? RentalPeriodDuration { get; set; }

        protected virtual IRentItemId Id { get; }

        IRentItemId IIdentifiable<IRentItemId>.Id => Id;

        bool IEquatable<IRentItemId>.Equals(IRentItemId other)
        {
            // The null-conditional covers a derived class overriding Id to return null, which then
            // compares unequal to everything.
            return Id?.Equals(other) ?? false;
        }

        #endregion
    }
}
