using System;
using System.Collections.Generic;
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Represents an offer to rent one or more <see cref="IRentItem"/>.
	/// </summary>
	public class RentOffer : IRentOffer
	{
		/// <summary>
		/// Gets the items that can be rented with this offer.
		/// </summary>
		/// <value>
		/// The items that can be rented with this offer.
		/// </value>
		public IEnumerable<IRentItem> Items { get; set; }

		/// <summary>
		/// Gets the period where the item is available to the customer.
		/// </summary>
		/// <value>
		/// The period where the item is available to the customer.
		/// </value>
		public IRange<DateTime> Availability { get; set; }

		/// <summary>
		/// Gets the price options to rent the <see cref="IRentItem"/>.
		/// </summary>
		/// <value>
		/// The price options to rent the <see cref="IRentItem"/>.
		/// </value>
		public IEnumerable<IPrice> PriceOptions { get; set; }

		/// <summary>
		/// Gets the duration of the rental.
		/// </summary>
		/// <value>
		/// The duration of the rental.
		/// </value>
		public TimeSpan? RentalPeriodDuration { get; set; }
	}
}
