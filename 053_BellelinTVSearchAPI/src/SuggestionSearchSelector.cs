/*
 * Selectors for searching from a chosen suggestion. The names match FreeTextSearchSelector's, but
 * the values start with suggest where those start with directsearch.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Search.API
{
    public class SuggestionSearchSelector : SearchSelector
    {
        /// <summary>
        /// Protected, so outside of subclasses the three static fields are the only instances.
        /// </summary>
        protected SuggestionSearchSelector(string name, string value) : base(name, value)
        {
        }

        public static readonly SuggestionSearchSelector VODSearch = new SuggestionSearchSelector("VODSearch", "suggestsearchmovies");
        public static readonly SuggestionSearchSelector SeriesSearch = new SuggestionSearchSelector("SeriesSearch", "suggestsearchseries");
        public static readonly SuggestionSearchSelector TVProgramSearch = new SuggestionSearchSelector("TVProgramSearch", "suggestsearchothers");
    }
}
