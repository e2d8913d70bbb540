/*
 * Search contract that accepts any SearchSelector, including the base Default, instead of one
 * selector subtype.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Search.API
{
    public interface ICustomSearchSelectorOrientedSearchService
    {
        Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, SearchSelector searchSelector, CancellationToken? cancellationToken = null);
    }
}
