using System;
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Represents a rental.
	/// </summary>
	public class Rental : IRental
	{
		/// <summary>
		/// Gets the point of time when the asset has been rented.
		/// </summary>
		/// <value>
		/// The point of time when the asset has been rented.
		/// </value>
		public DateTime RentedAt { get; set; }

		/// <summary>
		/// Gets the period where the asset is available.
		/// </summary>
		/// <value>
		/// The period where the asset is available.
		/// </value>
		public IRange<DateTime> Availability { get; set; }

		/// <summary>
		/// Gets the rent offer this rental is based on.
		/// </summary>
		/// <value>
		/// The rent offer this rental is based on.
		/// </value>
		public IRentOffer RentOffer { get; set; }
	}
}
