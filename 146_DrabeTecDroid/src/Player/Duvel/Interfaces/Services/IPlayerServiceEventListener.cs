/*
 * Callbacks that player services send to their UI: state, elapsed time, errors as DisplayError,
 * video length, stop, loaded item, cast device name, cast disconnection and a retry request. The
 * recording and VOD services use this listener directly, and the others extend it.
 */
using System;
using DrabeTec.Droid.Player.Duvel.Enums;
using Bellelin.Player.API;

namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    public interface IPlayerServiceEventListener
    {
        void OnNewPlayerState(UIPlayerState uiPlayerState);

        void OnNewElapsedTime(TimeSpan elapsedTime);

        void OnPlayerError(DisplayError errorToDisplay);

        void OnVideoLength(TimeSpan videoLength);

        void OnPlayerStopped();

        void OnPlayableItemLoaded(IPlayableItem item);

        void OnConnectedCastDeviceName(string connectedCastDevice);

        void OnChromeCastDisconnected();
        
        void OnTryPlayAgain();
    }
}
