namespace Bellelin.TV.DataModel
{
    using System.Collections.Generic;

    /// <summary>
    /// Only media configurations, unlike IRentable, which lists plain configurations.
    /// </summary>
    public interface IStreamable
    {
        /// <summary>
        /// Gets a list of available configurations for this stremable asset.
        /// </summary>
        ICollection<IMediaConfiguration> AvailableConfigurations { get; }
    }
}
