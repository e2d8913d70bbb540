/*
 * Declares the callbacks a player view model uses to update its view: errors and their removal,
 * player state, video length, elapsed time and parental-unlock results. Each specialised player
 * interactor extends it.
 */
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Host.Common.ViewModels.Base;
using System;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base
{
    public interface IBasePlayerViewInteractor : IBaseViewInteractor
    {
        void OnError(DisplayError error, DisplayMessageType displayMessageType);
        void OnHideOverlay(DisplayError errorToHide);
        void OnNewPlayerState(UIPlayerState playerState);
        void OnVideoLengthAvailable(TimeSpan videoLength);
        void OnNewElapsedTime(TimeSpan elapsedTime);
        void OnParentalUnlockCompleted(bool wasSuccessful);
    }
}
