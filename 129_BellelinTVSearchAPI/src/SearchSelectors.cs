/*
 * Lists the known search selectors, only Default, for each SearchSelectors instance's base.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Search.API
{
    public class SearchSelectors : Enumeration<SearchSelector>
    {
        public static readonly IEnumerable<SearchSelector> Values;

        public SearchSelectors() : base(Values)
        {
        }

        static SearchSelectors()
        {
            // Filled before any instance constructor runs, so base(Values) never gets null.
            Values = new List<SearchSelector>
            {
                SearchSelector.Default
            };
        }
    }
}
