/*
 * Converts filter categories in both directions with one shared table that maps UI names to query
 * values.
 */
using System.Collections.Generic;
using System.Linq;

namespace DrabeTec.Droid.Mappers
{
    public static class FilterCategoryMapper
    {
        public static Dictionary<string, string> CategoryMapping = new Dictionary<string, string>
        {
            { "All", "" },
            { "Movies", "Movies" },
            { "Series", "Serie" },
            { "TvShows", "Show" },
            { "Sport", "Sports" },
            { "Documentaries", "Documentary" },
            { "Kids", "Kids" },
            { "Music", "Music" },
            { "News", "News" },
        };

        public static string Map(string category, bool toUiString)
        {
            if (toUiString == false)
            {
                // When toUiString is false, a UI name is looked up as a key; an unknown name
                // returns null.
                return CategoryMapping.GetValueOrDefault(category);
            }

            // Reverse lookup by value: "Serie" gives "Series" and "" gives "All". A value that is
            // not in the table yields the default pair, whose Key is null.
            return CategoryMapping.FirstOrDefault(x => x.Value == category).Key;
        }
    }
}
