using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Search.API
{
    /// <summary>
    /// ISearchService
    /// Represents the core search service.
    /// </summary>
    public interface ISearchService
    {
        /// <summary>
        /// GetSuggestions
        /// </summary>
        Task<IEnumerable<ISuggestion>> GetSuggestions(FreeText freeText, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Search
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, CancellationToken? cancellationToken = null);


        /// <summary>
        /// SearchForUILanguage
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> SearchForUILanguage(ISuggestion suggestion, Language uiLanguage, CancellationToken? cancellationToken = null);

        /// <summary>
        /// SearchExcludingUILanguage
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> SearchExcludingUILanguage(ISuggestion suggestion, Language uiLanguage, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Search
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, CancellationToken? cancellationToken = null);

        /// <summary>
        /// SearchForUILanguage
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> SearchForUILanguage(FreeText freeText, Language uiLanguage, CancellationToken? cancellationToken = null);

        /// <summary>
        /// SearchExcludingUILanguage
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> SearchExcludingUILanguage(FreeText freeText, Language uiLanguage, CancellationToken? cancellationToken = null);
    }
}
