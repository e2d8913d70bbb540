namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// A streaming session whose content is an airing.
    /// </summary>
    public interface IAiringStreamingSession : IStreamingSession
    {
        /// <summary>
        /// Gets the airing information for the the airing associated to the current Media URL.
        /// </summary>
        IAiringDataModel Airing { get; }
    }
}
