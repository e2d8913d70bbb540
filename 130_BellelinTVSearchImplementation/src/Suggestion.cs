/*
 * Wraps one suggested search term; the response-suggestions converter builds one per list entry.
 */
using Bellelin.TV.Search.API;
using System;

namespace Bellelin.TV.Search.Implementation
{
    public class Suggestion : ISuggestion
    {
        public String Term { get; set; }
    }
}
