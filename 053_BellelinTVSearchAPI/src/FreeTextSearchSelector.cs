/*
 * Fixed selectors for direct text searches, one each for movies, series and other programs. Each
 * pairs a display name with a string value that is handed unchanged to the SearchSelector base.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Search.API
{
    public class FreeTextSearchSelector : SearchSelector
    {
        /// <summary>
        /// Protected, so outside of subclasses the three static fields below are the only
        /// instances.
        /// </summary>
        protected FreeTextSearchSelector(string name, string value) : base(name, value)
        {
        }

        public static readonly FreeTextSearchSelector VODSearch = new FreeTextSearchSelector("VODSearch", "directsearchmovies");
        public static readonly FreeTextSearchSelector SeriesSearch = new FreeTextSearchSelector("SeriesSearch", "directsearchseries");
        public static readonly FreeTextSearchSelector TVProgramSearch = new FreeTextSearchSelector("TVProgramSearch", "directsearchothers");
    }
}
