using System;
using System.Collections.Generic;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Represents a rented VOD.
	/// </summary>
	public class RentVOD : VODVariant, IVOD
	{
		/// <summary>
		/// Gets the available variants of the VOD.
		/// </summary>
		/// <value>
		/// The available variants of the VOD.
		/// </value>
		public IEnumerable<IVODVariant> Variants { get; set; }

		/// <summary>
		/// Gets the duration of the rental time.
		/// </summary>
		/// <value>
		/// The duration of the rental time.
		/// </value>
		public TimeSpan RentalPeriod { get; set; }
	}
}
