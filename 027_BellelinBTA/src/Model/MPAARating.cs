/*
 * A closed set of age ratings, each pairing a name with the minimum age it advises. The static
 * constructor fills Values in ascending age order, starting with NotRated at age zero.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public sealed class MPAARating : BaseEnumeration
	{
		/// <summary>
		/// Undefined is null and is not in Values, unlike NotRated, which is a real instance with
		/// age 0.
		/// </summary>
		public static readonly MPAARating Undefined = null;

		public static readonly MPAARating NotRated = new MPAARating("", 0);

		public static readonly MPAARating R10 = new MPAARating("10", 10);

		public static readonly MPAARating R12 = new MPAARating("12", 12);

		public static readonly MPAARating R16 = new MPAARating("16", 16);

		public static readonly MPAARating R18 = new MPAARating("18", 18);

		private static List<MPAARating> _Values;

		private static object _Lock = new object();

		/// <summary>
		/// Set once by the private constructor and read through AdvisedMinimumAge; for example, R16
		/// holds 16.
		/// </summary>
		private int _AdvisedMinimumAge;

		static MPAARating()
		{
			object @lock = MPAARating._Lock;
			lock (@lock)
			{
				MPAARating._Values = new List<MPAARating>();
				MPAARating._Values.Add(MPAARating.NotRated);
				MPAARating._Values.Add(MPAARating.R10);
				MPAARating._Values.Add(MPAARating.R12);
				MPAARating._Values.Add(MPAARating.R16);
				MPAARating._Values.Add(MPAARating.R18);
			}
		}

		public static IEnumerable<MPAARating> Values
		{
			get
			{
				// Copies the list into a new array so callers cannot alter the shared list.
				MPAARating[] array = MPAARating._Values.ToArray();
				return array;
			}
		}

		public int AdvisedMinimumAge
		{
			get
			{
				return this._AdvisedMinimumAge;
			}
		}

		private MPAARating(string name, int advisedMinimumAge) : base(name)
		{
			this._AdvisedMinimumAge = advisedMinimumAge;
		}
	}
}
