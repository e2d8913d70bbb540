namespace Bellelin.TV.Client.Models
{
    /// <summary>
    /// An entry in a swim lane, positioned by Index.
    /// </summary>
    public interface ISwimLaneItem
    {
        /// <summary>
        /// The index of the swim lane item relative to the queried limit.
        /// </summary>
        uint Index { get; set; }
    }
}
