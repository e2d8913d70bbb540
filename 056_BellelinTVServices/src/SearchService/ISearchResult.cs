/*
 * Search outcome: an indexed list of content items plus a separate TotalNumberOfResults count.
 */
using System.Collections.Generic;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.SearchService
{
    public interface ISearchResult : IServiceResult
    {
        int TotalNumberOfResults { get; }

        IList<IContentItem> Results { get; }
    }
}
