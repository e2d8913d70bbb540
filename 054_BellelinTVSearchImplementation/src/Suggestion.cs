/*
 * A minimal ISuggestion implementation that carries only the suggested search term as a settable
 * string.
 */
using Bellelin.TV.Search.API;

namespace Bellelin.TV.Search.Implementation
{
    public class Suggestion : ISuggestion
    {
        public string Term { get; set; }
    }
}
