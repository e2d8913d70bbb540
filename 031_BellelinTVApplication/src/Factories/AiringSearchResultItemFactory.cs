/*
 * Wraps a new list of airings in a fresh search result item; the original item passed in is not
 * used.
 */
using Bellelin.TV.Application.Models.Search;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Search.API;
using Bellelin.TV.SearchIntegration;
using System.Collections.Generic;

namespace Bellelin.TV.Application.Factories
{
    public class AiringSearchResultItemFactory : IAiringSearchResultItemFactory
    {
        public ISearchResultItem Create(ISearchResultItem origSearchResultItem, IEnumerable<IAiring> newListOfAirings)
            => new SearchResultItem<IEnumerable<IAiring>>(newListOfAirings);
    }
}
