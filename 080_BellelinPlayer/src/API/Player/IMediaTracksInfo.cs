/*
 * Snapshot of the available media tracks and the active track.
 */
using System.Collections.Generic;

namespace Bellelin.Player.API.Player
{
    public interface IMediaTracksInfo
    {
        IList<ITrack> AvailableMediaTracks { get; }
        ITrack ActiveTrack { get; }
    }
}
