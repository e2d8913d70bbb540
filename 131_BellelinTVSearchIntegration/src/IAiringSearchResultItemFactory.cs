/*
 * Declares a factory that builds a search result item from an original item and a new list of
 * airings.
 */
using System.Collections.Generic;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Search.API;

namespace Bellelin.TV.SearchIntegration
{
    public interface IAiringSearchResultItemFactory
    {
        ISearchResultItem Create(ISearchResultItem origSearchResultItem, IEnumerable<IAiring> newListOfAirings);
    }
}
