/*
 * Paged search: page defaults to 1 and pageSize to uint.MaxValue, so one call with the defaults
 * requests everything at once.
 */
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.SearchService
{
    public interface ISearchService
    {
        Task<ISearchResult> Search(string searchItem, SearchOptions options, uint page = 1, uint pageSize = uint.MaxValue, CancellationToken? token = null);
    }
}
