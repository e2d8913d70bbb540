/*
 * Defines the parental ratings as EnumerationValue<int> instances whose value is an age, from 0
 * for RatedAll up to 18, ordered by that value through an explicit IComparable implementation.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.DomainModel
{
	public class ParentalRating : EnumerationValue<int>, IComparable<ParentalRating>
	{
		public static readonly ParentalRating Undefined = null;

		public static readonly ParentalRating RatedAll = new ParentalRating(0, "RatedAll");
		public static readonly ParentalRating Rated10 = new ParentalRating(10, "Rated10");
		public static readonly ParentalRating Rated12 = new ParentalRating(12, "Rated12");
		public static readonly ParentalRating Rated14 = new ParentalRating(14, "Rated14");
		public static readonly ParentalRating Rated16 = new ParentalRating(16, "Rated16");
		public static readonly ParentalRating Rated18 = new ParentalRating(18, "Rated18");

		/// <summary>
		/// Static field initializers run in textual order, so this list must stay below the six
		/// ratings or it would be filled with nulls.
		/// </summary>
		private static readonly List<ParentalRating> _Values = new List<ParentalRating>
		{
			RatedAll,
			Rated10,
			Rated12,
			Rated14,
			Rated16,
			Rated18
		};

		protected ParentalRating(int value, string name) : base(name, value) { }

		[Obsolete("2018/10/01: Use ParentalRating.Values instead")]
		public static List<ParentalRating> AvailableParentalRatings => new List<ParentalRating>(Values);

		public static IEnumerable<ParentalRating> Values => _Values;

		[Obsolete("2018/10/01: Use Value instead")]
		public int AdvisedMinimumAge => Value;

		/// <summary>
		/// Compares by Value, so Rated12 sorts before Rated16; other must not be null, as
		/// other.Value is read directly.
		/// </summary>
		int IComparable<ParentalRating>.CompareTo(ParentalRating other)
		{
			return Value.CompareTo(other.Value);
		}
	}
}
