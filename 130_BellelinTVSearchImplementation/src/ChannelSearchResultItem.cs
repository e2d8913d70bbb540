/*
 * Holds the id of a channel found by a search. The constructor rejects a null id, and the id is
 * reachable only through the IChannelSearchResultItem interface or from subclasses.
 */
using System;
using Bellelin.TV.Search.API;

namespace Bellelin.TV.Search.Implementation
{
    /// <summary>
    /// <see cref="IChannelSearchResultItem"/> implementation
    /// </summary>
    public class ChannelSearchResultItem : IChannelSearchResultItem
    {
        public ChannelSearchResultItem(string id)
        {
            Id = id ?? throw new ArgumentNullException(nameof(id));
        }
        
        protected virtual string Id { get; }

        #region Implementation of IChannelSearchResultItem

        string IChannelSearchResultItem.Id => Id;

        #endregion
    }
}
