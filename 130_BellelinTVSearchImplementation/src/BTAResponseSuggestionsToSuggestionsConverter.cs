using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.Search.API;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Search.Implementation
{
    /// <summary>
    /// Provides conversion of <see cref="BTAResponseSuggestions" /> to its <see cref="ISuggestion" />
    /// </summary>   
    public class BTAResponseSuggestionsToSuggestionsConverter : BaseConverter<BTAResponseSuggestions, IEnumerable<ISuggestion>>
    {
        /// <summary>
        /// Singleton instance of <see cref="BTAResponseSuggestionsToSuggestionsConverter" />.
        /// </summary>
        public static readonly IConverter<BTAResponseSuggestions, IEnumerable<ISuggestion>> Instance = new BTAResponseSuggestionsToSuggestionsConverter();

        /// <summary>
        /// Constructs a <see cref="BTAResponseSuggestionsToSuggestionsConverter"/>.
        /// </summary>

        [Obsolete("2021/12/07: Use the singleton Instance property instead.")]
        public BTAResponseSuggestionsToSuggestionsConverter()
        {
        }

        /// <summary>
        /// Converts source to destination.
        /// </summary>
        /// <param name="source">Source.</param>
        protected override IEnumerable<ISuggestion> Convert(BTAResponseSuggestions source)
        {
            // Stays null when there is no suggestion list, so callers get null rather than an
            // empty list for a missing source or list.
            List<ISuggestion> result = null;

            // The pattern match covers both a null source and a null or mismatched SuggestionList;
            // either case skips the conversion.
            if (source?.SuggestionList is T_SuggestionList suggestionList)
            {
                result = new List<ISuggestion>();

                // Each list item becomes one Suggestion with that item as its Term, in the same
                // order; duplicates are kept as they are.
                result.AddRange(suggestionList.Select(x => new Suggestion { Term = x }));
            }

            return result;
        }
    }
}
