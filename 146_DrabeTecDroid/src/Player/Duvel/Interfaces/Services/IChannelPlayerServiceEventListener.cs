/*
 * Adds channel callbacks to the base listener: live elapsed time, separate from OnNewElapsedTime,
 * whether the user is watching live, whether play/pause and seeking each way are allowed, and the
 * end of the stream.
 */
using System;
using DrabeTec.Droid.Player.Duvel.Enums;
using Bellelin.Player.API;

namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    public interface IChannelPlayerServiceEventListener : IPlayerServiceEventListener
    {
        void OnNewLiveElapsedTime(TimeSpan elapsedTime);

        void OnIsPlayPauseAllowed(bool isPlayPauseAllowed);

        void OnWatchingLiveStatus(bool isWatchingLive);

        void OnIsSeekForwardAllowed(bool isSeekForwardAllowed);

        void OnIsSeekBackwardAllowed(bool isSeekBackwardAllowed);

        void OnStreamEnded();
    }
}
