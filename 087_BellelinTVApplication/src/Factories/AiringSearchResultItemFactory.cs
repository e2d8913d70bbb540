using System.Collections.Generic;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Search.API;
using Bellelin.TV.SearchIntegration;
using Bellelin.TV.Application.Models.Search;

namespace Bellelin.TV.Application.Factories
{
    /// <summary>
    /// This factory is used to create search result items that contain airings.
    /// </summary>
    public class AiringSearchResultItemFactory : IAiringSearchResultItemFactory
    {
        /// <summary>
        /// The original item is ignored; the new item holds only the given airings.
        /// </summary>
        public ISearchResultItem Create(ISearchResultItem origSearchResultItem, IEnumerable<IAiring> newListOfAirings)
        {
            return new SearchResultItem<IEnumerable<IAiring>>(newListOfAirings);
        }
    }
}
