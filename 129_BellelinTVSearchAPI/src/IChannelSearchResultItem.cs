namespace Bellelin.TV.Search.API
{
    /// <summary>
    /// IChannelSearchResultItem
    /// Represents a search result of Channel type.
    /// </summary>
    public interface IChannelSearchResultItem : ISearchResultItem
    {
        /// <summary> 
        /// Id 
        /// </summary>
        string Id { get; }
    }
}
