/*
 * Adapts an inner airing-player view model to the UI layer's AiringPlayerViewModel base class.
 * Commands from the view go to the wrapped ViewModel. Callbacks from that view model come back
 * through the explicitly implemented interactor interfaces and are republished as LiveData for the
 * view to observe. The constructor registers this adapter as the inner view model's interactor and
 * seeds the volume state, the last audio and subtitle choices, and the multi-audio feature flag.
 * When an airing loads, it is converted and posted, then enriched with interactive-event data and
 * recording options, and posted again after each step. ConfigurePlayer must run before playback,
 * and ReconfigurePlayer resets the inner view model and re-registers the interactor before wiring
 * the player again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Util;
using AndroidX.Lifecycle;
using Java.Lang;
using Java.Util;
using Exception=System.Exception;
using Firebase.RemoteConfig;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers.Player;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Airing;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Services.Recordings;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using UI = Mobi.Valrora.Bellelin.Pxtvui;
using UIAiring = Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing;
using UIModels = Mobi.Valrora.Bellelin.Pxtvui.Models;
using UIAudioAndSubtitles = Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using UIEnums = Mobi.Valrora.Bellelin.Pxtvui.Enums;
using UIPlayerInterface = Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using UIUtils = Mobi.Valrora.Bellelin.Pxtvui.Utils;
using UILivedata = Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod;
using DomainAiring = Bellelin.TV.DomainModel.Airing;
using DrabeTec.Host.Common.ViewModels.Base;

namespace DrabeTec.Droid.ViewModels.Player
{
    /// <summary>
    /// Acts both as the UI-facing view model (base class) and as the interactor the inner view
    /// model reports back to, so one instance carries state in both directions.
    /// </summary>
    public class AiringPlayerViewModelAdapter : AiringPlayerViewModel, IAiringPlayerViewInteractor
    {
        #region Constants

        /// <summary>
        /// Returned as the interactor's ScreenName and used as the source name when a failed
        /// recording-options lookup is logged.
        /// </summary>
        private const string _ScreenName = nameof(AiringPlayerViewModelAdapter);

        /// <summary>
        /// Providers read the persisted last choices once, in SetLastSelectedChoices; storages are
        /// written each time the user picks a new audio or subtitle option.
        /// </summary>
        private readonly IValueProvider<UIAudioAndSubtitles.AudioOption> _LastAudioDescriptionValueProvider;
        private readonly IValueStorage<UIAudioAndSubtitles.AudioOption> _LastAudioDescriptionValueStorage;
        private readonly IValueProvider<UIAudioAndSubtitles.SubtitleOption> _LastClosedCaptionValueProvider;
        private readonly IValueStorage<UIAudioAndSubtitles.SubtitleOption> _LastClosedCaptionValueStorage;

        #endregion

        #region Variables

        /// <summary>
        /// The wrapped view model that owns playback and recording logic; its
        /// ResumePlayerOnResumeState is exposed directly rather than mirrored into a local
        /// LiveData.
        /// </summary>
        protected IAiringPlayerViewModel<UIPlayerInterface.IBasePlayerInterface> ViewModel { get; }
        protected Bellelin.Core.Conversion.IConverter<IAiring, ExtendedAiring> AiringConverter { get; }

        protected IProgramVisibilityToUiProgramVisibilityConverter
            DomainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter
        { get; }

        protected IExceptionReportingService ExceptionReportingService { get; }
        protected ICastService CastService { get; }
        protected IRecordingOptionsService RecordingOptionsService { get; }
        protected INavigationService NavigationService { get; }
        protected IUIPlayer<UIPlayerInterface.IBasePlayerInterface> UiPlayer { get; }
        /// <summary>
        /// The Task is produced once, on the first access to Value, and reused for every later
        /// airing load; if it faults, each later lookup rethrows and falls into the same catch.
        /// </summary>
        protected Lazy<Task<IGetEventService>> LazyEventService { get; }

        /// <summary>
        /// Backing stores for the read-only LiveData overrides below; all are written with
        /// PostValue, so they can be set from the thread-pool continuations that follow
        /// ConfigureAwait(false).
        /// </summary>
        protected MutableLiveData AiringMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData ElapsedTimeMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData HidePlayerOverlayErrorEventMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData PlayerViewStateMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData PlayerVolumeStateMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData LastSelectedAudioDescriptionMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData LastSelectedClosedCaptionMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData RequestZenrotraUpdateMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData ToastErrorEventMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData VideoLengthMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData RecordingLoadingStateMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData ConfirmUnscheduleCurrentRecordingMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData RecordingActionsMutableLiveData { get; } = new MutableLiveData();
        /// <summary>
        /// Receives the raw success flag of a PIN unlock, not an Event wrapper.
        /// </summary>
        protected UILivedata.SingleLiveEvent ParentalControlSuccessfullyUnlockedEvent { get; } = new UILivedata.SingleLiveEvent();
        protected MutableLiveData IsFastForwardEnabledMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData IsRewindEnabledMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData ShowDisconnectChromecastPopupMutableLiveData { get; } = new MutableLiveData();
        /// <summary>
        /// Holds the Remote Config flag posted once in the constructor.
        /// </summary>
        protected MutableLiveData IsMultiAudioAndSubtitleFeatureFlagEnabled { get; } = new MutableLiveData();

        #endregion

        #region LiveData

        /// <summary>
        /// Each override hands observers the matching mutable store typed as plain LiveData, so
        /// only this class posts to it.
        /// </summary>
        public override LiveData AiringLiveData => AiringMutableLiveData;
        public override LiveData ElapsedTimeLiveData => ElapsedTimeMutableLiveData;
        public override LiveData HidePlayerOverlayErrorEvent => HidePlayerOverlayErrorEventMutableLiveData;
        public override LiveData PlayerViewState => PlayerViewStateMutableLiveData;
        public override LiveData PlayerVolumeState => PlayerVolumeStateMutableLiveData;
        /// <summary>
        /// Passed straight through from the inner view model; this adapter never writes it.
        /// </summary>
        public override LiveData ResumePlayerOnResumeState => ViewModel.ResumePlayerOnResumeState;
        public override LiveData LastSelectedAudioDescription => LastSelectedAudioDescriptionMutableLiveData;
        public override LiveData LastSelectedClosedCaption => LastSelectedClosedCaptionMutableLiveData;
        public override LiveData RequestZenrotraUpdate => RequestZenrotraUpdateMutableLiveData;
        public override LiveData ToastErrorEvent => ToastErrorEventMutableLiveData;
        public override LiveData VideoLengthLiveData => VideoLengthMutableLiveData;
        public override LiveData ParentalBlockSuccessfullyUnlocked => ParentalControlSuccessfullyUnlockedEvent;
        public override LiveData RecordingLoadingState => RecordingLoadingStateMutableLiveData;
        public override LiveData ConfirmUnscheduleCurrentRecording => ConfirmUnscheduleCurrentRecordingMutableLiveData;
        public override LiveData RecordingActions => RecordingActionsMutableLiveData;
        public override LiveData ShowDisconnectChromecastPopupLiveData => ShowDisconnectChromecastPopupMutableLiveData;

        /// <summary>
        /// Fed by OnFastForwardAllowedChanged from the inner view model.
        /// </summary>
        public override LiveData IsFastForwardEnabledLiveData()
        {
            return IsFastForwardEnabledMutableLiveData;
        }

        /// <summary>
        /// Fed by VelreViaAllowedChanged from the inner view model.
        /// </summary>
        public override LiveData IsRewindEnabledLiveData()
        {
            return IsRewindEnabledMutableLiveData;
        }

        public override LiveData IsMultiAudioSubtitleFeatureFlagEnabled() => IsMultiAudioAndSubtitleFeatureFlagEnabled;

        #endregion

        public AiringPlayerViewModelAdapter(IAiringPlayerViewModel<UIPlayerInterface.IBasePlayerInterface> viewModel,
            Bellelin.Core.Conversion.IConverter<IAiring, ExtendedAiring> airingConverter,
            IProgramVisibilityToUiProgramVisibilityConverter domainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter,
            IExceptionReportingService exceptionReportingService,
            INavigationService navigationService, ICastService castService,
            IRecordingOptionsService recordingOptionsService, IUIPlayer<UIPlayerInterface.IBasePlayerInterface> uiPlayer,
            Lazy<Task<IGetEventService>> lazyEventService,
            UIPlayerInterface.PlayerVolumeState playerVolumeState,
            IValueProvider<UIAudioAndSubtitles.AudioOption> lastAudioDescriptionValueProvider,
            IValueStorage<UIAudioAndSubtitles.AudioOption> lastAudioDescriptionValueStorage,
            IValueProvider<UIAudioAndSubtitles.SubtitleOption> lastClosedCaptionValueProvider,
            IValueStorage<UIAudioAndSubtitles.SubtitleOption> lastClosedCaptionValueStorage
        )
        {
            // Every dependency is checked before any registration or posting, so a null argument
            // throws before the inner view model learns of this adapter.
            ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
            ExceptionReportingService = exceptionReportingService ??
                                        throw new ArgumentNullException(nameof(exceptionReportingService));
            AiringConverter = airingConverter ?? throw new ArgumentNullException(nameof(airingConverter));
            DomainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter =
                domainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter ??
                throw new ArgumentNullException(nameof(domainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter));
            RecordingOptionsService = recordingOptionsService ??
                                      throw new ArgumentNullException(nameof(recordingOptionsService));
            NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            CastService = castService ?? throw new ArgumentNullException(nameof(castService));
            UiPlayer = uiPlayer ?? throw new ArgumentNullException(nameof(uiPlayer));
            LazyEventService = lazyEventService ?? throw new ArgumentNullException(nameof(lazyEventService));
            _LastAudioDescriptionValueProvider = lastAudioDescriptionValueProvider ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueProvider));
            _LastAudioDescriptionValueStorage = lastAudioDescriptionValueStorage ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueStorage));
            _LastClosedCaptionValueProvider = lastClosedCaptionValueProvider ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueProvider));
            _LastClosedCaptionValueStorage = lastClosedCaptionValueStorage ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueStorage));

            // Runs after every field is assigned, so any callback the inner view model makes into
            // this adapter finds its converters and services set.
            ViewModel.SetViewInteractor(this);

            // The caller-supplied starting volume is wrapped in an Event like later mute changes,
            // so observers handle both the same way.
            PlayerVolumeStateMutableLiveData.PostValue(new UILivedata.Event(playerVolumeState));
            SetLastSelectedChoices();
            // The flag is read only here; a Remote Config change after construction does not reach
            // this instance.
            IsMultiAudioAndSubtitleFeatureFlagEnabled.PostValue(FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled());
        }

        /// <summary>
        /// Implemented explicitly so the name is only visible through the interactor interface.
        /// </summary>
        string IBaseViewInteractor.ScreenName => _ScreenName;

        #region Player configuration

        public override void LoadContent(string contentId)
        {
            ViewModel.LoadContent(contentId);
        }

        public override void OnPlayerExit()
        {
            ViewModel.OnPlayerExit();
        }

        /// <summary>
        /// The UI player must wrap the view's player interface first; only then is it handed to the
        /// inner view model, which drives playback through it.
        /// </summary>
        public override void ConfigurePlayer(UIPlayerInterface.IBasePlayerInterface basePlayerInterface)
        {
            UiPlayer.SetUiPlayer(basePlayerInterface);
            ViewModel.SetPlayer(UiPlayer);
        }

        /// <summary>
        /// Resets the inner view model, then registers this adapter as its interactor again before
        /// wiring the new player view the same way ConfigurePlayer does.
        /// </summary>
        public override void ReconfigurePlayer(UIPlayerInterface.IBasePlayerInterface basePlayerInterface)
        {
            ViewModel.Reconfigure();
            ViewModel.SetViewInteractor(this);
            ConfigurePlayer(basePlayerInterface);
        }

        #endregion

        #region Parental control

        /// <summary>
        /// Posts the new state for the current screen and caches it in preferences so it outlives
        /// this view model.
        /// </summary>
        public override void OnUserPressedMute(Context context, UIPlayerInterface.PlayerVolumeState targetState)
        {
            PlayerVolumeStateMutableLiveData.PostValue(new UILivedata.Event(targetState));
            UIUtils.Preferences.PreferencesHelper.CacheVolumeState(context, targetState);
        }

        /// <summary>
        /// Persists first, then posts; a later adapter reads the stored value back through the
        /// provider when it is constructed.
        /// </summary>
        public override void OnUserSelectedAudioDescription(UIAudioAndSubtitles.AudioOption selectedAudioDescriptionOption)
        {
            _LastAudioDescriptionValueStorage.SetValue(selectedAudioDescriptionOption);
            LastSelectedAudioDescriptionMutableLiveData.PostValue(selectedAudioDescriptionOption);
        }

        /// <summary>
        /// Same persist-then-post order as for audio, applied to the subtitle choice.
        /// </summary>
        public override void OnUserSelectedClosedCaption(UIAudioAndSubtitles.SubtitleOption selectedClosedCaptionOption)
        {
            _LastClosedCaptionValueStorage.SetValue(selectedClosedCaptionOption);
            LastSelectedClosedCaptionMutableLiveData.PostValue(selectedClosedCaptionOption);
        }

        public override void CheckParentalControlActive()
        {
            ViewModel.CheckParentalControlActive();
        }

        public override void UnlockParentalBlock(string pin)
        {
            ViewModel.UnlockParentalBlock(pin);
        }

        #endregion

        #region Recordings

        public override void OnUnscheduleCurrentRecordingConfirmed(bool removeCurrentRecording)
        {
            ViewModel.OnUnscheduleCurrentRecordingConfirmed(removeCurrentRecording);
        }

        /// <summary>
        /// With a cast device present and the connection Connected or Connecting, the view is asked
        /// to offer disconnecting instead. For example, a device in state Connecting shows the
        /// popup, while no device, or a device that is not connected, launches the interactive
        /// player activity at once.
        /// </summary>
        public override void RequestInteractivePlayer(Context context, string contentId, string interactivePlayerGameId, string interactivePlayerAccountKey)
        {
            if (CastService?.CurrentDevice?.Value != null
                && (CastService?.CurrentConnectionState?.Value == CastConnectionState.Connected
                    || CastService?.CurrentConnectionState?.Value == CastConnectionState.Connecting))
            {
                ShowDisconnectChromecastPopupMutableLiveData.PostValue(new UILivedata.Event(true));
            }
            else
            {
                NavigationService.StartActivityInteractivePlayer(contentId, UIEnums.PlayerDataType.InteractiveAiring, interactivePlayerGameId, interactivePlayerAccountKey);
            }          
        }

        public override void ScheduleRecording()
        {
            ViewModel.ScheduleRecording();
        }

        public override void ScheduleSeriesRecording()
        {
            ViewModel.ScheduleSeriesRecording();
        }

        public override void UnscheduleRecording()
        {
            ViewModel.UnscheduleRecording();
        }

        public override void UnscheduleSeriesRecording()
        {
            ViewModel.UnscheduleSeriesRecording();
        }

        public override void DeleteAllRecordings()
        {
            ViewModel.DeleteAllRecordings();
        }

        public override void DeleteRecording()
        {
            ViewModel.DeleteRecording();
        }
        #endregion
        #region IAiringPlayerViewInteractor implemnation

        /// <summary>
        /// The interface returns void, so the Task from the async OnAiringLoaded is not awaited;
        /// the caller continues while the event lookup and recording options finish in the
        /// background.
        /// </summary>
        void IAiringPlayerViewInteractor.OnAiringLoaded(IAiring airing, ProgramMetadataVisibility metadataVisibility) => OnAiringLoaded(airing, metadataVisibility);
        void IBasePlayerViewInteractor.OnParentalUnlockCompleted(bool wasSuccessful) => OnParentalUnlockCompleted(wasSuccessful);

        protected void OnParentalUnlockCompleted(bool wasSuccessful)
        {
            ParentalControlSuccessfullyUnlockedEvent.PostValue(wasSuccessful);
        }

        /// <summary>
        /// Posts the airing up to three times: as converted, after interactive-player data is
        /// filled in, and again when recording options show an existing recording.
        /// </summary>
        protected async Task OnAiringLoaded(IAiring airing, ProgramMetadataVisibility metadataVisibility)
        {
            // The recording-options request starts before any await, so it runs while the event
            // lookup below is in progress.
            var convertedAiring = AiringConverter.Convert(airing);
            Task<IList<UIEnums.RecordingOptions>> getRecordingOptionsTask = RecordingOptionsService.GetRecordingOptions(airing);
            var uiProgramMetadataVisibility = DomainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter.Convert(metadataVisibility);
            // The converter may return null or an airing without a program; the visibility is
            // attached only when a program exists.
            if (convertedAiring?.Program != null) {
                convertedAiring.Program.ProgramMetaVisibility = uiProgramMetadataVisibility;
            }
            // The first post lets the view show the airing before the slower event lookup
            // completes.
            AiringMutableLiveData.PostValue(convertedAiring);

            // The event service is created lazily, on first use, and shared through the Lazy; a
            // failure to create it is caught with the lookup's.
            var requestModel = new RequestModel(null, true, null);

            // Any failure in creating the service or fetching events is swallowed, and the airing
            // is posted without interactive data; a response that is not a SuccessResponseModel
            // passes null events to FillInteractivePlayerParameters.
            try
            {
                var eventService = await LazyEventService.Value.ConfigureAwait(false);
                var response = await eventService.GetEvent(requestModel).ConfigureAwait(false);
                var successResponse = response as SuccessResponseModel;
                convertedAiring.FillInteractivePlayerParameters(successResponse?.MatchingEvents);
            }
            catch (Exception)
            {
            }

            // Posted again, now carrying whatever interactive-player parameters the lookup filled
            // in.
            AiringMutableLiveData.PostValue(convertedAiring);

            try
            {
                // Awaited only after the event lookup; of the exceptions it may throw, only
                // ArgumentNullException is handled here, and it is logged against
                // GetRecordingOptions.
                IList<UIEnums.RecordingOptions> recordingOptions = await getRecordingOptionsTask.ConfigureAwait(false);

                // The options are copied into a Java ArrayList before they are posted to the
                // Android LiveData.
                RecordingActionsMutableLiveData.PostValue(new ArrayList(recordingOptions.ToList()));

                // A delete option (episode or recording) is taken to mean the airing already has a
                // recording.
                if (recordingOptions.OfType<UIEnums.RecordingOptions.DeleteEpisode>().Any() ||
                    recordingOptions.OfType<UIEnums.RecordingOptions.DeleteRecording>().Any())
                {
                    // Recorded is false only for a live airing that is scheduled for recording.
                    // For example, Live=false gives true; Live=true with scheduled=false gives
                    // true; Live=true with scheduled=true gives false.
                    convertedAiring.Recorded = !convertedAiring.Live || !convertedAiring.CurrentAiringScheduledForRecording;

                    AiringMutableLiveData.PostValue(convertedAiring);
                }
            }
            catch (ArgumentNullException)
            {
                ExceptionReportingService.LogCantExecute(_ScreenName, nameof(RecordingOptionsService.GetRecordingOptions));
            }
        }

        void IBasePlayerViewInteractor.OnNewElapsedTime(TimeSpan elapsedTime) => OnNewElapsedTime(elapsedTime);

        protected void OnNewElapsedTime(TimeSpan elapsedTime)
        {
            // The elapsed time is posted as whole milliseconds, for example 1.5 s posts 1500.
            ElapsedTimeMutableLiveData.PostValue((int)elapsedTime.TotalMilliseconds);
        }

        void IBasePlayerViewInteractor.OnHideOverlay(DisplayError errorToHide) => OnHideOverlayError(errorToHide);

        /// <summary>
        /// Maps the domain error to the UI error type and posts it wrapped in an Event so the view
        /// hides that overlay.
        /// </summary>
        private void OnHideOverlayError(DisplayError errorToHide)
        {
            var errorEvent =
                new UILivedata.Event(DisplayErrorToErrorTypeMapper.Map(errorToHide));

            HidePlayerOverlayErrorEventMutableLiveData.PostValue(errorEvent);
        }

        void IBasePlayerViewInteractor.OnNewPlayerState(UIPlayerState playerState) => OnNewPlayerState(playerState);

        protected void OnNewPlayerState(UIPlayerState playerState)
        {
            PlayerViewStateMutableLiveData.PostValue(new UILivedata.Event(UIPlayerStateToPlayerViewStateMapper.Map(playerState)));
        }

        void IBasePlayerViewInteractor.OnVideoLengthAvailable(TimeSpan videoLength) => OnVideoLengthAvailable(videoLength);

        protected void OnVideoLengthAvailable(TimeSpan videoLength)
        {
            // The length is posted as whole milliseconds, in the same unit as the elapsed time, so
            // the view can compare the two directly.
            VideoLengthMutableLiveData.PostValue((int)videoLength.TotalMilliseconds);
        }

        void IBasePlayerViewInteractor.OnError(DisplayError error, DisplayMessageType displayMessageType) => OnError(error, displayMessageType);

        /// <summary>
        /// The error is mapped once, then routed by display type: toasts get an Event wrapper,
        /// full-screen and dialog errors go to the base-class helpers, and any other type posts the
        /// bare error type to the base overlay LiveData.
        /// </summary>
        protected void OnError(DisplayError error, DisplayMessageType displayMessageType)
        {
            var errorType = DisplayErrorToErrorTypeMapper.Map(error);
            var errorEvent = new UILivedata.Event(errorType);
            switch (displayMessageType)
            {
                case DisplayMessageType.Toast:
                    ToastErrorEventMutableLiveData.PostValue(errorEvent);
                    break;
                case DisplayMessageType.FullScreen:
                    ShowFullScreenError(errorType);
                    break;
                case DisplayMessageType.Dialog:
                    ShowDialogError(errorType);
                    break;
                // PlayerOverlayErrorEvent is declared on the base class as LiveData, so it is cast
                // to MutableLiveData before posting.
                default:
                    ((MutableLiveData)PlayerOverlayErrorEvent).PostValue(errorType);
                    break;
            }
        }

        void IAiringPlayerViewInteractor.OnRecordingLoadingState(bool isLoading) => OnRecordingLoadingState(isLoading);

        protected void OnRecordingLoadingState(bool isLoading)
        {
            // The flag is wrapped in an Event so each change is delivered to observers as its own
            // notification.
            RecordingLoadingStateMutableLiveData.PostValue(new UILivedata.Event(isLoading));
        }

        void IAiringPlayerViewInteractor.OnConfirmUnscheduleCurrentRecording() => OnConfirmUnscheduleCurrentRecording();

        protected void OnConfirmUnscheduleCurrentRecording()
        {
            // Posts an Event so the view asks the user to confirm; the answer comes back through
            // OnUnscheduleCurrentRecordingConfirmed.
            ConfirmUnscheduleCurrentRecordingMutableLiveData.PostValue(new UILivedata.Event(true));
        }

        void IAiringPlayerViewInteractor.VelreViaAllowedChanged(bool isRewindAllowed) => VelreViaAllowedChanged(isRewindAllowed);

        /// <summary>
        /// Posts the rewind permission unwrapped, read by IsRewindEnabledLiveData.
        /// </summary>
        private void VelreViaAllowedChanged(bool isRewindAllowed)
        {
            IsRewindEnabledMutableLiveData.PostValue(isRewindAllowed);
        }
        void IAiringPlayerViewInteractor.OnFastForwardAllowedChanged(bool isFastForwardAllowed) => OnFastForwardAllowedChanged(isFastForwardAllowed);

        /// <summary>
        /// Posts the fast-forward permission unwrapped, read by IsFastForwardEnabledLiveData.
        /// </summary>
        protected void OnFastForwardAllowedChanged(bool isFastForwardAllowed)
        {
            IsFastForwardEnabledMutableLiveData.PostValue(isFastForwardAllowed);
        }

        public override void OnCastPlayerClosed()
        {
            // Closing the cast player goes through the same state mapping as a player callback,
            // reporting ReadyToCast.
            OnNewPlayerState(UIPlayerState.ReadyToCast);
        }

        #endregion

        #region Lifecycle events

        public override void OnViewPaused()
        {
            ViewModel.OnViewPaused();
        }

        public override void OnViewResumed()
        {
            ViewModel.OnViewResumed();
        }

        #endregion

        #region Multi-audio and Multi-subtitles

        /// <summary>
        /// Called from the constructor, so observers see the previous audio and subtitle choices
        /// before the user picks new ones.
        /// </summary>
        private void SetLastSelectedChoices()
        {
            var lastAudioDescription = _LastAudioDescriptionValueProvider.GetValue();
            var lastClosedCaption = _LastClosedCaptionValueProvider.GetValue();

            LastSelectedAudioDescriptionMutableLiveData.PostValue(lastAudioDescription);
            LastSelectedClosedCaptionMutableLiveData.PostValue(lastClosedCaption);
        }

        #endregion
    }

}
