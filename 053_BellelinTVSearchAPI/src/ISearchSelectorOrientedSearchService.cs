/*
 * Search contract split by selector type: a chosen suggestion goes with a
 * SuggestionSearchSelector, and typed text goes with a FreeTextSearchSelector.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Search.API
{
    public interface ISearchSelectorOrientedSearchService
    {
        /// <summary>
        /// The cancellation token is nullable and defaults to null, so callers can leave it out.
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, SuggestionSearchSelector suggestionSearchSelector, CancellationToken? cancellationToken = null);
        Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, FreeTextSearchSelector freeTextSearchSelector, CancellationToken? cancellationToken = null);
    }
}
