/*
 * Converts a BTA suggestions response into search API suggestions by wrapping each entry of its
 * suggestion list as a Suggestion whose Term is that entry. A null source or a null list yields
 * null, not an empty sequence, so callers must check for null.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.Search.API;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Search.Implementation
{
    public class BTAResponseSuggestionsToSuggestionsConverter : IConverter<BTAResponseSuggestions, IEnumerable<ISuggestion>>
    {
        /// <summary>
        /// <inheritdoc />
        /// </summary>
        IEnumerable<ISuggestion> IConverter<BTAResponseSuggestions, IEnumerable<ISuggestion>>.Convert(BTAResponseSuggestions source)
        {
            IEnumerable<ISuggestion> result = null;
            T_SuggestionList suggestionList = source?.SuggestionList;
            if (suggestionList != null)
            {
                // An empty suggestion list still gets here and yields an empty, non-null list.
                result = new List<ISuggestion>();
                (result as List<ISuggestion>).AddRange(suggestionList.Select(x => new Suggestion
                {
                    Term = x
                }));
            }
            return result;
        }
    }
}
