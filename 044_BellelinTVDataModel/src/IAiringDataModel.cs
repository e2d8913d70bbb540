namespace Bellelin.TV.DataModel
{
    using System;

    /// <summary>
    /// Represents an airing or showing in the TV system.
    /// </summary>
    public interface IAiringDataModel : IContentItem
    {
        /// <summary>
        /// Gets the unique identifier of the channel on which this airing is scheduled.
        /// </summary>
        string ChannelId { get; }

        /// <summary>
        /// Gets a UTC timestamp indicating the airing start.
        /// </summary>
        DateTime Start { get; }

        /// <summary>
        /// Gets a UTC timestamp indicating the airing end.
        /// </summary>
        DateTime End { get; }

        /// <summary>
        /// Gets a program data object for this airing.
        /// </summary>
        IProgramDataModel ProgramObject { get; }

        /// <summary>
        /// Deprecated: No more HD per airing.
        /// Gets a value if flzecomobject is available and encoding = HD.
        /// </summary>
        [Obsolete("2018/10/01: No HD per airing")]
        bool IsHD { get; }
    }
}
