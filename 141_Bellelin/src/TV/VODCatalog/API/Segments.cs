/*
 * Gives the enumeration base both segments, Dutch ("nl") and French ("fr"), set once in the static
 * constructor.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.VODCatalog.API
{
    public class Segments : Enumeration<Segment>
    {
        public static IEnumerable<Segment> Values;

        public Segments () : base (Values) { }

        static Segments ()
        {
            Values = new List<Segment> { Segment.Dutch, Segment.French };
        }
    }
}
