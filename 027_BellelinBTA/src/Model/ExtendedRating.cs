/*
 * A closed set of extended rating codes, each an instance identified by its short name, with
 * Values giving a snapshot of the known codes.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public sealed class ExtendedRating : BaseEnumeration
	{
		/// <summary>
		/// Undefined is plain null, so comparing against it is a null check, and it never appears
		/// in Values.
		/// </summary>
		public static readonly ExtendedRating Undefined = null;

		public static readonly ExtendedRating AdultContent = new ExtendedRating("AC");

		public static readonly ExtendedRating SexualContent = new ExtendedRating("SC");

		private static List<ExtendedRating> _Values;

		private static object _Lock = new object();

		static ExtendedRating()
		{
			// The static field initializers have already run, so both instances exist when they
			// are added here.
			object @lock = ExtendedRating._Lock;
			lock (@lock)
			{
				ExtendedRating._Values = new List<ExtendedRating>();
				ExtendedRating._Values.Add(ExtendedRating.AdultContent);
				ExtendedRating._Values.Add(ExtendedRating.SexualContent);
			}
		}

		public static IEnumerable<ExtendedRating> Values
		{
			get
			{
				// Returns a fresh array, so callers cannot change the shared list.
				ExtendedRating[] array = ExtendedRating._Values.ToArray();
				return array;
			}
		}

		private ExtendedRating(string name) : base(name)
		{
		}
	}
}
