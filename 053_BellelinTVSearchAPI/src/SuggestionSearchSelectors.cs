/*
 * Puts the three suggestion selectors into one static list that each new instance passes to the
 * Enumeration base.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.Search.API
{
    public class SuggestionSearchSelectors : Enumeration<SuggestionSearchSelector>
    {
        public SuggestionSearchSelectors() : base(Values)
        {
        }

        /// <summary>
        /// The list follows field order: VOD, series, then TV program.
        /// </summary>
        public static readonly IEnumerable<SuggestionSearchSelector> Values = new List<SuggestionSearchSelector>
                {
                    SuggestionSearchSelector.VODSearch,
                    SuggestionSearchSelector.SeriesSearch,
                    SuggestionSearchSelector.TVProgramSearch
                };
    }
}
