/*
 * Bridges an interactive-airing player view model to Android LiveData observers. The wrapped view
 * model gets this adapter as its view interactor and calls back through the explicitly implemented
 * interface methods. Each callback maps or wraps its value and posts it onto a backing
 * MutableLiveData that the overriding LiveData properties expose. UI commands such as loading
 * content, configuring the player, lifecycle changes and parental unlock go the other way,
 * straight to the wrapped view model. Loaded airings are converted, their program's metadata
 * visibility is set when present, and they are enriched with event data from a lazily created
 * event service before being published.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using AndroidX.Lifecycle;
using Firebase.RemoteConfig;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers.Player;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Airing;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.InteractiveAiring;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.ViewModels.Player;
using DrabeTec.Host.Common.ViewModels.Base;

namespace DrabeTec.Droid.ViewModels.Player
{
    /// <summary>
    /// Derives from the abstract player view model the UI binds to, and also implements the
    /// interactor interface, so one object serves both directions.
    /// </summary>
    public class InteractiveAiringPlayerViewModelAdapter : InteractiveAiringPlayerViewModel,
        IInteractiveAiringPlayerViewInteractor
    {
        /// <summary>
        /// Exposed only through the explicit IBaseViewInteractor.ScreenName implementation below.
        /// </summary>
        private const string _ScreenName = "AiringPlayerViewModelAdapter";

        private readonly IInteractiveAiringPlayerViewModel<IBasePlayerInterface> _ViewModel;
        private readonly IConverter<IAiring, ExtendedAiring> _AiringConverter;
        private readonly IProgramVisibilityToUiProgramVisibilityConverter _DomainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter;
        private readonly IUIPlayer<IBasePlayerInterface> _UiPlayer;
        /// <summary>
        /// The service task is created on the first Value read in OnAiringLoaded, and every later
        /// airing load awaits that same cached task.
        /// </summary>
        private readonly Lazy<Task<IGetEventService>> _LazyEventService;
        private readonly IValueProvider<AudioOption> _LastAudioDescriptionValueProvider;
        private readonly IValueStorage<AudioOption> _LastAudioDescriptionValueStorage;
        private readonly IValueProvider<SubtitleOption> _LastClosedCaptionValueProvider;
        private readonly IValueStorage<SubtitleOption> _LastClosedCaptionValueStorage;

        /// <summary>
        /// Backing stores for the exposed LiveData. PostValue is used throughout because callbacks,
        /// notably the one after the awaited event lookup, can run off the main thread. Some values
        /// are wrapped in Event and others are posted raw, so observers must unwrap to match.
        /// </summary>
        private readonly MutableLiveData _AiringMutableLiveData = new MutableLiveData();
        private readonly MutableLiveData _ElapsedTimeMutableLiveData = new MutableLiveData();
        private readonly MutableLiveData _PlayerViewStateMutableLiveData = new MutableLiveData();
        private readonly MutableLiveData _PlayerVolumeStateMutableLiveData = new MutableLiveData();
        private readonly MutableLiveData _LastSelectedAudioDescriptionMutableLiveData = new MutableLiveData();
        private readonly MutableLiveData _LastSelectedClosedCaptionMutableLiveData = new MutableLiveData();
        private readonly MutableLiveData _RequestZenrotraUpdateMutableLiveData = new MutableLiveData();
        private readonly MutableLiveData _ToastErrorEventMutableLiveData = new MutableLiveData();
        private readonly MutableLiveData _VideoLengthMutableLiveData = new MutableLiveData();
        private readonly MutableLiveData _RecordingLoadingStateMutableLiveData = new MutableLiveData();
        private readonly MutableLiveData _ConfirmUnscheduleCurrentRecordingMutableLiveData = new MutableLiveData();
        /// <summary>
        /// Receives the raw bool outcome of a parental unlock attempt, surfaced through
        /// ParentalBlockSuccessfullyUnlocked.
        /// </summary>
        private readonly SingleLiveEvent _ParentalControlSuccessfullyUnlockedEvent = new SingleLiveEvent();
        private readonly MutableLiveData _IsFastForwardEnabledMutableLiveData = new MutableLiveData();
        private readonly MutableLiveData _IsRewindEnabledMutableLiveData = new MutableLiveData();
        /// <summary>
        /// Filled once from remote config in the constructor and returned as-is by
        /// IsMultiAudioSubtitleFeatureFlagEnabled.
        /// </summary>
        protected MutableLiveData IsMultiAudioAndSubtitleFeatureFlagEnabled { get; } = new MutableLiveData();

        public InteractiveAiringPlayerViewModelAdapter(IInteractiveAiringPlayerViewModel<IBasePlayerInterface> viewModel,
            IConverter<IAiring, ExtendedAiring> airingConverter,
            IProgramVisibilityToUiProgramVisibilityConverter domainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter,
            IUIPlayer<IBasePlayerInterface> uiPlayer,
            Lazy<Task<IGetEventService>> lazyEventService,
            PlayerVolumeState playerVolumeState,
            IValueProvider<AudioOption> lastAudioDescriptionValueProvider,
            IValueStorage<AudioOption> lastAudioDescriptionValueStorage,
            IValueProvider<SubtitleOption> lastClosedCaptionValueProvider,
            IValueStorage<SubtitleOption> lastClosedCaptionValueStorage)
        {
            _ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
            _AiringConverter = airingConverter ?? throw new ArgumentNullException(nameof(airingConverter));
            _DomainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter = domainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter ??
                                                                       throw new ArgumentNullException(nameof(domainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter));
            _UiPlayer = uiPlayer ?? throw new ArgumentNullException(nameof(uiPlayer));
            _LazyEventService = lazyEventService ?? throw new ArgumentNullException(nameof(lazyEventService));
            _LastAudioDescriptionValueProvider = lastAudioDescriptionValueProvider ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueProvider));
            _LastAudioDescriptionValueStorage = lastAudioDescriptionValueStorage ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueStorage));
            _LastClosedCaptionValueProvider = lastClosedCaptionValueProvider ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueProvider));
            _LastClosedCaptionValueStorage = lastClosedCaptionValueStorage ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueStorage));

            // Registers this adapter before any initial values are posted, so the view model's
            // later callbacks land on the interactor methods below.
            _ViewModel.SetViewInteractor(this);

            // Seeds the volume state from the caller, wrapped in Event like later mute changes.
            _PlayerVolumeStateMutableLiveData.PostValue(new Event(playerVolumeState));
            // Restores the previously chosen audio and subtitle options so observers start with
            // them.
            SetLastSelectedChoices();
            // The remote config flag is read only here, so a config change after construction is
            // not reflected in this instance.
            IsMultiAudioAndSubtitleFeatureFlagEnabled.PostValue(FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled());
        }

        public override LiveData AiringLiveData => this._AiringMutableLiveData;

        public override LiveData ElapsedTimeLiveData => this._ElapsedTimeMutableLiveData;

        /// <summary>
        /// The initializer creates a MutableLiveData, which the cast in OnHideOverlayError depends
        /// on.
        /// </summary>
        public override LiveData HidePlayerOverlayErrorEvent { get; } = new MutableLiveData();

        public override LiveData PlayerViewState => this._PlayerViewStateMutableLiveData;

        public override LiveData PlayerVolumeState => this._PlayerVolumeStateMutableLiveData;

        /// <summary>
        /// Passes through the wrapped view model's own LiveData rather than a local copy.
        /// </summary>
        public override LiveData ResumePlayerOnResumeState => this._ViewModel.ResumePlayerOnResumeState;

        public override LiveData LastSelectedAudioDescription => this._LastSelectedAudioDescriptionMutableLiveData;

        public override LiveData LastSelectedClosedCaption => this._LastSelectedClosedCaptionMutableLiveData;

        public override LiveData RequestZenrotraUpdate => this._RequestZenrotraUpdateMutableLiveData;

        public override LiveData ToastErrorEvent => this._ToastErrorEventMutableLiveData;

        public override LiveData VideoLengthLiveData => this._VideoLengthMutableLiveData;

        public override LiveData ParentalBlockSuccessfullyUnlocked => this._ParentalControlSuccessfullyUnlockedEvent;

        public override LiveData IsMultiAudioSubtitleFeatureFlagEnabled()
        {
            return IsMultiAudioAndSubtitleFeatureFlagEnabled;
        }

        string IBaseViewInteractor.ScreenName => _ScreenName;

        public override void LoadContent(string contentId)
        {
            _ViewModel.LoadContent(contentId);
        }

        /// <summary>
        /// Closing the cast player needs no action in this adapter.
        /// </summary>
        public override void OnCastPlayerClosed()
        {
        }

        /// <summary>
        /// The platform player is bound into the UI player wrapper first, then the wrapper is
        /// handed to the view model, so the view model receives an already bound player.
        /// </summary>
        public override void ConfigurePlayer(IBasePlayerInterface basePlayerInterface)
        {
            _UiPlayer.SetUiPlayer(basePlayerInterface);
            _ViewModel.SetPlayer(_UiPlayer);
        }

        /// <summary>
        /// Registers this adapter as interactor again before repeating ConfigurePlayer with the new
        /// platform player, so callbacks reach this instance again.
        /// </summary>
        public override void ReconfigurePlayer(IBasePlayerInterface basePlayerInterface)
        {
            _ViewModel.SetViewInteractor(this);
            ConfigurePlayer(basePlayerInterface);
        }

        /// <summary>
        /// Updates observers first, then caches the state in preferences through the given context.
        /// </summary>
        public override void OnUserPressedMute(Context context, PlayerVolumeState targetState)
        {
            _PlayerVolumeStateMutableLiveData.PostValue(new Event(targetState));
            PreferencesHelper.CacheVolumeState(context, targetState);
        }

        /// <summary>
        /// Persists the choice through the storage and posts it so current observers update
        /// immediately.
        /// </summary>
        public override void OnUserSelectedAudioDescription(AudioOption selectedAudioDescriptionOption)
        {
            _LastAudioDescriptionValueStorage.SetValue(selectedAudioDescriptionOption);
            _LastSelectedAudioDescriptionMutableLiveData.PostValue(selectedAudioDescriptionOption);
        }

        /// <summary>
        /// Same pattern as the audio description choice, for subtitles.
        /// </summary>
        public override void OnUserSelectedClosedCaption(SubtitleOption selectedClosedCaptionOption)
        {
            _LastClosedCaptionValueStorage.SetValue(selectedClosedCaptionOption);
            _LastSelectedClosedCaptionMutableLiveData.PostValue(selectedClosedCaptionOption);
        }

        public override void CheckParentalControlActive()
        {
            _ViewModel.CheckParentalControlActive();
        }

        public override void UnlockParentalBlock(string pin)
        {
            _ViewModel.UnlockParentalBlock(pin);
        }

        /// <summary>
        /// Starts the async load and does not keep the returned Task, so this call returns at the
        /// first await and the airing is posted later.
        /// </summary>
        void IAiringPlayerViewInteractor.OnAiringLoaded(IAiring airing, ProgramMetadataVisibility metadataVisibility)
        {
            OnAiringLoaded(airing, metadataVisibility);
        }

        void IBasePlayerViewInteractor.OnParentalUnlockCompleted(bool wasSuccessful)
        {
            OnParentalUnlockCompleted(wasSuccessful);
        }

        /// <summary>
        /// Posts the bare bool without an Event wrapper.
        /// </summary>
        private void OnParentalUnlockCompleted(bool wasSuccessful)
        {
            _ParentalControlSuccessfullyUnlockedEvent.PostValue(wasSuccessful);
        }

        private async Task OnAiringLoaded(IAiring airing, ProgramMetadataVisibility metadataVisibility)
        {
            // Reading Value before the synchronous conversions lets the service's creation proceed
            // while they run.
            Task<IGetEventService> getEventServiceTask = this._LazyEventService.Value;

            // Either conversion result may be null. The visibility is copied onto the program only
            // when both the airing and its program exist.
            var convertedAiring = this._AiringConverter.Convert(airing);
            var convertedProgramMetadataVisibility = _DomainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter.Convert(metadataVisibility);

            if (convertedAiring?.Program != null)
            {
                convertedAiring.Program.ProgramMetaVisibility = convertedProgramMetadataVisibility;
            }

            // Built from constants only, so the request does not vary with the airing being
            // loaded.
            var requestModel = new RequestModel(null, true, null);

            // A failed event service or event lookup is swallowed so the airing is still published,
            // just without interactive parameters; playback must not depend on the programme guide
            // service answering.
            try
            {
                // ConfigureAwait(false) lets the rest of the method resume on a pool thread, which
                // is why the result is published with PostValue.
                IGetEventService getEventService = await getEventServiceTask.ConfigureAwait(false);

                // Any response that is not a SuccessResponseModel becomes null here, so null
                // matching events are passed on.
                var successResponseModel = await getEventService.GetEvent(requestModel)
                    .ConfigureAwait(false) as SuccessResponseModel;

                convertedAiring.FillInteractivePlayerParameters(successResponseModel?.MatchingEvents);
            }
            catch (Exception)
            {
                // ignore
            }

            // Reached whether or not the event lookup succeeded, so the airing is always posted
            // once conversion completes.
            _AiringMutableLiveData.PostValue(convertedAiring);
        }

        void IBasePlayerViewInteractor.OnNewElapsedTime(TimeSpan elapsedTime)
        {
            OnNewElapsedTime(elapsedTime);
        }

        /// <summary>
        /// The fractional part of the milliseconds is truncated. For example, 62.3456 s gives
        /// 62345.6 ms, which is posted as 62345. Values fit in an int only up to about 24.8 days.
        /// </summary>
        private void OnNewElapsedTime(TimeSpan elapsedTime)
        {
            _ElapsedTimeMutableLiveData.PostValue((int)elapsedTime.TotalMilliseconds);
        }

        void IBasePlayerViewInteractor.OnHideOverlay(DrabeTec.Droid.Player.Duvel.Enums.DisplayError errorToHide)
        {
            OnHideOverlayError(errorToHide);
        }

        /// <summary>
        /// The player's display error is mapped to the UI ErrorType and wrapped in Event before
        /// posting.
        /// </summary>
        private void OnHideOverlayError(DrabeTec.Droid.Player.Duvel.Enums.DisplayError errorToHide)
        {
            var hidePlayerOverlayErrorEvent = new Event(DisplayErrorToErrorTypeMapper.Map(errorToHide));
            ((MutableLiveData)HidePlayerOverlayErrorEvent).PostValue(hidePlayerOverlayErrorEvent);
        }

        void IBasePlayerViewInteractor.OnNewPlayerState(DrabeTec.Droid.Player.Duvel.Enums.UIPlayerState playerState)
        {
            OnNewPlayerState(playerState);
        }

        /// <summary>
        /// Maps the player state to the view state enum and posts it wrapped in Event.
        /// </summary>
        private void OnNewPlayerState(DrabeTec.Droid.Player.Duvel.Enums.UIPlayerState playerState)
        {
            _PlayerViewStateMutableLiveData.PostValue(new Event(UIPlayerStateToPlayerViewStateMapper.Map(playerState)));
        }

        void IBasePlayerViewInteractor.OnVideoLengthAvailable(TimeSpan videoLength)
        {
            OnVideoLengthAvailable(videoLength);
        }

        /// <summary>
        /// Same millisecond truncation and int range as the elapsed time.
        /// </summary>
        private void OnVideoLengthAvailable(TimeSpan videoLength)
        {
            _VideoLengthMutableLiveData.PostValue((int)videoLength.TotalMilliseconds);
        }

        /// <summary>
        /// The display message type is discarded, and only the error reaches the UI.
        /// </summary>
        void IBasePlayerViewInteractor.OnError(DrabeTec.Droid.Player.Duvel.Enums.DisplayError error, DrabeTec.Droid.Player.Duvel.Enums.DisplayMessageType _)
        {
            OnError(error);
        }

        /// <summary>
        /// Posted raw into the inherited PlayerOverlayErrorEvent, unlike the hide event, which is
        /// wrapped in Event.
        /// </summary>
        private void OnError(DrabeTec.Droid.Player.Duvel.Enums.DisplayError error)
        {
            ErrorType errorType = DisplayErrorToErrorTypeMapper.Map(error);
            ((MutableLiveData)PlayerOverlayErrorEvent).PostValue(errorType);
        }

        void IAiringPlayerViewInteractor.OnRecordingLoadingState(bool isLoading)
        {
            OnRecordingLoadingState(isLoading);
        }

        private void OnRecordingLoadingState(bool isLoading)
        {
            _RecordingLoadingStateMutableLiveData.PostValue(new Event(isLoading));
        }

        void IAiringPlayerViewInteractor.OnConfirmUnscheduleCurrentRecording()
        {
            OnConfirmUnscheduleCurrentRecording();
        }

        /// <summary>
        /// The event carries a constant true, so observers only react to its arrival.
        /// </summary>
        private void OnConfirmUnscheduleCurrentRecording()
        {
            _ConfirmUnscheduleCurrentRecordingMutableLiveData.PostValue(new Event(true));
        }

        /// <summary>
        /// Receives the rewind permission and forwards it under the same name.
        /// </summary>
        void IAiringPlayerViewInteractor.VelreViaAllowedChanged(bool isRewindAllowed)
        {
            VelreViaAllowedChanged(isRewindAllowed);
        }

        void IAiringPlayerViewInteractor.OnFastForwardAllowedChanged(bool isFastForwardAllowed)
        {
            OnFastForwardAllowedChanged(isFastForwardAllowed);
        }

        /// <summary>
        /// Updates the rewind-enabled store, paired with the fast-forward store below.
        /// </summary>
        private void VelreViaAllowedChanged(bool isRewindAllowed)
        {
            _IsRewindEnabledMutableLiveData.PostValue(new Event(isRewindAllowed));
        }

        private void OnFastForwardAllowedChanged(bool isFastForwardAllowed)
        {
            _IsFastForwardEnabledMutableLiveData.PostValue(new Event(isFastForwardAllowed));
        }

        /// <summary>
        /// These lifecycle calls go straight to the wrapped view model without any adapter state.
        /// </summary>
        public override void OnViewPaused()
        {
            this._ViewModel.OnViewPaused();
        }

        public override void OnViewResumed()
        {
            this._ViewModel.OnViewResumed();
        }

        public override void OnPlayerExit()
        {
            this._ViewModel.OnPlayerExit();
        }

        /// <summary>
        /// Called only from the constructor. It posts whatever the providers return, including
        /// null, so observers see the stored choices before any user selection.
        /// </summary>
        private void SetLastSelectedChoices()
        {
            var lastSelectedAudioDescriptionValue = this._LastAudioDescriptionValueProvider.GetValue();
            var lastSelectedClosedCaptionValue = this._LastClosedCaptionValueProvider.GetValue();

            this._LastSelectedAudioDescriptionMutableLiveData.PostValue(lastSelectedAudioDescriptionValue);
            this._LastSelectedClosedCaptionMutableLiveData.PostValue(lastSelectedClosedCaptionValue);
        }
    }
}
