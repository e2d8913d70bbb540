/*
 * Connects a wrapped channel player view model to an Android LiveData-based player screen, in both
 * directions. The constructor registers this adapter as the wrapped model's view interactor. After
 * that, the wrapped model calls back with errors, player state, times, the loaded channel and
 * which controls are allowed; the adapter maps each callback and posts it into a MutableLiveData
 * field, and the screen observes those fields through the overridden LiveData properties. Screen
 * commands go the other way: content loading, parental unlock, recording actions and lifecycle
 * calls are forwarded to the wrapped model. The wrapped model only receives the UI player through
 * ConfigurePlayer or ReconfigurePlayer. Audio description and closed caption choices are read from
 * value providers at construction and written to value storages when the user changes them.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using AndroidX.Lifecycle;
using Firebase.RemoteConfig;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers.Player;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Channel;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Services.Recordings;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.ViewModels.Base;
using Mobi.Valrora.Bellelin.Pxtvui.Extensions;
using IRecordableViewModel = DrabeTec.Droid.Player.Duvel.Interfaces.IRecordableViewModel;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.ViewModels.Player
{
    /// <summary>
    /// Each screen call is forwarded to ViewModel, and each wrapped-model callback arrives through
    /// the explicit IBasePlayerViewInteractor or IChannelPlayerViewInteractor members.
    /// </summary>
    public class ChannelPlayerViewModelAdapter :
        ChannelPlayerViewModel,
        IChannelPlayerViewInteractor
    {
        /// <summary>
        /// Returned as the interactor's ScreenName, and used as the screen tag when logging a
        /// failed GetRecordingOptions call.
        /// </summary>
        private const string _ScreenName = "RecordingPlayerViewModelAdapter";
        /// <summary>
        /// Owns the playback logic; this adapter keeps no player state of its own beyond the
        /// LiveData fields.
        /// </summary>
        protected IChannelPlayerViewModel<IBasePlayerInterface> ViewModel { get; }
        protected IConverter<IChannel, ExtendedChannel> ChannelConverter { get; }
        protected IExceptionReportingService ExceptionReportingService { get; }
        protected INavigationService NavigationService { get; }
        protected IProgramVisibilityToUiProgramVisibilityConverter DomainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter { get; }
        protected IUIPlayer<IBasePlayerInterface> UiPlayer { get; }
        protected ICastService CastService { get; }
        protected IRecordingOptionsService RecordingOptionsService { get; }
        /// <summary>
        /// The task is created the first time OnChannelLoaded reads Value, and the same task is
        /// awaited on every later load.
        /// </summary>
        protected Lazy<Task<IGetEventService>> LazyEventService { get; }
        /// <summary>
        /// Each field backs one overridden LiveData property. All writes use PostValue, so they may
        /// come from any thread; if several posts land before the main thread runs, LiveData
        /// dispatches only the last one. Some fields receive values wrapped in Event and others
        /// receive raw values, so observers must match the shape each field receives.
        /// </summary>
        protected MutableLiveData ChannelMutableLiveData { get; } = new MutableLiveData();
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
        /// Receives the raw bool unlock result, not an Event.
        /// </summary>
        protected SingleLiveEvent ParentalControlSuccessfullyUnlockedEvent { get; } = new SingleLiveEvent();
        protected MutableLiveData IsPlayPauseEnabledMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData IsFastForwardEnabledMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData IsGoToLiveEnabledMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData IsRewindEnabledMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData LivePositionMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData ShowDisconnectChromecastPopupMutableLiveData { get; } = new MutableLiveData();
        /// <summary>
        /// Posted once, in the constructor, from remote config; nothing in this class refreshes it
        /// later.
        /// </summary>
        protected MutableLiveData IsMultiAudioAndSubtitleFeatureFlagEnabled { get; } = new MutableLiveData();

        /// <summary>
        /// Every reference dependency is null-checked before the adapter registers itself with the
        /// wrapped model, so a missing one throws ArgumentNullException and no half-registered
        /// interactor exists.
        /// </summary>
        public ChannelPlayerViewModelAdapter(
            IChannelPlayerViewModel<IBasePlayerInterface> viewModel,
            IConverter<IChannel, ExtendedChannel> channelConverter,
            IProgramVisibilityToUiProgramVisibilityConverter domainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter,
            IExceptionReportingService exceptionReportingService,
            INavigationService navigationService,
            ICastService castService,
            IRecordingOptionsService recordingOptionsService,
            IUIPlayer<IBasePlayerInterface> uiPlayer,
            Lazy<Task<IGetEventService>> lazyEventService,
            PlayerVolumeState playerVolumeState,
            IValueProvider<AudioOption> lastAudioDescriptionValueProvider,
            IValueStorage<AudioOption> lastAudioDescriptionValueStorage,
            IValueProvider<SubtitleOption> lastClosedCaptionValueProvider,
            IValueStorage<SubtitleOption> lastClosedCaptionValueStorage)
        {
            ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
            ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
            ChannelConverter = channelConverter ?? throw new ArgumentNullException(nameof(channelConverter));
            DomainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter = domainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter ?? throw new ArgumentNullException(nameof(domainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter));
            NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            CastService = castService ?? throw new ArgumentNullException(nameof(castService));
            RecordingOptionsService = recordingOptionsService ?? throw new ArgumentNullException(nameof(recordingOptionsService));
            UiPlayer = uiPlayer ?? throw new ArgumentNullException(nameof(uiPlayer));
            LazyEventService = lazyEventService ?? throw new ArgumentNullException(nameof(lazyEventService));
            _LastAudioDescriptionValueProvider = lastAudioDescriptionValueProvider ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueProvider));
            _LastAudioDescriptionValueStorage = lastAudioDescriptionValueStorage ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueStorage));
            _LastClosedCaptionValueProvider = lastClosedCaptionValueProvider ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueProvider));
            _LastClosedCaptionValueStorage = lastClosedCaptionValueStorage ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueStorage));

            // From here on the wrapped model can call back into this instance. ReconfigurePlayer
            // repeats this registration after resetting the model.
            ViewModel.SetViewInteractor(this);
            // Seeds the volume state the screen starts with, wrapped in an Event like later mute
            // changes.
            PlayerVolumeStateMutableLiveData.PostValue(new Event(playerVolumeState));
            SetLastSelectedChoices();

            // Reads the flag synchronously from whatever remote config values are active at
            // construction time.
            IsMultiAudioAndSubtitleFeatureFlagEnabled.PostValue(
                FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled());
        }

        /// <summary>
        /// Blocks navigation while casting is active. With a current device and a state of
        /// Connected or Connecting, it posts the disconnect popup event and returns; any other
        /// state, for example Disconnected, opens the interactive player.
        /// </summary>
        public override void RequestInteractivePlayer(Context context, string contentId, string interactivePlayerGameId, string interactivePlayerAccountKey)
        {
            // If there is no connection state, the null-conditional chain yields null, which
            // matches neither state, so navigation goes ahead.
            var currentState = CastService?.CurrentConnectionState?.Value;

            if (CastService?.CurrentDevice?.Value != null && (currentState == CastConnectionState.Connected || currentState == CastConnectionState.Connecting))
            {
                ShowDisconnectChromecastPopupMutableLiveData.PostValue(new Event(true));
                return;
            }

            NavigationService.StartActivityInteractivePlayer(contentId, PlayerDataType.InteractiveChannel, interactivePlayerGameId, interactivePlayerAccountKey);
        }

        /// <summary>
        /// These properties expose the mutable fields to observers as plain LiveData.
        /// ResumePlayerOnResumeState is the only one passed straight through from the wrapped
        /// model.
        /// </summary>
        public override LiveData ChannelLiveData => ChannelMutableLiveData;
        public override LiveData ElapsedTimeLiveData => ElapsedTimeMutableLiveData;
        public override LiveData HidePlayerOverlayErrorEvent => HidePlayerOverlayErrorEventMutableLiveData;
        public override LiveData PlayerViewState => PlayerViewStateMutableLiveData;
        public override LiveData PlayerVolumeState => PlayerVolumeStateMutableLiveData;
        public override LiveData ResumePlayerOnResumeState => ViewModel.ResumePlayerOnResumeState;
        public override LiveData LastSelectedAudioDescription => LastSelectedAudioDescriptionMutableLiveData;
        public override LiveData LastSelectedClosedCaption => LastSelectedClosedCaptionMutableLiveData;
        public override LiveData RequestZenrotraUpdate => RequestZenrotraUpdateMutableLiveData;
        public override LiveData ToastErrorEvent => ToastErrorEventMutableLiveData;
        public override LiveData VideoLengthLiveData => VideoLengthMutableLiveData;
        public override LiveData RecordingLoadingState => RecordingLoadingStateMutableLiveData;
        public override LiveData ShowDisconnectChromecastPopupLiveData => ShowDisconnectChromecastPopupMutableLiveData;
        public override LiveData ConfirmUnscheduleCurrentRecording => ConfirmUnscheduleCurrentRecordingMutableLiveData;
        public override LiveData RecordingActions => RecordingActionsMutableLiveData;
        public override LiveData IsPlayPauseEnabledLiveData() => IsPlayPauseEnabledMutableLiveData;
        public override LiveData IsFastForwardEnabledLiveData() => IsFastForwardEnabledMutableLiveData;
        public override LiveData IsGoToLiveEnabledLiveData() => IsGoToLiveEnabledMutableLiveData;
        public override LiveData IsRewindEnabledLiveData() => IsRewindEnabledMutableLiveData;
        public override LiveData LivePositionLiveData => LivePositionMutableLiveData;
        public override LiveData ParentalBlockSuccessfullyUnlocked => ParentalControlSuccessfullyUnlockedEvent;
        public override LiveData IsMultiAudioSubtitleFeatureFlagEnabled() => IsMultiAudioAndSubtitleFeatureFlagEnabled;
        /// <summary>
        /// Assigned in the constructor. The providers are read only at startup, and the storages
        /// are written on each user selection.
        /// </summary>
        private readonly IValueProvider<AudioOption> _LastAudioDescriptionValueProvider;
        private readonly IValueStorage<AudioOption> _LastAudioDescriptionValueStorage;
        private readonly IValueProvider<SubtitleOption> _LastClosedCaptionValueProvider;
        private readonly IValueStorage<SubtitleOption> _LastClosedCaptionValueStorage;

        /// <summary>
        /// Posts the stored choices as raw values, so the screen's option pickers start from the
        /// last selection.
        /// </summary>
        private void SetLastSelectedChoices()
        {
            var lastAudioDescriptionValue = _LastAudioDescriptionValueProvider.GetValue();
            var lastSubtitleValue = _LastClosedCaptionValueProvider.GetValue();
            LastSelectedAudioDescriptionMutableLiveData.PostValue(lastAudioDescriptionValue);
            LastSelectedClosedCaptionMutableLiveData.PostValue(lastSubtitleValue);
        }

        public override void CheckParentalControlActive()
        {
            ViewModel.CheckParentalControlActive();
        }

        public override void LoadContent(string contentId)
        {
            ViewModel.LoadContent(contentId);
        }

        public override void UnlockParentalBlock(string pin)
        {
            ViewModel.UnlockParentalBlock(pin);
        }

        /// <summary>
        /// Binds the platform player into the UI player wrapper first, so the wrapper already holds
        /// it when the wrapped model receives it.
        /// </summary>
        public override void ConfigurePlayer(IBasePlayerInterface basePlayerInterface)
        {
            UiPlayer.SetUiPlayer(basePlayerInterface);
            ViewModel.SetPlayer(UiPlayer);
        }

        /// <summary>
        /// Resets the wrapped model, registers this interactor again, then rebinds the new platform
        /// player through the same path as the first configuration.
        /// </summary>
        public override void ReconfigurePlayer(IBasePlayerInterface basePlayerInterface)
        {
            ViewModel.Reconfigure();
            ViewModel.SetViewInteractor(this);
            ConfigurePlayer(basePlayerInterface);
        }

        /// <summary>
        /// Updates the screen at once and caches the state in preferences through the given
        /// context.
        /// </summary>
        public override void OnUserPressedMute(Context context, PlayerVolumeState targetState)
        {
            PlayerVolumeStateMutableLiveData.PostValue(new Event(targetState));
            PreferencesHelper.CacheVolumeState(context, targetState);
        }

        /// <summary>
        /// Persists the choice before posting it, so storage and the observed value agree.
        /// </summary>
        public override void OnUserSelectedAudioDescription(AudioOption selectedAudioDescriptionOption)
        {
            _LastAudioDescriptionValueStorage.SetValue(selectedAudioDescriptionOption);
            LastSelectedAudioDescriptionMutableLiveData.PostValue(selectedAudioDescriptionOption);
        }

        public override void OnUserSelectedClosedCaption(SubtitleOption selectedClosedCaptionOption)
        {
            _LastClosedCaptionValueStorage.SetValue(selectedClosedCaptionOption);
            LastSelectedClosedCaptionMutableLiveData.PostValue(selectedClosedCaptionOption);
        }

        /// <summary>
        /// The recording commands cast ViewModel to IRecordableViewModel each time. A wrapped model
        /// that lacks that interface makes the cast throw InvalidCastException.
        /// </summary>
        public override void OnUnscheduleCurrentRecordingConfirmed(bool removeCurrentRecording)
        {
            ((IRecordableViewModel)ViewModel).OnUnscheduleCurrentRecordingConfirmed(removeCurrentRecording);
        }

        public override void ScheduleRecording()
        {
            ((IRecordableViewModel)ViewModel).ScheduleRecording();
        }

        public override void ScheduleSeriesRecording()
        {
            ((IRecordableViewModel)ViewModel).ScheduleSeriesRecording();
        }

        public override void UnscheduleRecording()
        {
            ((IRecordableViewModel)ViewModel).UnscheduleRecording();
        }

        public override void UnscheduleSeriesRecording()
        {
            ((IRecordableViewModel)ViewModel).UnscheduleSeriesRecording();
        }

        public override void DeleteAllRecordings()
        {
            ((IRecordableViewModel)ViewModel).DeleteAllRecordings();
        }

        public override void DeleteRecording()
        {
            ((IRecordableViewModel)ViewModel).DeleteRecording();
        }

        /// <summary>
        /// Explicit implementation, so the name is visible only through the interactor interface.
        /// </summary>
        string IBaseViewInteractor.ScreenName => _ScreenName;

        void IBasePlayerViewInteractor.OnError(DisplayError error, DisplayMessageType displayMessageType)
        {
            OnError(error, displayMessageType);
        }

        /// <summary>
        /// ActionNotAllowed is dropped with nothing shown. Other errors are mapped once and routed
        /// by message type. Toast posts an Event; FullScreen and Dialog go to base-class helpers.
        /// Any other type posts the raw error type to the base PlayerOverlayErrorEvent, which must
        /// be a MutableLiveData or the cast throws.
        /// </summary>
        protected void OnError(DisplayError error, DisplayMessageType displayMessageType)
        {
            if (error == DisplayError.ActionNotAllowed) return;
            var errorType = DisplayErrorToErrorTypeMapper.Map(error);
            var errorEvent = new Event(errorType);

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
                default:
                    ((MutableLiveData)PlayerOverlayErrorEvent).PostValue(errorType);
                    break;
            }
        }

        void IBasePlayerViewInteractor.OnHideOverlay(DisplayError errorToHide)
        {
            OnHideOverlayError(errorToHide);
        }

        /// <summary>
        /// Uses the same mapper as OnError, so the hide request names the same error type the
        /// overlay showed.
        /// </summary>
        private void OnHideOverlayError(DisplayError errorToHide)
        {
            var hidePlayerOverlayErrorEvent = new Event(DisplayErrorToErrorTypeMapper.Map(errorToHide));
            HidePlayerOverlayErrorEventMutableLiveData.PostValue(hidePlayerOverlayErrorEvent);
        }

        void IBasePlayerViewInteractor.OnNewPlayerState(UIPlayerState playerState)
        {
            OnNewPlayerState(playerState);
        }

        /// <summary>
        /// Also called by OnCastPlayerClosed, so cast closure takes the same mapping path as
        /// wrapped-model state changes.
        /// </summary>
        protected void OnNewPlayerState(UIPlayerState playerState)
        {
            PlayerViewStateMutableLiveData.PostValue(new Event(UIPlayerStateToPlayerViewStateMapper.Map(playerState)));
        }

        /// <summary>
        /// Converts to whole milliseconds; the int cast truncates, so 1.9 ms posts 1.
        /// </summary>
        void IBasePlayerViewInteractor.OnVideoLengthAvailable(TimeSpan videoLength)
        {
            VideoLengthMutableLiveData.PostValue((int)videoLength.TotalMilliseconds);
        }

        void IBasePlayerViewInteractor.OnNewElapsedTime(TimeSpan elapsedTime)
        {
            ElapsedTimeMutableLiveData.PostValue((int)elapsedTime.TotalMilliseconds);
        }

        /// <summary>
        /// The Task returned by OnChannelLoaded is discarded, so this callback returns as soon as
        /// the method first yields. Later exceptions stay inside that Task.
        /// </summary>
        void IChannelPlayerViewInteractor.OnChannelLoaded(IChannel channel, ProgramMetadataVisibility programMetadataVisibility)
        {
            OnChannelLoaded(channel, programMetadataVisibility);
        }

        /// <summary>
        /// Posts the converted channel up to three times: first with metadata visibility applied,
        /// then after the interactive lookup, then again if recording options mark the airing as
        /// recorded. This lets the screen show the channel before the slower lookups finish.
        /// </summary>
        protected async Task OnChannelLoaded(IChannel channel, ProgramMetadataVisibility programMetadataVisibility)
        {
            var convertedChannel = ChannelConverter.Convert(channel);

            // Started before any await, so the recording options lookup runs while the event
            // lookup proceeds. It reads the domain channel's airing, not the converted one.
            var getRecordingOptionsTask = RecordingOptionsService.GetRecordingOptions(channel.CurrentAiring);

            var programMetadataVisibility_ui = DomainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter.Convert(programMetadataVisibility);

            // A null converted channel or airing ends the method here, before anything is posted.
            // A non-null airing of another type makes the cast throw.
            var currentAiring = (ExtendedAiring)(convertedChannel?.CurrentAiring);
            if (currentAiring == null) return;
            if (currentAiring.Program is { } currentAiringProgram)
            {
                currentAiringProgram.ProgramMetaVisibility = programMetadataVisibility_ui;
            }

            // Radio channels are forced to broadcast-enabled and watchable, whatever the converter
            // produced.
            if (convertedChannel.Radio)
            {
                convertedChannel.BroadcastEnabled = true;
                currentAiring.CanWatch = true;
            }

            // First post, made before any await, so the channel appears without waiting for the
            // network.
            ChannelMutableLiveData.PostValue(convertedChannel);

            // The event service is created once on first use and shared by later loads; a failure
            // while creating it is caught with the lookup's, so the recording actions still follow.
            var request = new Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent.RequestModel(velreViaable: true);

            try
            {
                // ConfigureAwait(false) means the code after this may run off the main thread. It
                // only uses PostValue for UI updates.
                var eventService = await LazyEventService.Value.ConfigureAwait(false);
                var getEventResult = await eventService.GetEvent(request).ConfigureAwait(false);
                // A response that is not a success model yields null, and that null is passed on
                // as the matching events.
                currentAiring.FillInteractivePlayerParameters((getEventResult as Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent.SuccessResponseModel)?.MatchingEvents);
            }
            catch (Exception)
            {
                // Accept that it might not be possible to retrieve interactive player info
            }

            // Carries the interactive parameters if the lookup succeeded; otherwise the same
            // channel is posted again unchanged.
            ChannelMutableLiveData.PostValue(convertedChannel);

            try
            {
                // Awaited only now. If the task already finished during the event lookup, this
                // continues without waiting.
                var domainRecordingActions = await getRecordingOptionsTask.ConfigureAwait(false);

                // Wrapped in a Java ArrayList so the Java-side LiveData observer receives a Java
                // collection.
                RecordingActionsMutableLiveData.PostValue(new ArrayList(domainRecordingActions.ToList())); // Convert to Java Array List
                // Deletable options mean a recording exists. Example: a live airing scheduled for
                // recording gives Recorded false; a non-live airing gives true; a live airing not
                // scheduled gives true.
                if (domainRecordingActions.OfType<RecordingOptions.DeleteEpisode>().Any() ||
                    domainRecordingActions.OfType<RecordingOptions.DeleteRecording>().Any())
                {
                    currentAiring.Recorded = !currentAiring.Live || !currentAiring.CurrentAiringScheduledForRecording;
                    ChannelMutableLiveData.PostValue(convertedChannel);
                }
            }
            catch (ArgumentNullException)
            {
                ExceptionReportingService.LogCantExecute(_ScreenName, "GetRecordingOptions");
            }
        }

        void IBasePlayerViewInteractor.OnParentalUnlockCompleted(bool wasSuccessful)
        {
            OnParentalUnlockCompleted(wasSuccessful);
        }

        /// <summary>
        /// Posts the raw result to the single-event field, so observers see each unlock attempt
        /// once.
        /// </summary>
        protected void OnParentalUnlockCompleted(bool wasSuccessful)
        {
            ParentalControlSuccessfullyUnlockedEvent.PostValue(wasSuccessful);
        }

        void IChannelPlayerViewInteractor.OnRecordingLoadingState(bool isLoading)
        {
            OnRecordingLoadingState(isLoading);
        }

        /// <summary>
        /// Wrapped in an Event, like the other one-shot signals.
        /// </summary>
        protected void OnRecordingLoadingState(bool isLoading)
        {
            RecordingLoadingStateMutableLiveData.PostValue(new Event(isLoading));
        }

        void IChannelPlayerViewInteractor.OnConfirmUnscheduleCurrentRecording()
        {
            OnConfirmUnscheduleCurrentRecording();
        }

        protected void OnConfirmUnscheduleCurrentRecording()
        {
            ConfirmUnscheduleCurrentRecordingMutableLiveData.PostValue(new Event(true));
        }

        void IChannelPlayerViewInteractor.OnNewLiveElapsedTime(TimeSpan elapsedTime)
        {
            OnNewLiveElapsedTime(elapsedTime);
        }

        /// <summary>
        /// Live position in whole milliseconds, truncated the same way as elapsed time.
        /// </summary>
        protected void OnNewLiveElapsedTime(TimeSpan elapsedTime)
        {
            LivePositionMutableLiveData.PostValue((int)elapsedTime.TotalMilliseconds);
        }

        void IChannelPlayerViewInteractor.OnPlayPauseAllowedChanged(bool isPlayPauseAllowed)
        {
            OnPlayPauseAllowedChanged(isPlayPauseAllowed);
        }

        private void OnPlayPauseAllowedChanged(bool isPlayPauseAllowed)
        {
            IsPlayPauseEnabledMutableLiveData.PostValue(isPlayPauseAllowed);
        }

        void IChannelPlayerViewInteractor.VelreViaAllowedChanged(bool isRewindAllowed)
        {
            VelreViaAllowedChanged(isRewindAllowed);
        }

        /// <summary>
        /// Feeds the rewind-enabled LiveData.
        /// </summary>
        private void VelreViaAllowedChanged(bool isRewindAllowed)
        {
            IsRewindEnabledMutableLiveData.PostValue(isRewindAllowed);
        }

        void IChannelPlayerViewInteractor.OnFastForwardAllowedChanged(bool isFastForwardAllowed)
        {
            OnFastForwardAllowedChanged(isFastForwardAllowed);
        }

        protected void OnFastForwardAllowedChanged(bool isFastForwardAllowed)
        {
            IsFastForwardEnabledMutableLiveData.PostValue(isFastForwardAllowed);
        }

        void IChannelPlayerViewInteractor.OnGoToLiveAllowedChanged(bool isGoToLiveAllowed)
        {
            OnGoToLiveAllowedChanged(isGoToLiveAllowed);
        }

        protected void OnGoToLiveAllowedChanged(bool isGoToLiveAllowed)
        {
            IsGoToLiveEnabledMutableLiveData.PostValue(isGoToLiveAllowed);
        }

        /// <summary>
        /// Reports ReadyToCast through the same mapper as wrapped-model state changes, so the
        /// screen shows its cast-ready state.
        /// </summary>
        public override void OnCastPlayerClosed()
        {
            OnNewPlayerState(UIPlayerState.ReadyToCast);
        }

        public override void OnViewPaused()
        {
            ViewModel.OnViewPaused();
        }

        public override void OnViewResumed()
        {
            ViewModel.OnViewResumed();
        }

        public override void OnPlayerExit()
        {
            ViewModel.OnPlayerExit();
        }

        /// <summary>
        /// Clears the base first, then passes the clear on to the wrapped model, so both end
        /// together.
        /// </summary>
        protected override void OnCleared()
        {
            base.OnCleared();

            ViewModel.OnCleared();
        }
    }
}
