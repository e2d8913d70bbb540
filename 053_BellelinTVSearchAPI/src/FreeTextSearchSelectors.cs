/*
 * Gathers the three free-text selectors into one static list and passes that list to the
 * Enumeration base each time an instance is created.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.Search.API
{
    public class FreeTextSearchSelectors : Enumeration<FreeTextSearchSelector>
    {
        /// <summary>
        /// Static initializers run before any instance constructor, so Values is already filled
        /// when it reaches the base.
        /// </summary>
        public FreeTextSearchSelectors() : base(Values)
        {
        }

        public static readonly IEnumerable<FreeTextSearchSelector> Values = new List<FreeTextSearchSelector>
                {
                    FreeTextSearchSelector.VODSearch,
                    FreeTextSearchSelector.SeriesSearch,
                    FreeTextSearchSelector.TVProgramSearch
                };
    }
}
