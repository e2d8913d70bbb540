/*
 * Wraps an item of any type as a search result. The item can be read back only through the
 * explicit IContainer view, and null is accepted.
 */
using Bellelin.Core.Container;
using Bellelin.TV.Search.API;

namespace Bellelin.TV.Application.Models.Search
{
    public class SearchResultItem<T> : ISearchResultItem, IContainer<T>
    {
        private readonly T _ContainedItem;

        public SearchResultItem(T containedItem)
        {
            _ContainedItem = containedItem;
        }

        T IContainer<T>.ContainedItem => _ContainedItem;
    }
}
