namespace Bellelin.TV.DataModel
{
    using System;

    using Bellelin.TV;
    using Bellelin.TV.DataModel.EnumTypes;

    /// <summary>
    /// Represents the current time line position for VODs, NPVR recordings and ICC/HD.
    /// </summary>
    /// <remarks>
    /// For linear playback it is <code>null</code> (live airing) or indicates the time shift offset of the recording/airing
    /// being played on the channel (".../account/streamPositions?contentId={channelId}").
    /// </remarks>
    public interface IStreamPosition : IBaseDataModel
    {
        /// <summary>
        /// Gets the type of content to which the position, <see cref="Position" />, is associated to.
        /// This indicates if the <code>ContentId</code> property refers to an airing, a recording, etc.
        /// </summary>
        StreamType StreamType { get; }

        /// <summary>
        /// Gets the unique identifier of the content (airing, recording or VOD) to which the
        /// <code>Position</code> refers to.
        /// </summary>
        string ContentId { get; }

        /// <summary>
        /// Gets a value between in seconds between 00:00:00.0000 and the total real-time runtime of the associated airing.
        /// </summary>
        /// <remarks>
        /// It will be <code>null</code> when just watching a live airing on an IPTV channel but will contain time
        /// codes for airings of screens (like HolidayHK_Screen) and any other time shifted contents (BTVPLUS).
        /// </remarks>
        TimeSpan? Position { get; }

        /// <summary>
        /// (NL: 0) Gets The absolute position of the recording, independent of the set ad breaks
        /// </summary>
        TimeSpan AbsolutePosition { get; }
    }
}
