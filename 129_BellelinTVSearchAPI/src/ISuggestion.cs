namespace Bellelin.TV.Search.API
{
    /// <summary>
    /// ISuggestion
    /// Represents the base of a suggestion returned by the search service.
    /// </summary>
    public interface ISuggestion
    {
        /// <summary>
        /// Term
        /// </summary>
        string Term { get; }
    }
}
