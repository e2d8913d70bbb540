/*
 * Builds a search result item from an original item and a replacement list of airings.
 */
using Bellelin.TV.DomainModel;
using Bellelin.TV.Search.API;
using System.Collections.Generic;

namespace Bellelin.TV.SearchIntegration {
    public interface IAiringSearchResultItemFactory {
        ISearchResultItem Create(ISearchResultItem origSearchResultItem, IEnumerable<IAiring> newListOfAirings);
    }
}
