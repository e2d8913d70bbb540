/*
 * Enumeration of the base selector type that holds only Default. Subtype instances such as
 * FreeTextSearchSelector.VODSearch are not listed here.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.Search.API
{
    public class SearchSelectors : Enumeration<SearchSelector>
    {
        public SearchSelectors() : base(Values)
        {
        }

        public static readonly IEnumerable<SearchSelector> Values = new List<SearchSelector>
                {
                    SearchSelector.Default
                };
    }
}
