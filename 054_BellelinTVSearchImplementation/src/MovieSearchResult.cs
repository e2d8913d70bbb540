/*
 * Holds a BTA movie together with a collection of movie identifiers; both are settable and neither
 * is checked.
 */
using Bellelin.BTA.Model;
using System.Collections.Generic;

namespace Bellelin.TV.Search.Implementation
{
    public class MovieSearchResult
    {
        public T_Movie Movie { get; set; }
        public IEnumerable<string> MovieIds { get; set; }
    }
}
