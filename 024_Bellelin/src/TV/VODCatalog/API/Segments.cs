/*
 * Defines the two catalog segments, Dutch with the value "nl" and French with "fr", and a
 * collection type that lists them in that order.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.VODCatalog.API
{
	public class Segment : EnumerationValue<string>
	{
		#region Constructors
		protected Segment(string name, string value) : base(name, value)
		{
		}
		#endregion

		#region Enumeration values
		public static Segment Dutch = new Segment("Dutch", "nl");

		public static Segment French = new Segment("French", "fr");
		#endregion
	}

	public class Segments : Enumeration<Segment>
	{
		public static IEnumerable<Segment> Values;

		public Segments() : base(Values)
		{
		}

		static Segments()
		{
			// Reading Segment.Dutch first runs Segment's static initializers, so both entries are
			// built before they are added.
			var values = new List<Segment>();
			values.Add(Segment.Dutch);
			values.Add(Segment.French);

			Values = values;
		}
	}
}
