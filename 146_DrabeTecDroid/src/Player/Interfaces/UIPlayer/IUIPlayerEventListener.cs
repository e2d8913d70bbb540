/*
 * Receives everything a player UI reports: presses on enabled and disabled controls, scrubbing to
 * a position, elapsed time, moves between background and foreground, destruction, errors and exit.
 */
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Player.Duvel.Enums;
using System;

namespace DrabeTec.Droid.Player.Interfaces.UIPlayer
{
    public interface IUIPlayerEventListener
    {
        void OnTryAgainPressed();
        void OnPlayPressed();
        void OnPausePressed();
        void OnStopPressed();
        void OnScrubbedTo(TimeSpan position);
        void UserPressedDisabledPauseButton();
        void UserPressedDisabledPlayButton();
        void UserPressedDisabledFastForwardButton();
        void UserPressedDisabledRewindButton();
        void OnGoToLive();
        void OnTimeElapsed(TimeSpan time);
        /// <summary>
        /// Generic events and errors arrive as UIPlayerEvent and UIPlayerError values rather than
        /// through dedicated methods.
        /// </summary>
        void OnPlayerEvent(UIPlayerEvent playerEvent);
        void OnPlayerError(UIPlayerError playerError);
        void OnPlayerWentToBackground();
        void OnPlayerWentToForeground();
        void OnPlayerDestroyed();
        void OnGeoLocationPermissionResultSuccess();
        void OnPlayerExit();
    }
}
