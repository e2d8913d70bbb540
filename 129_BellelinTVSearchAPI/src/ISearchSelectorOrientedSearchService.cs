using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Search.API
{
    /// <summary>
    /// ISearchSelectorOrientedSearchService
    /// The searchselector oriented search service
    /// </summary>
    public interface ISearchSelectorOrientedSearchService
    {
        /// <summary>
        /// Search
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, SuggestionSearchSelector suggestionSearchSelector, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Search
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, FreeTextSearchSelector freeTextSearchSelector, CancellationToken? cancellationToken = null);
    }
}
