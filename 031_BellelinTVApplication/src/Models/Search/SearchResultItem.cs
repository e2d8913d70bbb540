/*
 * Wraps any item as a search result and exposes it only through the explicit
 * IContainer<T>.ContainedItem.
 */
using Bellelin.Core.Container;
using Bellelin.TV.Search.API;

namespace Bellelin.TV.Application.Models.Search
{
    public class SearchResultItem<T> : ISearchResultItem, IContainer<T>
    {
        public SearchResultItem(T containedItem)
        {
            _ContainedItem = containedItem;
        }

        T IContainer<T>.ContainedItem => _ContainedItem;

        /// <summary>
        /// The constructor always overwrites this default; a null item is stored as given.
        /// </summary>
        private readonly T _ContainedItem = default(T);
    }
}
