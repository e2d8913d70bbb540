/*
 * Drives the player screen for one TV airing: it loads the airing, works out whether it can be
 * played, cast or only previewed, and manages recordings of it. LoadContentAsync fetches the
 * airing through AiringService, stores it as the loaded airing, posts it with its parental-control
 * metadata to the view interactor, and then picks one UI player state per load. PostAiring is the
 * one place that records the current airing id, and the ThreadsafeLoadedAiring setter moves the
 * PropertyChanged subscription, so later changes on the loaded airing re-post it. Recording
 * actions all run the same way: raise the recording loading state, run a use case or command,
 * refresh the airing, clear the loading state, and report failures through HandleError. When the
 * player service reports that playback ended with a next airing, the next airing is loaded and set
 * to play on its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.Player.API;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.Player;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Models.Exceptions;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.UseCases.Recordings;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Airing
{
    public class AiringPlayerViewModel<TUIPlayer> :
        BasePlayerViewModel<IAiringPlayerViewInteractor, TUIPlayer, IAiringPlayerService<TUIPlayer>,
            IAiringPlayerServiceEventListener>, IAiringPlayerViewModel<TUIPlayer>, IAiringPlayerServiceEventListener
    {
        /// <summary>
        /// Serializes the subscription swap in the ThreadsafeLoadedAiring setter. Because it is a
        /// static field of a generic class, all instances with the same TUIPlayer share it.
        /// </summary>
        private static readonly object _LoadedAiringLock = new object();
        /// <summary>
        /// Set when a finished airing chains into the next one. It makes the next load show Loading
        /// instead of a thumbnail and call LoadItemToPlay instead of LoadItem. It is cleared only
        /// after LoadItemToPlay has completed.
        /// </summary>
        private bool _ShouldPlayAutomatically = false;
        /// <summary>
        /// Cleared at the start of every load and set by PostPlayerStateForAiring, so the initial
        /// player state is chosen once per load.
        /// </summary>
        private bool _InitialThumbnailStateSet = false;
        /// <summary>
        /// Set only by PostAiring. LoadContentAsync does not set it, so it holds the id of the last
        /// airing posted. Refresh, parental unlock and property-change filtering all read it.
        /// </summary>
        private string _CurrentAiringId;
        private IAiring _LoadedAiring;

        /// <summary>
        /// The setter unsubscribes AiringPropertyChanged from the previous airing before
        /// subscribing the new one. As a result, at most one loaded airing feeds change events into
        /// this view model, and assigning null detaches it fully.
        /// </summary>
        private IAiring ThreadsafeLoadedAiring
        {
            get => _LoadedAiring;
            set
            {
                lock (_LoadedAiringLock)
                {
                    if (_LoadedAiring != null)
                        _LoadedAiring.PropertyChanged -= AiringPropertyChanged;
                    if (value != null)
                        value.PropertyChanged += AiringPropertyChanged;
                    
                    _LoadedAiring = value;
                }
            }
        }

        protected IAiringService AiringService { get; }
        protected IRecordingService RecordingService { get; }
        protected IParentalControlService ParentalControlServices { get; }
        protected IsRecordingEpisodeOfSeriesWithAiringUseCase IsRecordingEpisode { get; }
        protected UnscheduleRecordingWithRecordingUseCase UnscheduleRecordingUseCase { get; }
        protected UnscheduleSeriesUseCase UnscheduleSeries { get; }
        protected RecordSeriesUseCase RecordSeries { get; }
        protected ICommand<IRecording, Task<Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>> UnscheduleRecordingCommand { get; }
        protected IGetRecordingsForAiringCommand GetRecordingsForAiringCommand { get; }
        protected ICommand<IAiring, Task<Bellelin.TV.Application.UseCases.ScheduleRecordingForUser.ResponseModel>> ScheduleRecordingForUserCommand { get; }
        protected ICastPlayerService<TUIPlayer> CastPlayerService { get; }
        protected virtual string ScreenName => "AiringPlayerViewModel";

        public AiringPlayerViewModel(IAiringPlayerService<TUIPlayer> airingPlayerService,
            IAiringService airingService,
            IRecordingService recordingService,
            IParentalControlService parentalControlService,
            ICastService castService,
            IsRecordingEpisodeOfSeriesWithAiringUseCase isRecordingEpisodeOfSeriesWithAiringUseCase,
            UnscheduleRecordingWithRecordingUseCase unscheduleRecordingWithRecordingUseCase,
            UnscheduleSeriesUseCase unscheduleSeries,
            RecordSeriesUseCase recordSeries,
            IGetRecordingsForAiringCommand getRecordingsForAiringCommand,
            ICommand<IRecording, Task<Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>> unscheduleRecordingCommand,
            ICommand<IAiring, Task<Bellelin.TV.Application.UseCases.ScheduleRecordingForUser.ResponseModel>> scheduleRecordingForUserCommand,
            IExceptionReportingService exceptionReportingService,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider,
            ICastPlayerService<TUIPlayer> castPlayerService) :
            base(exceptionReportingService, castService, networkInformationReadOnlyProvider)
        {
            // PlayerService is declared by the base class. It is assigned here before the listener
            // registration below, which depends on it.
            PlayerService = airingPlayerService ?? throw new ArgumentNullException(nameof(airingPlayerService));
            AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            ParentalControlServices = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            // Unlike the services above, the use cases and the two commands on the following lines
            // are stored without a null check.
            IsRecordingEpisode = isRecordingEpisodeOfSeriesWithAiringUseCase;
            UnscheduleRecordingUseCase = unscheduleRecordingWithRecordingUseCase;
            UnscheduleSeries = unscheduleSeries;
            RecordSeries = recordSeries;
            GetRecordingsForAiringCommand = getRecordingsForAiringCommand ?? throw new ArgumentNullException(nameof(getRecordingsForAiringCommand));
            UnscheduleRecordingCommand = unscheduleRecordingCommand;
            ScheduleRecordingForUserCommand = scheduleRecordingForUserCommand;
            CastPlayerService = castPlayerService ?? throw new ArgumentNullException(nameof(castPlayerService));

            // Registers this instance so the service's seek-permission and playback-ended
            // callbacks reach the explicit IAiringPlayerServiceEventListener members below.
            PlayerService.SetPlayerServiceEventListener(this);
        }

        /// <summary>
        /// Clears the service's played state and registers this instance as the listener again.
        /// This lets a reused view model receive callbacks once more.
        /// </summary>
        public void Reconfigure()
        {
            PlayerService.ResetPlayedState();
            PlayerService.SetPlayerServiceEventListener(this);
        }

        protected override string PlayerViewModelName => PlayerViewInteractor?.ScreenName;

        /// <summary>
        /// Reacts only when the item is an AiringPlayableItem that wraps an IAiring. The task is
        /// started and not awaited, so any error stays inside the task.
        /// </summary>
        protected override void OnPlayableItemLoaded(IPlayableItem item)
        {
            if (item is AiringPlayableItem airingPlayableItem && airingPlayableItem.DecoratedObject is IAiring airingFromItem)
            {
                Task t = SetProgramMetadataAndPostAiring(airingFromItem);
            }
        }

        protected override void OnConnectedCastDeviceName(string name)
        {
        }
        
        /// <summary>
        /// Fire-and-forget: the base class gets control back at once while the parental-control
        /// check runs in the background.
        /// </summary>
        protected override void CheckParentalControl()
        {
            Task t = CheckParentalControlActiveAsync();
        }

        /// <summary>
        /// Fire-and-forget as well; the interactor learns the outcome later through
        /// OnParentalUnlockCompleted.
        /// </summary>
        protected override void UnlockParentalBlock(string pin)
        {
            Task t = UnlockParentalBlockAsync(pin);
        }
        protected override async Task LoadContentAsync(string contentId)
        {
            // Resetting this lets PostPlayerStateForAiring choose a fresh initial state for the
            // airing about to load.
            _InitialThumbnailStateSet = false;

            // Autoplay chaining shows Loading right away. A normal open shows the thumbnail first,
            // while the airing and its watchability are still being requested.
            if (_ShouldPlayAutomatically)
            {
                OnNewPlayerState(UIPlayerState.Loading);
            }
            else
            {
                OnNewPlayerState(UIPlayerState.Thumbnail); // first we show thumbnail while we request all info
            }

            // Without internet the method returns and leaves the screen in the state posted just
            // above. No airing is requested.
            if (!InternetIsAvailable)
                return;

            // LoadAiring has already reported any failure through HandleError, so a null result
            // only needs to end the load here.
            IAiring airing = await LoadAiring(contentId).ConfigureAwait(false);
            if (airing == null)
                return;
            // Storing the airing first subscribes AiringPropertyChanged, so changes that arrive
            // while posting still lead to updates.
            ThreadsafeLoadedAiring = airing;
            await UpdateAndPostAiringProperties(airing).ConfigureAwait(false);
        }

        /// <summary>
        /// Detaching the loaded airing means change notifications from the stopped airing no longer
        /// trigger updates. The base handling then runs.
        /// </summary>
        protected override void OnPlayerStopped()
        {
            ThreadsafeLoadedAiring = null;
            base.OnPlayerStopped();
        }

        /// <summary>
        /// The explicit interface members only forward to protected virtual methods, which lets
        /// subclasses change the reaction without re-implementing the interface.
        /// </summary>
        void IAiringPlayerServiceEventListener.OnIsSeekForwardAllowed(bool isSeekForwardAllowed)
        {
            OnIsSeekForwardAllowed(isSeekForwardAllowed);
        }

        protected virtual void OnIsSeekForwardAllowed(bool isSeekForwardAllowed)
        {
            PlayerViewInteractor?.OnFastForwardAllowedChanged(isSeekForwardAllowed);
        }

        void IAiringPlayerServiceEventListener.OnIsSeekBackwardAllowed(bool isSeekBackwardAllowed)
        {
            OnIsSeekBackwardAllowed(isSeekBackwardAllowed);
        }

        protected virtual void OnIsSeekBackwardAllowed(bool isSeekBackwardAllowed)
        {
            // The interactor method name is kept as declared on IAiringPlayerViewInteractor.
            PlayerViewInteractor?.VelreViaAllowedChanged(isSeekBackwardAllowed);
        }

        void IAiringPlayerServiceEventListener.OnPlayerEnded(IAiring nextAiring)
        {
            OnPlayerEndedAndStartedNextAiring(nextAiring);
        }

        /// <summary>
        /// This is async void, so nothing awaits it. Every exception is therefore caught here,
        /// logged with the library origin, and shown as a general player error. A null next airing
        /// ends the chain and leaves the flag untouched.
        /// </summary>
        private async void OnPlayerEndedAndStartedNextAiring(IAiring nextAiring)
        {
            if (nextAiring is null)
                return;

            // This is set before loading, so both the Loading state in LoadContentAsync and the
            // LoadItemToPlay branch in PostPlayerStateForAiring see it.
            _ShouldPlayAutomatically = true;
            try
            {
                await LoadContentAsync(nextAiring.Id).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                ExceptionReportingService.LogException(e, ScreenName, "OnPlayerEnded", ReportingOrigin.Library);
                OnPlayerError(DisplayError.General);
            }
        }

        /// <summary>
        /// SetProgramMetadataAndPostAiring returns the airing it was given. The ItemNotFound path
        /// is therefore reached only when the airing passed in is null.
        /// </summary>
        private async Task UpdateAndPostAiringProperties(IAiring airing)
        {
            IAiring airingWithProgramMetadata = await SetProgramMetadataAndPostAiring(airing).ConfigureAwait(false);
            if (airingWithProgramMetadata == null)
            {
                OnPlayerError(DisplayError.ItemNotFound);
                return;
            }

            await PostPlayerStateForAiring(airingWithProgramMetadata).ConfigureAwait(false);
        }

        /// <summary>
        /// Runs after every post of the airing, but picks the initial thumbnail, progress, cast,
        /// play or warning state only once per load.
        /// </summary>
        private async Task PostPlayerStateForAiring(IAiring airing)
        {
            if (airing == null)
                return;

            // CanWatch being null means watchability is not known yet, so nothing is decided.
            // _InitialThumbnailStateSet is cleared at the start of each load, so the state below is
            // chosen at most once per load. Later property changes and refreshes only re-post the
            // airing.
            if (airing.CanWatch == null || _InitialThumbnailStateSet)
                return;

            // The flag is set before the first await, so a property change that arrives while the
            // viewed position is being fetched returns early above and cannot post a second
            // initial state.
            _InitialThumbnailStateSet = true;
            // The resume position is shown only when it is greater than zero. A null or zero
            // position leaves the state posted by LoadContentAsync.
            TimeSpan? viewedPosition = await airing.GetLastViewedPosition().ConfigureAwait(false);
            if (viewedPosition != null)
            {
                if (viewedPosition.Value.TotalMilliseconds > 0)
                {
                    OnNewPlayerState(UIPlayerState.ThumbnailAndProgress);
                    // The length shown is the scheduled slot. For example, Start 20:00 and End
                    // 21:30 give a length of 1:30:00, with the saved position drawn against it.
                    OnVideoLength(airing.End - airing.Start);
                    OnNewElapsedTime((TimeSpan)viewedPosition);
                }
            }

            if (airing.CanWatch == true)
            {
                // A connected cast session, or one whose state is still Unknown, sends the airing
                // toward casting. It is loaded without local playback, and the state depends on
                // whether the cast player is already showing this same airing.
                if (CastService.CurrentConnectionState.Value == CastConnectionState.Connected ||
                        CastService.CurrentConnectionState.Value == CastConnectionState.Unknown)
                {
                    PlayerService.LoadItem(airing);
                    if (CastPlayerService.IsAlreadyCastingItem(airing))
                        OnNewPlayerState(UIPlayerState.Casting);
                    else
                        OnNewPlayerState(UIPlayerState.ReadyToCast);
                }
                else if (_ShouldPlayAutomatically)
                {
                    // Only the autoplay path awaits the load. The flag is cleared after the load
                    // completes, so later loads return to the thumbnail-first flow.
                    await PlayerService.LoadItemToPlay(airing).ConfigureAwait(false);
                    _ShouldPlayAutomatically = false;
                }
                else
                {
                    // Loads the item without starting playback, so the thumbnail or progress state
                    // posted above stays on screen.
                    PlayerService.LoadItem(airing);
                }
            }
            else if (airing.Channel?.IsUserTVSubscribedChannel == false)
            {
                OnNewPlayerState(UIPlayerState.WarningSubscriptionRequired);
            }
            else
            {
                // Example: the channel has broadcast off but TV broadcast on, and the airing ended
                // before now. The airing is then marked not playable even if CanWatchOnTV is null
                // or false.
                if (airing.Channel?.IsBroadcastEnabled == false && airing.Channel?.IsBroadcastOnTVEnabled == true &&
                        (airing.CanWatchOnTV == true || airing.End < DateTime.Now))
                {
                    OnNewPlayerState(UIPlayerState.WarningNotPlayable);
                }
                else if (airing.CanWatch == false && airing.CanWatchOnTV == true)
                {
                    OnNewPlayerState(UIPlayerState.WarningNotPlayable);
                }
                else if (airing.CanWatch == false &&
                         airing.CanWatchOnTV == false || airing.CanWatchOnTV == null)
                {
                    OnNewPlayerState(UIPlayerState.ThumbnailNoControls);
                }
                else
                {
                    // Reached when CanWatch is false, CanWatchOnTV is true, and none of the
                    // earlier branches matched.
                    OnPlayerError(DisplayError.General);
                }
            }
        }

        /// <summary>
        /// Returns the airing, or null after showing a full-screen general error. Callers only need
        /// to check for null.
        /// </summary>
        protected async Task<IAiring> LoadAiring(string contentId)
        {
            if (contentId == null)
            {
                HandleError("LoadContent", "AiringPlayerViewModel can't execute because contentId is null", DisplayError.General, DisplayMessageType.FullScreen);
                return null;
            }

            IDomainModelResult<IAiring> result = await AiringService.GetAiring(contentId).ConfigureAwait(false);
            // The property pattern fails both for a null result and for an unsuccessful one. A
            // successful result with a null payload is also treated as an error.
            if (result is not { IsSuccessful: true } || result?.Result == null)
            {
                HandleError("LoadContent", $"Error AiringService.GetAiring: {result?.Error}", DisplayError.General, DisplayMessageType.FullScreen);
                return null;
            }
            
            return result.Result;
        }

        /// <summary>
        /// Returns null when the airing has no program or parental control is off. A null
        /// visibility then sends a null ShowStream to HandleStreamVisibility.
        /// </summary>
        private async Task<ProgramMetadataVisibility> LoadAiringProgramMetadataVisibility(IAiring airing)
        {
            ProgramMetadataVisibility programMetadataVisibility = null;
            if (airing?.Program != null)
            {
                bool pcStatus = await ParentalControlServices.GetStatus().ConfigureAwait(false);

                if (pcStatus)
                    programMetadataVisibility = await ParentalControlServices.GetMetadataVisibilityForProgram(airing.Program).ConfigureAwait(false);
            }

            return programMetadataVisibility;
        }

        /// <summary>
        /// Acts only while parental control is on. It re-posts the loaded airing so the visibility
        /// rules are evaluated again against the current settings.
        /// </summary>
        private async Task CheckParentalControlActiveAsync()
        {
            bool pcStatus = await ParentalControlServices.GetStatus().ConfigureAwait(false);
            if (pcStatus)
                await SetProgramMetadataAndPostAiring(ThreadsafeLoadedAiring).ConfigureAwait(false);
        }

        /// <summary>
        /// After a correct PIN disables parental control, the airing last posted is reloaded
        /// through the full load flow so its metadata is no longer hidden. The interactor is told
        /// the outcome in both cases, and on success only after the reload has finished.
        /// </summary>
        private async Task UnlockParentalBlockAsync(string pin)
        {
            bool success = await ParentalControlServices.Disable(pin).ConfigureAwait(false);
            if (success)
                await LoadContentAsync(_CurrentAiringId).ConfigureAwait(false);
            PlayerViewInteractor?.OnParentalUnlockCompleted(success);
        }

        /// <summary>
        /// Raised when any recording action starts and lowered on each way it finishes or fails.
        /// This lets the view show a busy indicator for recording buttons.
        /// </summary>
        protected virtual void PostRecordingLoadingState(bool isLoading)
        {
            PlayerViewInteractor?.OnRecordingLoadingState(isLoading);
        }

        Task IRecordableViewModel.ScheduleRecording()
        {
            return ScheduleRecordingAsync();
        }

        /// <summary>
        /// The loaded airing is read once, so CanExecute and Execute both see the same airing even
        /// if another load replaces it in between.
        /// </summary>
        protected virtual async Task ScheduleRecordingAsync()
        {
            IAiring airing = ThreadsafeLoadedAiring;
            PostRecordingLoadingState(true);
            if (ScheduleRecordingForUserCommand.CanExecute(airing))
            {
                try
                {
                    await ScheduleRecordingForUserCommand.Execute(airing).ConfigureAwait(false);
                    // The refresh reloads the airing, so the view reflects the new recording
                    // status before the loading state is cleared.
                    await RefreshAiringAsync().ConfigureAwait(false);
                    PostRecordingLoadingState(false);
                }
                catch (Exception e)
                {
                    PostRecordingLoadingState(false);
                    HandleError("ScheduleRecordingAsync", e.ToString(), DisplayError.General, DisplayMessageType.Dialog);
                }
            }
            else
            {
                PostRecordingLoadingState(false);
                HandleError("ScheduleRecordingAsync", "can't execute ScheduleRecordingForUserCommand", DisplayError.General, DisplayMessageType.Dialog);
            }
        }

        Task IRecordableViewModel.UnscheduleRecording()
        {
            return UnscheduleRecordingAsync();
        }

        /// <summary>
        /// Looks up every recording linked to the loaded airing and cancels those that are planned
        /// or currently recording. It then refreshes the airing.
        /// </summary>
        protected virtual async Task UnscheduleRecordingAsync()
        {
            PostRecordingLoadingState(true);
            if (!GetRecordingsForAiringCommand.CanExecute(ThreadsafeLoadedAiring))
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleRecordingAsync", "can't execute command", DisplayError.General, DisplayMessageType.Dialog);
                return;
            }

            try
            {
                IDomainModelResult<ICollection<IRecording>> result = await GetRecordingsForAiringCommand.Execute(ThreadsafeLoadedAiring).ConfigureAwait(false);

                if (result == null || !result.IsSuccessful)
                {
                    PostRecordingLoadingState(false);
                    HandleError("UnscheduleRecordingAsync", "domainModelResult not successful", DisplayError.General, DisplayMessageType.Dialog);
                    return;
                }

                // A null IsRecordingPlanned or IsRecordingNow counts as false. Recordings that
                // have finished are therefore left alone.
                List<IRecording> plannedAndNowRecordings = result?.Result?.Where(r =>
                    r.IsRecordingPlanned.GetValueOrDefault() || r.IsRecordingNow.GetValueOrDefault()).ToList();
                // When nothing is planned or recording, only the loading state is cleared and no
                // refresh runs.
                if (plannedAndNowRecordings?.Count() > 0)
                {
                    // Note: this might look weird: why not run this all in parallel?
                    // This is because this sometimes resulted in `duplicate key` errors for Profiles.ControlTokens SQLite table
                    // This probably happens because: the UI calls this function multiple times and therefore the Async/Await stuff gets messed up
                    await UnscheduleRecordingAsync(plannedAndNowRecordings, 0).ConfigureAwait(false);

                    try
                    {
                        // The refresh runs once, after the recursive call has gone through the
                        // whole list one recording at a time.
                        await RefreshAiringAsync().ConfigureAwait(false);
                        PostRecordingLoadingState(false);
                    }
                    catch (Exception e)
                    {
                        PostRecordingLoadingState(false);
                        ExceptionReportingService.LogException(e, ScreenName, "RefreshAiring", ReportingOrigin.Library);
                    }
                }
                else
                {
                    PostRecordingLoadingState(false);
                }
            }
            catch (Exception e)
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleRecordingAsync", e.ToString(), DisplayError.General, DisplayMessageType.Dialog);
            }
        }

        /// <summary>
        /// Cancels recordings one at a time by recursion, awaiting each before the next. For a list
        /// of three, indexes 0, 1 and 2 are executed, and at index 2 the test 3 &gt; 3 fails, so it
        /// stops. The first recording that cannot be executed reports an error and ends the chain,
        /// leaving later entries unprocessed.
        /// </summary>
        protected virtual async Task UnscheduleRecordingAsync(IList<IRecording> recordings, int index)
        {
            if(recordings == null || index > recordings.Count)
            {
                return;
            }
            IRecording recording = recordings.ElementAt(index);
            
            if (UnscheduleRecordingCommand.CanExecute(recording))
            {
                await UnscheduleRecordingCommand.Execute(recording).ConfigureAwait(false);
                if (recordings.Count() > index + 1)
                {
                    await UnscheduleRecordingAsync(recordings, index + 1).ConfigureAwait(false);
                    // Runs as each recursive level returns, so for several recordings the loading
                    // state is cleared once per level after the deepest call has finished.
                    PostRecordingLoadingState(false);
                }
            }
            else
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleRecordingAsync", "can't execute command", 
                    DisplayError.General, DisplayMessageType.Dialog);
            }
        }

        Task IRecordableViewModel.ScheduleSeriesRecording()
        {
            return ScheduleSeriesRecordingAsync();
        }

        /// <summary>
        /// Records the whole series of the loaded airing and then refreshes it. Each failure type
        /// clears the loading state and shows a dialog.
        /// </summary>
        protected virtual async Task ScheduleSeriesRecordingAsync()
        {
            PostRecordingLoadingState(true);
            try
            {
                await RecordSeries.Execute(ThreadsafeLoadedAiring).ConfigureAwait(false);
                await RefreshAiringAsync().ConfigureAwait(false);
                PostRecordingLoadingState(false);
            }
            catch (CannotExecuteException e)
            {
                PostRecordingLoadingState(false);
                HandleError("ScheduleSeriesRecording", e.ToString(), DisplayError.General,
                    DisplayMessageType.Dialog);
                // A CannotExecuteException is also sent to the reporting service as a
                // can't-execute event, on top of the dialog.
                ExceptionReportingService.LogCantExecute(ScreenName, "ScheduleSeriesRecording");
            }
            catch (TaskFailedException e)
            {
                PostRecordingLoadingState(false);
                HandleError("ScheduleSeriesRecording", e.ToString(), DisplayError.General,
                    DisplayMessageType.Dialog);
            }
            catch (Exception e)
            {
                PostRecordingLoadingState(false);
                HandleError("ScheduleSerieRecording", $"Error during scheduleSeriesRecordingForUser:{Environment.NewLine}{e}",
                    DisplayError.General, DisplayMessageType.Dialog);
            }
        }
        Task IRecordableViewModel.UnscheduleSeriesRecording()
        {
            return UnscheduleSeriesRecordingAsync();
        }

        /// <summary>
        /// If the loaded airing is an episode that is being recorded, the user is asked to confirm
        /// first. In that case the loading state stays raised until
        /// ConfirmUnscheduleCurrentRecordingAsync runs RemoveSeries, which clears it. Otherwise the
        /// series is removed at once.
        /// </summary>
        protected virtual async Task UnscheduleSeriesRecordingAsync()
        {
            PostRecordingLoadingState(true);
            try
            {
                // Item1 tells whether the airing is a recorded episode, and Item2 carries that
                // recording. ConfirmUnscheduleCurrentRecordingAsync uses the same pair.
                Tuple<bool, IRecording> result = await IsRecordingEpisode.Execute(ThreadsafeLoadedAiring).ConfigureAwait(false);
                if (result.Item1)
                {
                    PlayerViewInteractor?.OnConfirmUnscheduleCurrentRecording();
                }
                else
                {
                    await RemoveSeries().ConfigureAwait(false);
                }
            }
            catch (Exception e)
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleSeriesRecordingAsync", e.ToString(), DisplayError.General,
                    DisplayMessageType.Dialog);
                return;
            }
        }

        Task IRecordableViewModel.OnUnscheduleCurrentRecordingConfirmed(bool unschedule)
        {
            return ConfirmUnscheduleCurrentRecordingAsync(unschedule);
        }

        /// <summary>
        /// The user's answer only decides whether the current episode's recording is cancelled
        /// first. The series is removed in both cases, and RemoveSeries clears the loading state.
        /// </summary>
        protected virtual async Task ConfirmUnscheduleCurrentRecordingAsync(bool removeCurrentRecording)
        {
            try
            {
                if (removeCurrentRecording)
                {
                    Tuple<bool, IRecording> recordingToRemove =
                        await IsRecordingEpisode.Execute(ThreadsafeLoadedAiring).ConfigureAwait(false);
                    // The check runs again here because the recording may have changed since the
                    // confirmation dialog was shown.
                    if (recordingToRemove.Item1)
                    {
                        await UnscheduleRecordingUseCase.Execute(recordingToRemove.Item2).ConfigureAwait(false);
                    }
                }

                await RemoveSeries().ConfigureAwait(false);
            }
            catch (CannotExecuteException e)
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleCurrentRecording", $"Error during ConfirmUnscheduleCurrentRecordingAsync:{Environment.NewLine}{e}",
                    DisplayError.General, DisplayMessageType.Dialog);
            }
            catch (TaskFailedException e)
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleCurrentRecording", $"Error during ConfirmUnscheduleCurrentRecordingAsync:{Environment.NewLine}{e}",
                    DisplayError.General, DisplayMessageType.Dialog);
            }
            catch (Exception e)
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleCurrentRecording", $"Error during ConfirmUnscheduleCurrentRecordingAsync:{Environment.NewLine}{e}",
                    DisplayError.General, DisplayMessageType.Dialog);
            }
        }
        
        Task IRecordableViewModel.DeleteAllRecordings()
        {
            return DeleteAllRecordingsAsync();
        }
        /// <summary>
        /// Finds one recording of the loaded airing as a reference, fetches every related
        /// recording, and deletes those that have finished. Each failure is collected into one
        /// message and shown as a deletion-failed toast. The loading state is cleared once at the
        /// end on every path after the id check.
        /// </summary>
        protected virtual async Task DeleteAllRecordingsAsync()
        {
            string functionName = nameof(DeleteAllRecordingsAsync);
            string loadedAiringId = ThreadsafeLoadedAiring?.Id;
            string errorExceptionMessage = null;

            // With no loaded airing it returns before the loading state is raised, so there is
            // nothing to clear.
            if (loadedAiringId == null)
            {
                return;
            }

            PostRecordingLoadingState(true);
            try
            {
                IDomainModelResult<ICollection<IRecording>> recordingsDomainModelResult = await RecordingService.GetRecordingsByAiringId(loadedAiringId).ConfigureAwait(false);
                if (recordingsDomainModelResult != null && recordingsDomainModelResult.IsSuccessful)
                {
                    // The reference must belong to exactly this airing. GetRelatedRecordings uses
                    // it to find the rest of the related recordings.
                    IRecording reference = recordingsDomainModelResult.Result.FirstOrDefault(r => r?.Airing?.Id == loadedAiringId);
                    if (reference != null)
                    {
                        IDomainModelResult<ICollection<IRecording>> allDomainModelResult = await RecordingService
                            .GetRelatedRecordings(RecordingsFilter.All, reference, SortDirection.None).ConfigureAwait(false);
                        if (allDomainModelResult != null && allDomainModelResult.IsSuccessful)
                        {
                            // Only finished recordings are deleted. Planned and ongoing ones in
                            // the same set are kept, and a null IsRecordingFinished counts as not
                            // finished.
                            List<IRecording> itemsToDelete = allDomainModelResult.Result.Where(rec =>
                                rec.IsRecordingFinished.GetValueOrDefault()).ToList();
                            IDomainModelResult<IEnumerable<IRecording>> deleteDomainModelResult =
                                await RecordingService.DeleteRecordings(itemsToDelete).ConfigureAwait(false);
                            if (deleteDomainModelResult != null && deleteDomainModelResult.IsSuccessful)
                            {
                                await RefreshAiringAsync().ConfigureAwait(false);
                            }
                            else
                            {
                                errorExceptionMessage = $"Delete all not successful: {deleteDomainModelResult?.Error?.ToString()}";
                            }
                        }
                        else
                        {
                            errorExceptionMessage = $"List all recordings for deletion not successful: {allDomainModelResult?.Error?.ToString()}";
                        }
                    }
                    else
                    {
                        errorExceptionMessage = $"Could not find reference recording: {loadedAiringId}";
                    }
                }
                else
                {
                    errorExceptionMessage = $"Failed to lookup reference recording: {recordingsDomainModelResult?.Error?.ToString()}";
                }
            }
            catch (CannotExecuteException exception)
            {
                errorExceptionMessage = $"Can't execute DeleteAllRecordings:{Environment.NewLine}{exception}";
            }
            catch (TaskFailedException exception)
            {
                errorExceptionMessage = $"Failed executing DeleteAllRecordings:{Environment.NewLine}{exception}";
            }
            catch (Exception exception)
            {
                errorExceptionMessage = $"Error during DeleteAllRecordings:{Environment.NewLine}{exception}";
            }

            // A single check covers the lookup failures, the delete failures and all three
            // exception types, because each one only fills in the message.
            if (errorExceptionMessage != null)
            {
                HandleError(functionName, errorExceptionMessage,
                    DisplayError.DeletionFailed, DisplayMessageType.Toast);
            }

            PostRecordingLoadingState(false);
        }

        Task IRecordableViewModel.DeleteRecording()
        {
            return DeleteRecordingAsync();
        }
        /// <summary>
        /// Deletes the single recording whose airing id equals the loaded airing's id, then
        /// refreshes. Errors are collected and shown the same way as in DeleteAllRecordingsAsync.
        /// </summary>
        protected virtual async Task DeleteRecordingAsync()
        {
            string functionName = nameof(DeleteRecordingAsync);
            string loadedAiringId = ThreadsafeLoadedAiring?.Id;
            string errorExceptionMessage = null;

            
            if (loadedAiringId == null)
            {
                return;
            }

            PostRecordingLoadingState(true);
            try
            {
                IDomainModelResult<ICollection<IRecording>> recordingsDomainModelResult = await RecordingService.GetRecordingsByAiringId(loadedAiringId).ConfigureAwait(false);

                if (recordingsDomainModelResult.IsSuccessful)
                {
                    // Takes the first recording tied to this exact airing. Any further matches are
                    // not deleted.
                    IRecording recordingFromDemandId =
                        recordingsDomainModelResult.Result.FirstOrDefault(rec =>
                            rec.Airing.Id.Equals(loadedAiringId));
                    if (recordingFromDemandId != null)
                    {
                        IDomainModelResult<IRecording> deleteDomainModelResult =
                            await RecordingService.DeleteRecording(recordingFromDemandId)
                                .ConfigureAwait(false);

                        if (deleteDomainModelResult != null && deleteDomainModelResult.IsSuccessful)
                        {
                            await RefreshAiringAsync().ConfigureAwait(false);
                        }
                        else
                        {
                            errorExceptionMessage = $"Deletion not successful: {deleteDomainModelResult?.Error?.ToString()}";
                        }
                    }
                    else
                    {
                        errorExceptionMessage = $"Could not find recording to delete: {loadedAiringId}";
                    }
                }
                else
                {
                    errorExceptionMessage = $"Lookup reference recording failed: {recordingsDomainModelResult?.Error?.ToString()}";
                }
            }
            catch (CannotExecuteException exception)
            {
                errorExceptionMessage = $"Can't execute DeleteRecording:{Environment.NewLine}{exception}";
            }
            catch (TaskFailedException exception)
            {
                errorExceptionMessage = $"Failed executing DeleteRecording:{Environment.NewLine}{exception}";
            }
            catch (Exception exception)
            {
                errorExceptionMessage = $"Error during DeleteRecording:{Environment.NewLine}{exception}";
            }
            
            if (errorExceptionMessage != null)
            {
                HandleError(functionName, errorExceptionMessage,
                    DisplayError.DeletionFailed, DisplayMessageType.Toast);
            }
            
            PostRecordingLoadingState(false);
        }

        /// <summary>
        /// Looks up the parental-control visibility for the airing, applies the stream visibility,
        /// and posts the airing with that visibility. It returns the same airing it was given, so
        /// callers can chain state selection on it.
        /// </summary>
        protected virtual async Task<IAiring> SetProgramMetadataAndPostAiring(IAiring airing, CancellationToken? cancellationToken = null)
        {
            ProgramMetadataVisibility programMetadataVisibility = await LoadAiringProgramMetadataVisibility(airing).ConfigureAwait(false);
            // A null visibility gives a null ShowStream, which is passed on together with this
            // method's name and the source label for error reporting.
            HandleStreamVisibility(programMetadataVisibility?.ShowStream, nameof(SetProgramMetadataAndPostAiring), "GetAiring");
            PostAiring(airing, airing?.Id, programMetadataVisibility);

            return airing;
        }

        /// <summary>
        /// Unschedules the series of the loaded airing and refreshes it. The loading state is
        /// cleared on success and on each caught exception type.
        /// </summary>
        private async Task RemoveSeries()
        {
            try
            {
                await UnscheduleSeries.Execute(ThreadsafeLoadedAiring).ConfigureAwait(false);
                await RefreshAiringAsync().ConfigureAwait(false);
                PostRecordingLoadingState(false);
            }
            catch (CannotExecuteException err)
            {
                PostRecordingLoadingState(false);
                HandleError("RemoveSeries", $"Can't execute scheduleRecordingForUserCommand:{Environment.NewLine}{err}",
                    DisplayError.General, DisplayMessageType.Dialog);
            }
            catch (TaskFailedException err)
            {
                PostRecordingLoadingState(false);
                HandleError("RemoveSeries", $"Failed executing scheduleRecordingForUserCommand:{Environment.NewLine}{err}",
                    DisplayError.General, DisplayMessageType.Dialog);
            }
            catch (Exception ex)
            {
                PostRecordingLoadingState(false);
                HandleError("RemoveSeries", $"Error during cancelSeriesDetailCommand:{Environment.NewLine}{ex}",
                    DisplayError.General, DisplayMessageType.Dialog);
            }
        }

        /// <summary>
        /// Asks the airing to refresh its status, fetches it again by the last posted id, and posts
        /// the result. Recording actions use this to show their effect, and any failure is both
        /// logged and shown in a dialog.
        /// </summary>
        private async Task RefreshAiringAsync()
        {
            IAiring airing = ThreadsafeLoadedAiring;
            if (airing != null)
            {
                try
                {
                    await airing.RequestStatusRefresh().ConfigureAwait(false);
                    // The airing is fetched again rather than reused. PostAiring then makes the
                    // new object the loaded airing, and its setter moves the PropertyChanged
                    // subscription onto it.
                    IAiring result = await LoadAiring(_CurrentAiringId).ConfigureAwait(false);
                    ProgramMetadataVisibility programMetadataVisibility = await LoadAiringProgramMetadataVisibility(result).ConfigureAwait(false);

                    PostAiring(result, _CurrentAiringId, programMetadataVisibility);
                }
                catch (Exception e)
                {
                    ExceptionReportingService.LogException(e, ScreenName, "RefreshAiring", ReportingOrigin.Library);
                    HandleError("RefreshAiringAsync", $"Failed to refresh Airing:{Environment.NewLine}{e}",
                        DisplayError.General, DisplayMessageType.Dialog);
                }
            }
        }

        /// <summary>
        /// Only changes from the airing whose Id matches the last posted id trigger an update. This
        /// filters out stale events from a replaced airing, and the update task is not awaited.
        /// </summary>
        protected virtual void AiringPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is IAiring airing && airing?.Id?.Equals(_CurrentAiringId) == true)
            {
                Task t = UpdateAndPostAiringProperties(airing);
            }
        }

        /// <summary>
        /// Every post goes through here: it stores the loaded airing, which resubscribes change
        /// events, and records the id that refreshes and reloads use later.
        /// </summary>
        private void PostAiring(IAiring airing, string contentId, ProgramMetadataVisibility programMetadataVisibility)
        {
            ThreadsafeLoadedAiring = airing;
            _CurrentAiringId = contentId;
            PlayerViewInteractor?.OnAiringLoaded(airing, programMetadataVisibility);
        }
    }
}
