using Bellelin.TV.DomainModel;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Domain search: searches content items by a free search text with domain search options, one page at a
    /// time. The defaults ask for the first page with no practical size limit.
    /// </summary>
    public interface ISearchService
    {
        Task<IDomainModelResult<ICollection<IContentItem>>> Search(string searchItem, SearchOptions options, uint page = 1, uint pageSize = uint.MaxValue, CancellationToken? token = null);
    }
}
