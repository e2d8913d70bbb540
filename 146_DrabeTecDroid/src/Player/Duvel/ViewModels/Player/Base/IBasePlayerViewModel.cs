/*
 * Declares the player actions and view lifecycle calls that a player view can make on its view
 * model, plus read access to the last recorded playback state; the interactor type parameter is
 * contravariant.
 */
using DrabeTec.Droid.Player.Duvel.Enums;
using Bellelin.Player.Common.Enums;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base
{
    public interface IBasePlayerViewModel<in TPlayerViewInteractor, TUIPlayer>
    {
        UIPlayerState LastPlaybackState { get; }

        void ReloadContent(string contentId);

        void PlayerSurfaceCreated();

        void PlayerSurfaceDestroyed();

        void PlayContent();

        void PauseContent();

        void GoLive();

        void Rewind();

        void FastForward();

        void OnViewPaused();

        void OnViewResumed();
    }
}
