/*
 * Connects a player view to a player service for the derived content players. User actions such as
 * play, pause, seek, go-live and surface lifecycle are passed on to PlayerService. State, error,
 * language and cast notifications flow back to the view through PlayerViewInteractor, which is
 * always called null-conditionally here. OnNewPlayerState records the last real playback state
 * and, while the network is down, replaces any state with a no-network error. Derived classes must
 * assign PlayerService before any forwarding method runs, and they supply loading,
 * parental-control and cast hooks through the abstract members.
 */
using System;
using System.Threading.Tasks;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Models;
using DrabeTec.Droid.Models.Exceptions;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Models;
using DrabeTec.Host.Common.Models.Errors;
using DrabeTec.Host.Common.Models.Events.Cast;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.ViewModels.Base;
using Bellelin.Core;
using Bellelin.Player.Common.Enums;
using Bellelin.TV.DomainModel;
using Bellelin.TV.NetworkInformation;
using Bellelin.Player.API;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base
{
    // Base class for the players (delegate and catchup)
    public abstract class BasePlayerViewModel<TPlayerViewInteractor, TUIPlayer, TPlayerService, TPlayerServiceEventListener>
        : BaseViewModel<TPlayerViewInteractor>, IBasePlayerViewModel<TPlayerViewInteractor, TUIPlayer>
        where TPlayerViewInteractor : class, IBasePlayerViewInteractor
        where TPlayerService : class, IPlayerService<TUIPlayer>
        where TPlayerServiceEventListener : class, IPlayerServiceEventListener
        where TUIPlayer: class
    {
        /// <summary>
        /// Read on every InternetIsAvailable access, so the network check reflects the provider's
        /// current information rather than a value captured at construction.
        /// </summary>
        private readonly INetworkInformationReadOnlyProvider _NetworkInformationReadOnlyProvider;
        private readonly ICastService _CastService;

        public virtual string CurrentContentId { get; set; }
        
        /// <summary>
        /// Holds the last state reported through OnNewPlayerState other than PlayerUnavailable,
        /// Loading and LoadingWithThumbnail, so transient loading states never overwrite the state
        /// to return to; the setter is public, so other code can also assign it.
        /// </summary>
        public UIPlayerState LastPlaybackState { get; set; }

        protected IExceptionReportingService ExceptionReportingService { get; }

        /// <summary>
        /// Derived classes assign this (ChannelPlayerViewModel does so in its constructor); every
        /// forwarding method below dereferences it without a null check, so it must be set before
        /// any view callback arrives.
        /// </summary>
        protected TPlayerService PlayerService { get; set; }

        protected ICastService CastService => _CastService;

        protected bool InternetIsAvailable => _NetworkInformationReadOnlyProvider.NetworkInformation.IsAvailable;

        protected BasePlayerViewModel(
            IExceptionReportingService exceptionReportingService,
            ICastService castService,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider
        )
        {
            // Each dependency is required; a null argument throws ArgumentNullException while the
            // object is being built.
            ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
            _NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ??
                                                  throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));
            _CastService = castService ?? throw new ArgumentNullException(nameof(castService));
        }

        protected abstract Task LoadContentAsync(string contentId);

        /// <summary>
        /// Starts loading through the derived LoadContentAsync and returns immediately without
        /// awaiting it, so the caller receives neither a result nor an exception from the load.
        /// </summary>
        public virtual void ReloadContent(string contentId)
        {
            LoadContentAsync(contentId).FireAndForget();
        }

        /// <summary>
        /// The surface and transport methods from here to Rewind only pass the request on to
        /// PlayerService; the playback logic itself lives in the service.
        /// </summary>
        public virtual void PlayerSurfaceCreated()
        {
            PlayerService.PlayerSurfaceCreated();
        }
        
        public virtual void PlayerSurfaceDestroyed()
        {
            PlayerService.PlayerSurfaceDestroyed();
        }
        
        public virtual void PlayContent()
        {
            PlayerService.PlayRequested();
        }

        public virtual void PauseContent()
        {
            PlayerService.PauseRequested();
        }

        public virtual void FastForward()
        {
            PlayerService.SeekForwardRequested();
        }

        public virtual void GoLive()
        {
            PlayerService.GoLiveRequested();
        }

        public virtual void Rewind()
        {
            PlayerService.SeekBackwardRequested();
        }

        protected abstract void CheckParentalControl();

        protected abstract void UnlockParentalBlock(string pin);
        
        /// <summary>
        /// Explicit interface implementation: runs the base view's pause handling first, then the
        /// OnPlayerPaused hook, which is empty unless a derived class overrides it.
        /// </summary>
        void IBasePlayerViewModel<TPlayerViewInteractor, TUIPlayer>.OnViewPaused()
        {
            base.OnViewPaused();
            OnPlayerPaused();
        }

        /// <summary>
        /// Mirrors the pause path: the base view's resume handling first, then the OnPlayerResumed
        /// hook.
        /// </summary>
        void IBasePlayerViewModel<TPlayerViewInteractor, TUIPlayer>.OnViewResumed()
        {
            base.OnViewResumed();
            OnPlayerResumed();
        }

        protected virtual void OnPlayerPaused()
        {
            // To be implemented by derived classes if needed
        }

        protected virtual void OnPlayerResumed()
        {
            // To be implemented by derived classes if needed
        }

        /// <summary>
        /// Overrides can do their own cleanup first and then call this to stop the active player in
        /// the service.
        /// </summary>
        protected virtual void OnPlayerStopped()
        {
            PlayerService.StopCurrentPlayerRequested();
        }

        /// <summary>
        /// Example: Playing is stored in LastPlaybackState, while a later Loading is passed on to
        /// the view but not stored, so LastPlaybackState stays Playing.
        /// </summary>
        protected void OnNewPlayerState(UIPlayerState state)
        {
            if (state != UIPlayerState.PlayerUnavailable &&
                state != UIPlayerState.Loading &&
                state != UIPlayerState.LoadingWithThumbnail)
            {
                LastPlaybackState = state;
            }
            
            // The state has already been recorded at this point, but while offline it is not
            // forwarded; the view instead receives a NoNetwork error carrying that state.
            if (!InternetIsAvailable)
            {
                OnPlayerError(DisplayError.NoNetwork, state);
                return;
            }
            
            PlayerViewInteractor?.OnNewUIPlayerState(state);
        }

        /// <summary>
        /// Overridable so derived players can react to errors; the optional state lets the view
        /// show the error in the context of the player state.
        /// </summary>
        protected virtual void OnPlayerError(DisplayError displayError, UIPlayerState? uiPlayerState = null)
        {
            PlayerViewInteractor?.OnPlayerError(displayError, uiPlayerState);
        }

        protected void OnNewPlayerLanguages()
        {
            // Both language lists are read from the service at the moment of the call and passed
            // to the view together.
            PlayerViewInteractor?.OnNewPlayerLanguages(PlayerService.GetAvailableAudioLanguages(), PlayerService.GetAvailableSubtitleLanguages());
        }

        internal void OnNewAudioLanguage(PlayerLanguage language)
        {
            PlayerService.SetAudioLanguage(language);
        }

        internal void OnNewSubtitlesLanguage(PlayerLanguage language)
        {
            PlayerService.SetSubtitlesLanguage(language);
        }

        internal void OnLiveStreamConsumptionStopped()
        {
            PlayerService.OnStopLiveStreamConsumptionRequested();
        }

        public void ChangePlayerErrorMessage(string playerErrorMessage)
        {
            PlayerViewInteractor?.ChangeMessageInPlayerError(playerErrorMessage);
        }

        protected abstract string PlayerViewModelName { get; }

        /// <summary>
        /// The error is logged under PlayerViewModelName first, then shown with the requested
        /// display style; when no view is attached, only the log entry remains.
        /// </summary>
        protected virtual void HandleError(string method, string message, DisplayError displayError , DisplayMessageType? displayMessageType = null)
        {
            ExceptionReportingService.LogError(method, PlayerViewModelName, message);
            PlayerViewInteractor?.OnPlayerError(displayError, displayMessageType);
        }

        /// <summary>
        /// Logs the expected error type, then shows the generic player error content that matches
        /// that type.
        /// </summary>
        protected void HandleParentalControl(ExpectedErrorModel expectedErrorModel, string methodName)
        {
            ExpectedErrorType errorType = expectedErrorModel.ErrorType;
            ExceptionReportingService.LogARQError(errorType, PlayerViewModelName, methodName);
            PlayerViewInteractor?.OnGenericPlayerError(errorType.ToPlayerErrorContent());
        }

        /// <summary>
        /// ShowStream null means visibility could not be determined: the view gets a
        /// program-data-access error and the failure is reported. False means the program is
        /// parentally blocked. True leaves the view untouched.
        /// </summary>
        protected virtual void HandleStreamVisibility(bool? showStream, string methodName, string actionName)
        {
            if (showStream == null)
            {
                PlayerViewInteractor?.OnGenericPlayerError(ExpectedErrorType.ProgramDataAccessError.ToPlayerErrorContent());

                ExceptionReportingService.LogUseCaseUnsuccessfulExecution(
                    $"{actionName} error",
                    false, new UndefinedProgramMetadataVisibilityPropertyException(),
                    ReportingOrigin.UserInterface,
                    methodName,
                    PlayerViewModelName);

                return;
            }

            if (showStream == false)
            {
                PlayerViewInteractor?.OnGenericPlayerError(ExpectedErrorType.ParentalBlocked.ToPlayerErrorContent());
                ExceptionReportingService.SendInfo("ParentalProtection", "User successfully blocked access to Program");
            }
        }

        /// <summary>
        /// Shows a no-network error without any player state.
        /// </summary>
        protected void OnNetworkLost()
        {
            OnPlayerError(DisplayError.NoNetwork);
        }

        public virtual DominantSpeakerBadgeInformation GetDominantSpeakerBadgeInformation()
        {
            // Server time comes from the SDK's shared instance, not from the device clock.
            DateTime currentServerTime = SdkMainInstance.GetInstance().ServerTimeService.GetServerTimeUTC();

            const int SpeakerBadgeTransitionDurationInSeconds = 15;

            // The badge is shown 0 seconds after the codec switch timestamp reported by the
            // service, with a 15-second transition.
            return new DominantSpeakerBadgeInformation
            {
                CurrentServerTime = currentServerTime,
                CodecSwitchTriggerTimeStampInSeconds = PlayerService.GetCodecSwitchTriggerTimeStamp(),
                SpeakerBadgeDisplayAfterCodecTriggerTimeInSeconds = 0,
                SpeakerBadgeTransitionDurationInSeconds = SpeakerBadgeTransitionDurationInSeconds
            };
        }

        public virtual void OnCastConnectionErrorDialogButtonYesClicked()
        {
            _CastService.OnConnectionErrorDialogTryAgainButtonClicked();
        }

        public virtual void OnCastConnectionErrorDialogButtonNoClicked()
        {
            // The view is switched back to normal play mode before the cast service is told that
            // the retry was cancelled.
            PlayerViewInteractor?.NewPlayerModeChanged(DuvelConstants.NormalPlayMode);
            _CastService.OnConnectionErrorDialogCancelButtonClicked();
        }

        public virtual void OnCastRequestDenied()
        {
            PlayerViewInteractor?.ShowCastRequestDeniedDialog();
        }

        public virtual void OnCastConnectionStateChanged(CastConnectionStateChanged castConnectionStateChanged)
        {
            // The new cast connection state is passed straight to the view as its player mode.
            PlayerViewInteractor?.OnNewPlayerMode(castConnectionStateChanged.State);
        }

        public virtual void OnCastMediaRouterConnectionStateChanged(string routeName, CastConnectionState castConnectionState)
        {
            PlayerViewInteractor?.OnCastMediaRouterConnectionStateChanged(routeName, castConnectionState);
        }

        protected abstract void OnPlayableItemLoaded(IPlayableItem playableItem);
        protected abstract void OnConnectedCastDeviceName(string name);
        
        public virtual void OnCastMediaStatusChanged(string connectedCastDeviceName, CastMediaControlState castMediaControlState)
        {
            // The derived handler receives the device name before the view is updated with the
            // media status.
            OnConnectedCastDeviceName(connectedCastDeviceName);
            PlayerViewInteractor?.OnCastMediaStatusChanged(connectedCastDeviceName, castMediaControlState);
        }
    }
}
