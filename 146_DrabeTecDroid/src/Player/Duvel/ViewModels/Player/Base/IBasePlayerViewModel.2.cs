/*
 * Defines the view-model contract shared by the player screens, generic over the interactor it
 * reports to and the concrete player type it drives.
 */
using AndroidX.Lifecycle;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Host.Common.ViewModels.Base;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base
{
    public interface IBasePlayerViewModel<TBasePlayerViewInteractor, TUIPlayer> : IBaseViewModel<TBasePlayerViewInteractor> where TBasePlayerViewInteractor : IBasePlayerViewInteractor
    {
        LiveData ResumePlayerOnResumeState { get; }
        void LoadContent(string contentId);
        /// <summary>
        /// Takes an IUIPlayer parameterised by the same TUIPlayer, so the view model and the player
        /// agree on the underlying player type at compile time.
        /// </summary>
        void SetPlayer(IUIPlayer<TUIPlayer> uiPlayer);
        void CheckParentalControlActive();
        void UnlockParentalBlock(string pin);
        void OnViewPaused();
        void OnViewResumed();
        void OnPlayerExit();
        void OnCleared();
    }
}
