/*
 * Search flow without selectors: GetSuggestions turns typed text into ISuggestion items, and then
 * either a chosen suggestion or the raw text can be searched.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Search.API
{
    public interface ISearchService
    {
        Task<IEnumerable<ISuggestion>> GetSuggestions(FreeText freeText, CancellationToken? cancellationToken = null);
        Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, CancellationToken? cancellationToken = null);
        /// <summary>
        /// Overload resolution picks between the two Search methods by argument type, FreeText or
        /// ISuggestion.
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, CancellationToken? cancellationToken = null);
    }
}
