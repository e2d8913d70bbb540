/*
 * Bridges a wrapped recording player view model to Android LiveData that the player screen
 * observes. Commands from the screen, such as loading, scheduling, deleting, parental unlock and
 * lifecycle calls, are forwarded to ViewModel. The wrapped model reports back through the
 * interactor callbacks in the lower half, and each callback posts to one of the MutableLiveData
 * properties, which the overrides expose as read-only LiveData. The constructor registers this
 * object as the interactor and then posts the initial volume state, the last audio and subtitle
 * choices, and the feature flag. ConfigurePlayer must run before playback so the wrapped model has
 * a player.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using AndroidX.Lifecycle;
using Firebase.RemoteConfig;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers.Player;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Droid.Player.Duvel.Interfaces;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Recording;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Services.Recordings;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.ViewModels.Base;
using DisplayError = DrabeTec.Droid.Player.Duvel.Enums.DisplayError;
using DisplayMessageType = DrabeTec.Droid.Player.Duvel.Enums.DisplayMessageType;
using PlayerState = DrabeTec.Droid.Player.Duvel.Enums.UIPlayerState;

namespace DrabeTec.Droid.ViewModels.Player
{
    public class RecordingPlayerViewModelAdapter :
        RecordingPlayerViewModel,
        IRecordingPlayerViewInteractor
    {
        #region Fields

         /// <summary>
         /// The provider is read only once, in SetLastSelectedChoices during construction. The
         /// matching storage is written on each user selection.
         /// </summary>
         private readonly IValueProvider<AudioOption> _LastAudioDescriptionValueProvider;
        private readonly IValueStorage<AudioOption> _LastAudioDescriptionValueStorage;
        private readonly IValueProvider<SubtitleOption> _LastClosedCaptionValueProvider;
        private readonly IValueStorage<SubtitleOption> _LastClosedCaptionValueStorage;
        /// <summary>
        /// Serves both as the IBaseViewInteractor screen name and as the screen label in exception
        /// logs.
        /// </summary>
        private const string _ScreenName = nameof(RecordingPlayerViewModelAdapter);
     
        #endregion

        #region Properties

        /// <summary>
        /// The wrapped model that does the actual work. It receives this object through
        /// SetViewInteractor, and most public commands below forward to it unchanged.
        /// </summary>
        protected IRecordingPlayerViewModel<IBasePlayerInterface> ViewModel { get; }

        protected IConverter<IRecording, ExtendedRecording> RecordingConverter { get; }

        protected IProgramVisibilityToUiProgramVisibilityConverter
            DomainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter { get; }

        protected IExceptionReportingService ExceptionReportingService { get; }

        protected IUIPlayer<IBasePlayerInterface> UiPlayer { get; }

        protected INavigationService NavigationService { get; }
    
        protected IRecordingOptionsService RecordingOptionsService { get; }

        /// <summary>
        /// Each backing LiveData is created at field initialisation, so the LiveData overrides
        /// below never return null, even before anything is posted.
        /// </summary>
        protected MutableLiveData RecordingMutableLiveData { get; } = new MutableLiveData();

        protected MutableLiveData ElapsedTimeMutableLiveData { get; } = new MutableLiveData();

        protected MutableLiveData HidePlayerOverlayErrorEventMutableLiveData { get; } = new MutableLiveData();

        protected MutableLiveData PlayerViewStateMutableLiveData { get; } = new MutableLiveData();

        protected MutableLiveData PlayerVolumeStateMutableLiveData { get; } = new MutableLiveData();
        
        protected MutableLiveData LastSelectedAudioDescriptionMutableLiveData { get; } = new MutableLiveData();
      
        protected MutableLiveData LastSelectedClosedCaptionMutableLiveData { get; } = new MutableLiveData();

        protected MutableLiveData RequestZenrotraUpdateMutableLiveData { get; } = new MutableLiveData();

        protected MutableLiveData ToastErrorEventMutableLiveData { get; } = new MutableLiveData();

        protected MutableLiveData VideoLengthMutableLiveData { get; } = new MutableLiveData();

        /// <summary>
        /// Receives the parental unlock result as a bool, and false is posted as well as true, so
        /// observers must check the value.
        /// </summary>
        protected SingleLiveEvent ParentalControlSuccessfullyUnlockedEvent { get; } = new SingleLiveEvent();

        protected MutableLiveData RecordingLoadingStateMutableLiveData { get; } = new MutableLiveData();

        protected MutableLiveData ConfirmUnscheduleCurrentRecordingMutableLiveData { get; } = new MutableLiveData();

        protected MutableLiveData RecordingActionsMutableLiveData { get; } = new MutableLiveData();

        /// <summary>
        /// Holds the remote config flag read once in the constructor; nothing shown posts to it
        /// again.
        /// </summary>
        protected MutableLiveData IsMultiAudioAndSubtitleFeatureFlagEnabled { get; }  = new MutableLiveData();

        #endregion

        #region Constructor

        /// <summary>
        /// Every reference dependency is null-checked and throws ArgumentNullException. The
        /// playerVolumeState value is posted as given.
        /// </summary>
        public RecordingPlayerViewModelAdapter(
            IRecordingPlayerViewModel<IBasePlayerInterface> viewModel  ,
            IConverter<IRecording, ExtendedRecording> recordingConverter,
            IProgramVisibilityToUiProgramVisibilityConverter domainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter,
            IExceptionReportingService exceptionReportingService,
            INavigationService          navigationService         ,
            IRecordingOptionsService    recordingOptionsService   ,
            IUIPlayer<IBasePlayerInterface> uiPlayer              ,
            PlayerVolumeState playerVolumeState                   ,
            IValueProvider<AudioOption> lastAudioDescriptionValueProvider  ,
            IValueStorage<AudioOption> lastAudioDescriptionValueStorage    ,
            IValueProvider<SubtitleOption> lastClosedCaptionValueProvider  ,
            IValueStorage<SubtitleOption> lastClosedCaptionValueStorage  )
        {
            ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
            ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
            RecordingConverter = recordingConverter ?? throw new ArgumentNullException(nameof(recordingConverter));
            DomainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter = domainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter ?? throw new ArgumentNullException(nameof(domainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter));
            NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            RecordingOptionsService = recordingOptionsService ?? throw new ArgumentNullException(nameof(recordingOptionsService));
            UiPlayer = uiPlayer ?? throw new ArgumentNullException(nameof(uiPlayer));
            _LastAudioDescriptionValueProvider = lastAudioDescriptionValueProvider ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueProvider));
            _LastAudioDescriptionValueStorage = lastAudioDescriptionValueStorage ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueStorage));
            _LastClosedCaptionValueProvider= lastClosedCaptionValueProvider ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueProvider));
            _LastClosedCaptionValueStorage = lastClosedCaptionValueStorage  ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueStorage));

            // Registering first routes any callback the wrapped model raises from now on into this
            // object's LiveData.
            ViewModel.SetViewInteractor(this);
            // LiveData.PostValue dispatches to the main thread, so observers receive these initial
            // values asynchronously. If several posts land before dispatch, only the last one is
            // delivered.
            PlayerVolumeStateMutableLiveData.PostValue(new Event(playerVolumeState));
            SetLastSelectedChoices();
            IsMultiAudioAndSubtitleFeatureFlagEnabled.PostValue(FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled());
        }

        #endregion

        #region Implementation of IRecordingPlayerViewModel

        public override LiveData RecordingLiveData => RecordingMutableLiveData;

        public override LiveData ElapsedTimeLiveData => ElapsedTimeMutableLiveData;

        public override LiveData HidePlayerOverlayErrorEvent => HidePlayerOverlayErrorEventMutableLiveData;

        public override LiveData PlayerViewState => PlayerViewStateMutableLiveData;

        public override LiveData PlayerVolumeState => PlayerVolumeStateMutableLiveData;

        /// <summary>
        /// Unlike the other properties, this one passes through the wrapped model's own LiveData
        /// instead of a local MutableLiveData.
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

        /// <summary>
        /// Returns the LiveData holding the flag, not the flag itself, so callers must observe it
        /// to read the value.
        /// </summary>
        public override LiveData IsMultiAudioSubtitleFeatureFlagEnabled()
        {
            return IsMultiAudioAndSubtitleFeatureFlagEnabled;
        }

        public override void CheckParentalControlActive()
        {
            ViewModel.CheckParentalControlActive();
        }

        public override void LoadContent(string contentId)
        {
            ViewModel.LoadContent(contentId);
        }

        /// <summary>
        /// The order matters: the native player is set into UiPlayer before UiPlayer is handed to
        /// the wrapped model.
        /// </summary>
        public override void ConfigurePlayer(IBasePlayerInterface basePlayerInterface)
        {
            UiPlayer.SetUiPlayer(basePlayerInterface);
            ViewModel.SetPlayer(UiPlayer);
        }

        /// <summary>
        /// Re-registers this object as interactor before attaching the new native player, so
        /// callbacks from the re-set player reach this instance.
        /// </summary>
        public override void ReconfigurePlayer(IBasePlayerInterface basePlayerInterface)
        {
            ViewModel.SetViewInteractor(this);
            ConfigurePlayer(basePlayerInterface);
        }

        /// <summary>
        /// The new state is posted to observers before it is cached in preferences through the
        /// given context.
        /// </summary>
        public override void OnUserPressedMute(Context context, PlayerVolumeState targetState)
        {
            PlayerVolumeStateMutableLiveData.PostValue(new Event(targetState));
            PreferencesHelper.CacheVolumeState(context, targetState);
        }

        /// <summary>
        /// Persists the choice, then posts it unwrapped (no Event), so late observers still receive
        /// the latest option.
        /// </summary>
        public override void OnUserSelectedAudioDescription(AudioOption selectedAudioDescriptionOption)
        {
            _LastAudioDescriptionValueStorage.SetValue(selectedAudioDescriptionOption);
            LastSelectedAudioDescriptionMutableLiveData.PostValue(selectedAudioDescriptionOption);
        }

        /// <summary>
        /// Mirrors the audio path: the option is stored first and then posted unwrapped.
        /// </summary>
        public override void OnUserSelectedClosedCaption(SubtitleOption selectedClosedCaptionOption)
        {
            _LastClosedCaptionValueStorage.SetValue(selectedClosedCaptionOption);
            LastSelectedClosedCaptionMutableLiveData.PostValue(selectedClosedCaptionOption);
        }

        public override void UnlockParentalBlock(string pin)
        {
            ViewModel.UnlockParentalBlock(pin);
        }

        public override void OnUnscheduleCurrentRecordingConfirmed(bool removeCurrentRecording)
        {
            ViewModel.OnUnscheduleCurrentRecordingConfirmed(removeCurrentRecording);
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

        /// <summary>
        /// Explicitly implemented, so the name is reachable only through the IBaseViewInteractor
        /// interface.
        /// </summary>
        string IBaseViewInteractor.ScreenName => _ScreenName;

        #region Implementation of IRecordingPlayerViewInteractor

        /// <summary>
        /// Each explicit interface method delegates to a protected method of the same name, so
        /// subclasses can raise the same LiveData updates directly.
        /// </summary>
        void IRecordingPlayerViewInteractor.OnRecordingLoadingState(bool isLoading)
        {
            OnRecordingLoadingState(isLoading);
        }

        protected void OnRecordingLoadingState(bool isLoading)
        {
            // Wrapping the value in an Event lets the consumer handle each loading change once.
            RecordingLoadingStateMutableLiveData.PostValue(new Event(isLoading));
        }

        void IRecordingPlayerViewInteractor.OnConfirmUnscheduleCurrentRecording()
        {
            OnConfirmUnscheduleCurrentRecording();
        }

        protected void OnConfirmUnscheduleCurrentRecording()
        {
            // The posted value is always true; the event only signals that the screen should ask
            // for confirmation.
            ConfirmUnscheduleCurrentRecordingMutableLiveData.PostValue(new Event(true));
        }

        void IRecordingPlayerViewInteractor.OnRecordingLoaded(IRecording recording, ProgramMetadataVisibility programMetadataVisibility)
        {
            // OnRecordingLoaded returns a Task, but this interface method is void, so the caller
            // does not wait for the recording options to arrive.
            OnRecordingLoaded(recording, programMetadataVisibility);
        }

        protected async Task OnRecordingLoaded(IRecording recording, ProgramMetadataVisibility metadataVisibility)
        {
            // The options request starts before the conversions so that it runs while the
            // recording is converted and posted.
            var recordingOptionsTask = RecordingOptionsService.GetRecordingOptions(recording);

            var uiMetadataVisibility = DomainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter.Convert(metadataVisibility);

            var extendedRecording = RecordingConverter.Convert(recording);

            // If the converter returns null, or the result has no airing or program, the
            // visibility is not applied. The recording is still posted, even when it is null.
            if (extendedRecording?.Airing?.Program != null)
            {
                extendedRecording.Airing.Program.ProgramMetaVisibility = uiMetadataVisibility;
            }

            RecordingMutableLiveData.PostValue(extendedRecording);

            try
            {
                // ConfigureAwait(false) may resume off the UI thread. This is acceptable here
                // because PostValue can be called from any thread.
                var recordingOptions = await recordingOptionsTask.ConfigureAwait(false);
                // Copies the options into a Java ArrayList for Java-side observers. An empty
                // sequence posts an empty list.
                RecordingActionsMutableLiveData.PostValue(new Java.Util.ArrayList(recordingOptions.ToList()));
            }
            catch (ArgumentNullException)
            {
                // Only ArgumentNullException is caught and logged with the screen and method
                // names, and no actions are posted in that case. Other exceptions end up in the
                // returned Task.
                ExceptionReportingService.LogCantExecute(_ScreenName, nameof(RecordingOptionsService.GetRecordingOptions));
            }
        }

        #endregion

        #region Implementation of IBasePlayerViewInteractor

        void IBasePlayerViewInteractor.OnNewElapsedTime(TimeSpan elapsedTime)
        {
            OnNewElapsedTime(elapsedTime);
        }

        protected void OnNewElapsedTime(TimeSpan elapsedTime)
        {
            // Posts whole milliseconds. For example, 90.4 seconds becomes 90400, and fractions of
            // a millisecond are truncated by the cast. Durations longer than int.MaxValue
            // milliseconds, about 24.8 days, do not fit in an int.
            ElapsedTimeMutableLiveData.PostValue((int)elapsedTime.TotalMilliseconds);
        }

        void IBasePlayerViewInteractor.OnHideOverlay(DisplayError errorToHide)
        {
            OnHideOverlayError(errorToHide);
        }
        private void OnHideOverlayError(DisplayError errorToHide)
        {
            // The mapped error type is wrapped in an Event, so a hide request is handled once per
            // post.
            var playerErrorToListen = new Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.Event( DisplayErrorToErrorTypeMapper.Map(errorToHide));

            HidePlayerOverlayErrorEventMutableLiveData.PostValue(playerErrorToListen);
        }

        void IBasePlayerViewInteractor.OnNewPlayerState(PlayerState playerState)
        {
            OnNewPlayerState(playerState);
        }

        protected void OnNewPlayerState(PlayerState playerState)
        {
            // The player state is mapped to a view state and wrapped in an Event before observers
            // see it.
            PlayerViewStateMutableLiveData.PostValue(new Event(UIPlayerStateToPlayerViewStateMapper.Map(playerState)));
        }

        void IBasePlayerViewInteractor.OnVideoLengthAvailable(TimeSpan videoLength)
        {
            OnVideoLengthAvailable(videoLength);
        }

        protected void OnVideoLengthAvailable(TimeSpan videoLength)
        {
            // Uses the same millisecond conversion and int cast as the elapsed time.
            VideoLengthMutableLiveData.PostValue((int)videoLength.TotalMilliseconds);
        }

        void IBasePlayerViewInteractor.OnError(DisplayError error, DisplayMessageType displayMessageType)
        {
            OnError(error, displayMessageType);
        }

        protected void OnError(DisplayError error, DisplayMessageType displayMessageType)
        {
            // The error is mapped once and shared by all branches. Only the toast path wraps it in
            // an Event; the other paths pass the raw error type.
            var errorType = DisplayErrorToErrorTypeMapper.Map(error);
            var errorToListen = new Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.Event(errorType);

            switch (displayMessageType)
            {
                case DisplayMessageType.Toast:
                    ToastErrorEventMutableLiveData.PostValue(errorToListen);
                    break;
                case DisplayMessageType.FullScreen:
                    // ShowFullScreenError and ShowDialogError are extension methods called on this
                    // instance.
                    this.ShowFullScreenError(errorType);
                    break;
                case DisplayMessageType.Dialog:
                    this.ShowDialogError(errorType);
                    break;
                // Any other message type posts the raw error to the base PlayerOverlayErrorEvent.
                // The cast requires that LiveData to be a MutableLiveData and throws
                // InvalidCastException otherwise.
                default:
                    ((MutableLiveData)PlayerOverlayErrorEvent).PostValue(errorType);
                    break;
            }
        }

        void IBasePlayerViewInteractor.OnParentalUnlockCompleted(bool wasSuccessful)
        {
            OnParentalUnlockCompleted(wasSuccessful);
        }

        protected void OnParentalUnlockCompleted(bool wasSuccessful)
        {
            ParentalControlSuccessfullyUnlockedEvent.PostValue(wasSuccessful);
        }

        #endregion

        /// <summary>
        /// Closing the cast player is reported as a ReadyToCast player state, through the same path
        /// the wrapped model uses for state changes.
        /// </summary>
        public override void OnCastPlayerClosed()
        {
            OnNewPlayerState(PlayerState.ReadyToCast);
        }

        public override void OnPlayerExit()
        {
            ViewModel.OnPlayerExit();
        }

        public override void OnViewPaused()
        {
            ViewModel.OnViewPaused();
        }

        public override void OnViewResumed()
        {
            ViewModel.OnViewResumed();
        }

        /// <summary>
        /// The base is cleared first, then the wrapped model, so the wrapped model's cleanup also
        /// runs when this adapter is discarded.
        /// </summary>
        protected override void OnCleared()
        {
            base.OnCleared();
            
            ViewModel.OnCleared();
        }

        /// <summary>
        /// Called only from the constructor. Both stored options are posted unwrapped, matching the
        /// user-selection paths, so the screen starts with the previous choices.
        /// </summary>
        private void SetLastSelectedChoices()
        {
            var audioDescriptionOption = _LastAudioDescriptionValueProvider.GetValue();
            var closedCaptionOption = _LastClosedCaptionValueProvider.GetValue() ;
            LastSelectedAudioDescriptionMutableLiveData.PostValue(audioDescriptionOption);
            LastSelectedClosedCaptionMutableLiveData.PostValue(closedCaptionOption);
        }
    }
}
