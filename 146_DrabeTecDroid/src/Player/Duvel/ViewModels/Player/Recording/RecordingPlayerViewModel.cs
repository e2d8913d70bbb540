/*
 * Drives a player screen for one recorded program. It loads the recording by id, chooses the first
 * player state from the recording's watch flags and the cast connection, and runs the schedule,
 * unschedule and delete actions for the recording's airing. LoadContentAsync shows a thumbnail,
 * fetches the recording through LoadMetaData, shows the last viewed progress, waits for a status
 * refresh, then calls SetInitialThumbnailState. The current recording is kept in
 * ThreadsafeCurrentIRecording, which moves a PropertyChanged subscription onto each new recording,
 * so later status changes reach SetInitialThumbnailState again. Most recording actions set the
 * view's loading state, run a use case or service call, then call RefreshAiringAsync so that
 * PostRecording hands the updated recording to the view.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

using Bellelin.Core.Collections;
using Bellelin.Core.Commands;
using Bellelin.Core.Exceptions;

using Bellelin.Player.API;

using Bellelin.TV.Application.Commands;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.UseCases.Recordings;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Recording
{
    /// <summary>
    /// View model for the recording player; TUIPlayer is only passed through to the recording
    /// player service and the cast player service.
    /// </summary>
    public class RecordingPlayerViewModel<TUIPlayer>
        : BasePlayerViewModel<IRecordingPlayerViewInteractor, TUIPlayer, IRecordingPlayerService<TUIPlayer>, IPlayerServiceEventListener>,
           IRecordingPlayerViewModel<TUIPlayer>, IRecordableViewModel
    {
        /// <summary>
        /// Screen name used when this class reports exceptions or can't-execute events to the
        /// exception reporting service, as opposed to PlayerViewModelName, which comes from the
        /// view.
        /// </summary>
        private const string _ScreenName = "RecordingPlayerViewModel";
        /// <summary>
        /// Static, so one lock object is shared by every instance of the same closed generic type;
        /// it guards only the setter of ThreadsafeCurrentIRecording, and the getter reads without
        /// it.
        /// </summary>
        private static readonly object _CurrentRecordingLock = new object();
        /// <summary>
        /// Id of the recording on screen. LoadContentAsync and PostRecording set it, parental
        /// reloads use it, and RecordingPropertyChanged compares events against it.
        /// </summary>
        private string _CurrentRecordingId;
        /// <summary>
        /// Set once the first state has been chosen for the current load, and cleared by each new
        /// LoadContentAsync, so status changes after that don't override the state.
        /// </summary>
        private bool _InitialThumbnailStateIsSet;
        /// <summary>
        /// Assign only through ThreadsafeCurrentIRecording so the PropertyChanged handler follows
        /// the value.
        /// </summary>
        private IRecording _CurrentIRecording;
        protected virtual IRecordingService RecordingService { get; }
        protected virtual IParentalControlService ParentalControlServices { get; }
        protected virtual IsRecordingEpisodeOfSeriesWithAiringUseCase IsRecordingEpisode { get; }
        protected virtual UnscheduleRecordingWithRecordingUseCase UnscheduleRecordingUseCase { get; }
        protected virtual UnscheduleSeriesUseCase UnscheduleSeries { get; }
        protected virtual RecordSeriesUseCase RecordSeries { get; }
        protected virtual ICommand<IRecording, Task<Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>> UnscheduleRecordingCommand { get; }
        protected virtual IGetRecordingsForAiringCommand GetRecordingsForAiringCommand { get; }
        protected virtual ICommand<IAiring, Task<Bellelin.TV.Application.UseCases.ScheduleRecordingForUser.ResponseModel>> ScheduleRecordingForUserCommand { get; }
        protected virtual ICastPlayerService<TUIPlayer> CastPlayerService { get; }
        /// <summary>
        /// The setter unsubscribes the previous recording and subscribes the new one, so at most
        /// one recording held here feeds RecordingPropertyChanged; assigning null detaches the
        /// handler without attaching another.
        /// </summary>
        private IRecording ThreadsafeCurrentIRecording
        {
            get => _CurrentIRecording;
            set
            {
                lock (_CurrentRecordingLock)
                {
                    if (_CurrentIRecording != null)
                    {
                        _CurrentIRecording.PropertyChanged -= RecordingPropertyChanged;
                    }
                    if (value != null)
                    {
                        value.PropertyChanged += RecordingPropertyChanged;
                    }
                    _CurrentIRecording = value;
                }
            }
        }

        /// <summary>
        /// Taken from the view interactor, so it is null while no interactor is attached.
        /// </summary>
        protected override string PlayerViewModelName => PlayerViewInteractor?.ScreenName;

        /// <summary>
        /// Each dependency is null-checked and stored before the view model registers itself as the
        /// player service's event listener, so the listener callbacks find the services already
        /// assigned.
        /// </summary>
        public RecordingPlayerViewModel(IRecordingPlayerService<TUIPlayer> recordingPlayerService,
                                        IRecordingService recordingService,
                                        IParentalControlService parentalControlService,
                                        IsRecordingEpisodeOfSeriesWithAiringUseCase isRecordingEpisodeOfSeriesWithAiringUseCase,
                                        UnscheduleRecordingWithRecordingUseCase unscheduleRecordingWithRecordingUseCase,
                                        UnscheduleSeriesUseCase unscheduleSeries,
                                        RecordSeriesUseCase recordSeries,
                                        IGetRecordingsForAiringCommand getRecordingsForAiringCommand,
                                        ICommand<IRecording, Task<Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>> unscheduleRecordingCommand,
                                        ICommand<IAiring, Task<Bellelin.TV.Application.UseCases.ScheduleRecordingForUser.ResponseModel>> scheduleRecordingForUserCommand,
                                        IExceptionReportingService exceptionReportingService,
                                        ICastService castService,
                                        Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider,
                                        ICastPlayerService<TUIPlayer> castPlayerService)
                                        : base(exceptionReportingService, castService, networkInformationReadOnlyProvider)
        {
            PlayerService = recordingPlayerService ?? throw new ArgumentNullException(nameof(recordingPlayerService));
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            ParentalControlServices = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            IsRecordingEpisode = isRecordingEpisodeOfSeriesWithAiringUseCase ?? throw new ArgumentNullException(nameof(isRecordingEpisodeOfSeriesWithAiringUseCase));
            UnscheduleRecordingUseCase = unscheduleRecordingWithRecordingUseCase ?? throw new ArgumentNullException(nameof(unscheduleRecordingWithRecordingUseCase));
            UnscheduleSeries = unscheduleSeries ?? throw new ArgumentNullException(nameof(unscheduleRecordingWithRecordingUseCase));
            RecordSeries = recordSeries ?? throw new ArgumentNullException(nameof(recordSeries));
            GetRecordingsForAiringCommand = getRecordingsForAiringCommand ?? throw new ArgumentNullException(nameof(recordSeries));
            UnscheduleRecordingCommand = unscheduleRecordingCommand ?? throw new ArgumentNullException(nameof(recordSeries));
            ScheduleRecordingForUserCommand = scheduleRecordingForUserCommand ?? throw new ArgumentNullException(nameof(scheduleRecordingForUserCommand));
            CastPlayerService = castPlayerService ?? throw new ArgumentNullException(nameof(castPlayerService));
            PlayerService.SetPlayerServiceEventListener(this);
        }

        // *************** Player service event listener ***************

        protected override void OnPlayableItemLoaded(IPlayableItem item)
        {
        }

        protected override void OnConnectedCastDeviceName(string name)
        {
        }

        /// <summary>
        /// The base hook is synchronous, so the unlock runs without being awaited and this call
        /// returns before the PIN has been checked.
        /// </summary>
        protected override void UnlockParentalBlock(string pin) => UnlockParentalBlockAsync(pin);

        /// <summary>
        /// Same pattern as the unlock hook: the parental check starts and is not awaited here.
        /// </summary>
        protected override void CheckParentalControl() => CheckParentalControlActiveAsync();

        /// <summary>
        /// The player first shows a plain thumbnail, so the view has a state even when the load
        /// stops early. When there is no internet the method returns before the id is stored, so
        /// the previous id stays current.
        /// </summary>
        protected override async Task LoadContentAsync(string contentId)
        {
            OnNewPlayerState(UIPlayerState.Thumbnail);
            if (!InternetIsAvailable)
            {
                // Ignore load when no internet
                return;
            }

            if (contentId is null)
            {
                HandleError("LoadContent", $"RecordingPlayerViewModel can't execute because contentId is null", DisplayError.General, DisplayMessageType.FullScreen);
                return;
            }

            // The id is stored and the flag cleared before any await, so PropertyChanged events
            // that fire during the load already match this id and are allowed to set the first
            // state.
            _CurrentRecordingId = contentId;
            _InitialThumbnailStateIsSet = false;

            // LoadMetaData has already reported the error when it returns null, so this method
            // just stops.
            var currentRecording = await LoadMetaData(contentId).ConfigureAwait(false);
            if (currentRecording == null)
            {
                return;
            }

            // The status refresh is started but not awaited yet, so it runs while the last viewed
            // position is being fetched.
            var refreshTask = currentRecording.RequestStatusRefresh();

            var lastViewedPosition = await currentRecording.GetLastViewedPosition().ConfigureAwait(false);
            // Progress is shown only for a positive position. For example, a recording from 20:00
            // to 21:00 with a last position of 15 minutes gives a video length of 1 hour and an
            // elapsed time of 15 minutes, a quarter of the way. A null or zero position leaves the
            // plain thumbnail.
            if (lastViewedPosition != null && lastViewedPosition.Value.TotalMilliseconds > 0)
            {
                OnNewPlayerState(UIPlayerState.ThumbnailAndProgress);
                OnVideoLength(currentRecording.End - currentRecording.Start);
                OnNewElapsedTime((TimeSpan)lastViewedPosition);
            }

            // Waiting for the refresh means CanWatch reflects the refreshed status when the
            // service supplies it; if it is still null, SetInitialThumbnailState returns and a
            // later PropertyChanged retries.
            await refreshTask.ConfigureAwait(false);

            SetInitialThumbnailState(currentRecording);
        }

        /// <summary>
        /// Sets the initial player state based on the state of the current recording
        /// </summary>
        private void SetInitialThumbnailState(IRecording currentRecording)
        {
            // A null CanWatch means the status is not known yet. Returning without setting the
            // flag lets a later PropertyChanged on the recording try again. Once the flag is set,
            // this method never changes the state again until the next load resets it.
            if (currentRecording == null
                || currentRecording.CanWatch == null
                || _InitialThumbnailStateIsSet)
            {
                return;
            }

            // When CanWatch is true, the recording is loaded into the player. With the cast
            // connection Connected or NotConnected, the state also becomes Casting or ReadyToCast.
            // With any other connection state the item is loaded but no state is posted here. When
            // CanWatch is false, CanWatchOnTV selects WarningNotPlayable for true,
            // ThumbnailNoControls for false, and a plain Thumbnail for null.
            if (currentRecording.CanWatch == true)
            {
                if (CastService.CurrentConnectionState.Value == CastConnectionState.Connected
                    || CastService.CurrentConnectionState.Value == CastConnectionState.NotConnected)
                {
                    PlayerService.LoadItem(currentRecording);
                    // Casting is shown when the cast player is already playing this same
                    // recording, so returning to the screen doesn't present it as not yet cast.
                    if (CastPlayerService.IsAlreadyCastingItem(currentRecording))
                    {
                        OnNewPlayerState(UIPlayerState.Casting);
                    }
                    else
                    {
                        OnNewPlayerState(UIPlayerState.ReadyToCast);
                    }
                }
                else
                {
                    PlayerService.LoadItem(currentRecording);
                }
            }
            else if (currentRecording?.CanWatchOnTV == true)
            {
                OnNewPlayerState(UIPlayerState.WarningNotPlayable);
            }
            else if (currentRecording?.CanWatchOnTV == false)
            {
                OnNewPlayerState(UIPlayerState.ThumbnailNoControls);
            }
            else
            {
                OnNewPlayerState(UIPlayerState.Thumbnail);
            }

            // Reached from every branch that gets past the guard, including a watchable recording
            // under another cast state, so the first state is chosen once per load.
            _InitialThumbnailStateIsSet = true;
        }

        /// <summary>
        /// Clearing the recording detaches its PropertyChanged handler before the base stop logic
        /// runs, so a late status change can't set a state on a stopped player. Later recording
        /// actions then see a null airing.
        /// </summary>
        protected override void OnPlayerStopped()
        {
            ThreadsafeCurrentIRecording = null;

            base.OnPlayerStopped();
        }

        // *************** Load Logic ***************

        private async Task<IRecording> LoadMetaData(string contentId)
        {
            var recording = await LoadRecording(contentId).ConfigureAwait(false);
            if (recording == null)
            {
                return null;
            }
            ThreadsafeCurrentIRecording = recording;
            var programMetadataVisibility = await LoadRecordingProgramMetadataVisibility(recording).ConfigureAwait(false);
            HandleStreamVisibility(programMetadataVisibility?.ShowStream, nameof(LoadMetaData), nameof(IRecordingService.GetRecording));
            PostRecording(recording, contentId, programMetadataVisibility);
            return recording;
        }

        /// <summary>
        /// A null result, an unsuccessful result, or a successful result without a recording all
        /// lead to a full-screen general error and a null return; the service's error, if any, goes
        /// into the message.
        /// </summary>
        private async Task<IRecording> LoadRecording(string contentId)
        {
            if (contentId is null)
            {
                HandleError("LoadContent", $"RecordingPlayerViewModel can't execute because contentId is null", DisplayError.General, DisplayMessageType.FullScreen);
            }

            var result = await RecordingService.GetRecording(contentId).ConfigureAwait(false);

            var recording = result?.Result;

            if (result == null || result.IsSuccessful == false || recording == null)
            {
                HandleError("LoadContent", $"Error RecordingService.GetRecording: {result?.Error}", DisplayError.General, DisplayMessageType.FullScreen);
                return null;
            }

            return recording;
        }

        /// <summary>
        /// Only when parental control is active, the metadata for the current id is loaded again,
        /// which recomputes visibility and posts the recording again. It doesn't clear the
        /// first-state flag, so the player state is not chosen again. When parental control is off,
        /// nothing is reloaded.
        /// </summary>
        private async Task CheckParentalControlActiveAsync()
        {
            var isParentalBlockActive = await ParentalControlServices.GetStatus().ConfigureAwait(false);
            if (isParentalBlockActive)
            {
                _ = await LoadMetaData(_CurrentRecordingId).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// A successful disable reloads the current id through LoadContent. The view is told the
        /// result in both cases, unless no interactor is attached.
        /// </summary>
        private async Task UnlockParentalBlockAsync(string pin)
        {
            var result = await ParentalControlServices.Disable(pin).ConfigureAwait(false);
            if (result)
            {
                LoadContent(_CurrentRecordingId);
            }
            PlayerViewInteractor?.OnParentalUnlockCompleted(result);
        }

        /// <summary>
        /// Posts the loading state of the recording
        /// </summary>
        protected virtual void PostRecordingLoadingState(bool isLoading)
        {
            PlayerViewInteractor.OnRecordingLoadingState(isLoading);
        }

        #region IRecordableViewmodel

        /// <summary>
        /// See <see cref="IRecordableViewModel.ScheduleRecording"/>
        /// </summary>
        Task IRecordableViewModel.ScheduleRecording() => ScheduleRecordingAsync();

        /// <summary>
        /// The airing is null when no recording is current, and the command's CanExecute decides
        /// whether that can go ahead. After a successful schedule the airing is refreshed so the
        /// view shows the new recording status before the busy state is cleared.
        /// </summary>
        protected virtual async Task ScheduleRecordingAsync()
        {
            PostRecordingLoadingState(true);
            var airing = ThreadsafeCurrentIRecording?.Airing;
            if (ScheduleRecordingForUserCommand.CanExecute(airing))
            {
                try
                {
                    await ScheduleRecordingForUserCommand.Execute(airing).ConfigureAwait(false);
                    await RefreshAiringAsync().ConfigureAwait(false);
                    PostRecordingLoadingState(false);
                }
                catch (Exception e)
                {
                    PostRecordingLoadingState(false);
                    HandleError("ScheduleRecordingAsync", "Failed to schedule recording for user: " + e.Message, DisplayError.General, DisplayMessageType.Dialog);
                }
            }
            else
            {
                PostRecordingLoadingState(false);
                HandleError("ScheduleRecordingAsync", "can't execute ScheduleRecordingForUserCommand", DisplayError.General, DisplayMessageType.Dialog);
            }
        }

        /// <summary>
        /// See <see cref="IRecordableViewModel.UnscheduleRecording"/>
        /// </summary>
        Task IRecordableViewModel.UnscheduleRecording() => UnscheduleRecordingAsync();

        /// <summary>
        /// Gets every recording of the current airing and unschedules only the ones still planned
        /// or recording now; finished ones are left alone. For example, with one finished, one
        /// planned and one in-progress recording, two are unscheduled. When none qualify, only the
        /// busy state is cleared, with no error.
        /// </summary>
        protected virtual async Task UnscheduleRecordingAsync()
        {
            PostRecordingLoadingState(true);
            var airing = ThreadsafeCurrentIRecording?.Airing;
            if (GetRecordingsForAiringCommand.CanExecute(airing))
            {
                // A null response or a null Result both end as an empty selection through the
                // null-conditional chain, which then takes the no-recordings path.
                var listOfRecordings = await GetRecordingsForAiringCommand.Execute(airing).ConfigureAwait(false);
                var notFinishedRecordings = listOfRecordings?.Result
                    ?.Where(r => (r.IsRecordingPlanned == true || r.IsRecordingNow == true))
                    .ToList();
                if (notFinishedRecordings?.Count() > 0)
                {

                    try
                    {
                        // Starts the chain at the first recording; the overload below walks the
                        // rest of the list one at a time, in list order.
                        await UnscheduleRecordingAsync(notFinishedRecordings, 0).ConfigureAwait(false);
                        await RefreshAiringAsync().ConfigureAwait(false);
                        PostRecordingLoadingState(false);
                    }
                    catch (Exception e)
                    {
                        PostRecordingLoadingState(false);
                        HandleError("UnscheduleRecordingAsync", "Failed to unschedule recording: " + e.Message, DisplayError.General, DisplayMessageType.Dialog);
                    }
                }
                else
                {
                    PostRecordingLoadingState(false);
                }

            }
            else
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleRecordingAsync", "can't execute command", DisplayError.General, DisplayMessageType.Dialog);
            }
        }

        /// <summary>
        /// Unschedules recordings[index] and then calls itself for index + 1 while more items
        /// remain, so each command finishes before the next one starts. With two items, index 0
        /// runs, 2 &gt; 1 recurses, index 1 runs, and 2 &gt; 2 ends the chain. A failure on the
        /// first item reaches the caller's catch, while later failures are caught at each level.
        /// </summary>
        protected virtual async Task UnscheduleRecordingAsync(IList<IRecording> recordings, int index)
        {
            if (recordings == null || index > recordings.Count())
            {
                return;
            }

            var recording = recordings.ElementAt(index);
            // A recording whose command can't execute ends the chain at that item with a dialog
            // error, so the ones after it are not attempted.
            if (UnscheduleRecordingCommand.CanExecute(recording))
            {
                await UnscheduleRecordingCommand.Execute(recording).ConfigureAwait(false);
                if (recordings.Count() > index + 1)
                {
                    try
                    {
                        await UnscheduleRecordingAsync(recordings, index + 1).ConfigureAwait(false);
                        PostRecordingLoadingState(false);
                    }
                    catch (Exception e)
                    {
                        PostRecordingLoadingState(false);
                        HandleError("UnscheduleRecordingAsync", "Unschedulde recording failed: " + e.Message, DisplayError.General, DisplayMessageType.Dialog);
                    }
                }
            }
            else
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleRecordingAsync", "can't execute command", DisplayError.General, DisplayMessageType.Dialog);
            }

        }

        /// <summary>
        /// See <see cref="IRecordableViewModel.ScheduleSeriesRecording"/>
        /// </summary>
        Task IRecordableViewModel.ScheduleSeriesRecording() => ScheduleSeriesRecordingAsync();

        /// <summary>
        /// The series use case reports failures as exceptions. A can't-execute failure is also
        /// logged to the exception reporting service under this screen name, while a task failure
        /// and any other exception only show the dialog.
        /// </summary>
        protected virtual async Task ScheduleSeriesRecordingAsync()
        {
            PostRecordingLoadingState(true);
            try
            {
                await RecordSeries.Execute(ThreadsafeCurrentIRecording?.Airing).ConfigureAwait(false);
                await RefreshAiringAsync().ConfigureAwait(false);
                PostRecordingLoadingState(false);
            }
            catch (DrabeTec.Droid.Models.Exceptions.CannotExecuteException e)
            {
                PostRecordingLoadingState(false);
                HandleError("ScheduleSerieRecording", e.ToString(), DisplayError.General, DisplayMessageType.Dialog);
                ExceptionReportingService.LogCantExecute(_ScreenName, "ScheduleSerieRecording");
            }
            catch (DrabeTec.Droid.Models.Exceptions.TaskFailedException e)
            {
                PostRecordingLoadingState(false);
                HandleError("ScheduleSerieRecording", e.ToString(), DisplayError.General, DisplayMessageType.Dialog);
            }
            catch (Exception e)
            {
                PostRecordingLoadingState(false);
                HandleError("ScheduleSerieRecording", $"Error during scheduleSerieRecordingForUser:{Environment.NewLine}{e}", DisplayError.General, DisplayMessageType.Dialog);
            }
        }

        /// <summary>
        /// See <see cref="IRecordableViewModel.UnscheduleSeriesRecording"/>
        /// </summary>
        Task IRecordableViewModel.UnscheduleSeriesRecording() => UnscheduleSeriesRecordingAsync();

        /// <summary>
        /// The use case returns a pair whose first item tells whether the current airing is an
        /// episode of a recorded series. If it is, the view is asked to confirm, and the busy state
        /// stays on until ConfirmUnscheduleCurrentRecordingAsync finishes. If it isn't, the series
        /// is removed right away.
        /// </summary>
        protected virtual async Task UnscheduleSeriesRecordingAsync()
        {
            PostRecordingLoadingState(true);

            try
            {
                var validationResult = await IsRecordingEpisode.Execute(ThreadsafeCurrentIRecording?.Airing).ConfigureAwait(false);
                if (validationResult.Item1)
                {
                    PlayerViewInteractor.OnConfirmUnscheduleCurrentRecording();
                }
                else
                {
                    await RemoveSeries().ConfigureAwait(false);
                }
            }
            catch (Exception e)
            {
                PostRecordingLoadingState(false);
                HandleError(nameof(UnscheduleSeriesRecordingAsync), e.ToString(), DisplayError.General, DisplayMessageType.Dialog);
            }
        }

        /// <summary>
        /// See <see cref="IRecordableViewModel.OnUnscheduleCurrentRecordingConfirmed"/>
        /// </summary>
        Task IRecordableViewModel.OnUnscheduleCurrentRecordingConfirmed(bool unschedule) => ConfirmUnscheduleCurrentRecordingAsync(unschedule);

        /// <summary>
        /// When the user chose to remove the current recording as well, the episode check runs
        /// again and the recording it returns is unscheduled before the series is removed. The
        /// series is removed in either case. RemoveSeries handles its own errors, so these catch
        /// blocks only see failures from the check or the single unschedule.
        /// </summary>
        protected virtual async Task ConfirmUnscheduleCurrentRecordingAsync(bool removeCurrentRecording)
        {
            try
            {
                if (removeCurrentRecording)
                {
                    var resultOfIsRecordingEpisodeUseCase = await IsRecordingEpisode.Execute(ThreadsafeCurrentIRecording?.Airing).ConfigureAwait(false);
                    var recordingIsEpisode = resultOfIsRecordingEpisodeUseCase.Item1;
                    var recording = resultOfIsRecordingEpisodeUseCase.Item2;
                    if (recordingIsEpisode)
                    {
                        await UnscheduleRecordingUseCase.Execute(recording).ConfigureAwait(false);
                    }
                }

                await RemoveSeries().ConfigureAwait(false);
            }
            catch (DrabeTec.Droid.Models.Exceptions.CannotExecuteException e)
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleSerieRecording", $"Error during scheduleSerieRecordingForUser:{Environment.NewLine}{e}", DisplayError.General, DisplayMessageType.Dialog);
            }
            catch (DrabeTec.Droid.Models.Exceptions.TaskFailedException e)
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleSerieRecording", $"Error during scheduleSerieRecordingForUser:{Environment.NewLine}{e}", DisplayError.General, DisplayMessageType.Dialog);
            }
            catch (Exception e)
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleSerieRecording", $"Error during OnUnscheduleCurrentRecordingConfirmed:{Environment.NewLine}{e}", DisplayError.General, DisplayMessageType.Dialog);
            }
        }

        /// <summary>
        /// See <see cref="IRecordableViewModel.DeleteAllRecordings"/>
        /// </summary>
        Task IRecordableViewModel.DeleteAllRecordings() => DeleteAllRecordingsAsync();

        /// <summary>
        /// Gets the related recordings that are not in the future, newest first, and deletes only
        /// those whose IsRecordingFinished is true, with null counted as false. For example,
        /// related recordings A and B finished and C still recording leads to deleting A and B
        /// only. Failures appear as deletion toasts, and the busy state is cleared after the try
        /// block on every handled path.
        /// </summary>
        protected virtual async Task DeleteAllRecordingsAsync()
        {
            PostRecordingLoadingState(true);
            try
            {
                var resultRelatedRecordings = await RecordingService.GetRelatedRecordings(RecordingsFilter.AllNotFutureRecordings, ThreadsafeCurrentIRecording, SortDirection.Descending).ConfigureAwait(false);
                if ((resultRelatedRecordings != null) && resultRelatedRecordings.IsSuccessful)
                {
                    // The filter runs on the service's result list; the delete call gets the lazy
                    // sequence, not a copy.
                    var resultDelete = await RecordingService.DeleteRecordings(resultRelatedRecordings.Result.Where((IRecording recording) => recording.IsRecordingFinished.GetValueOrDefault(false))).ConfigureAwait(false);
                    if ((resultDelete != null) && resultDelete.IsSuccessful)
                    {
                        await RefreshAiringAsync().ConfigureAwait(false);
                    }
                    else
                    {
                        HandleError("DeleteAllRecordingsAsync", "Delete all not successful: " + (resultDelete != null ? resultDelete.Error?.ToString() : null), DisplayError.DeletionFailed, DisplayMessageType.Toast);
                    }
                }
                else
                {
                    HandleError("DeleteAllRecordingsAsync", "List all recordings for deletion not successful: " + (resultRelatedRecordings != null ? resultRelatedRecordings.Error?.ToString() : null), DisplayError.DeletionFailed, DisplayMessageType.Toast);
                }
            }
            catch (DrabeTec.Droid.Models.Exceptions.CannotExecuteException e)
            {
                HandleError("DeleteAllRecordingsAsync", $"Can't execute DeleteAllRecordings:{Environment.NewLine}{e}", DisplayError.DeletionFailed, DisplayMessageType.Toast);
            }
            catch (DrabeTec.Droid.Models.Exceptions.TaskFailedException e)
            {
                HandleError("DeleteAllRecordingsAsync", $"Failed executing DeleteAllRecordings:{Environment.NewLine}{e}", DisplayError.DeletionFailed, DisplayMessageType.Toast);
            }
            catch (Exception e)
            {
                HandleError("DeleteAllRecordingsAsync", $"Error during DeleteAllRecordings:{Environment.NewLine}{e}", DisplayError.DeletionFailed, DisplayMessageType.Toast);
            }
            PostRecordingLoadingState(false);
        }

        /// <summary>
        /// See <see cref="IRecordableViewModel.DeleteRecording"/>
        /// </summary>
        Task IRecordableViewModel.DeleteRecording() => DeleteRecordingAsync();

        /// <summary>
        /// Deletes only the current recording and refreshes the airing on success; error reporting
        /// and the final busy-state reset follow the same pattern as deleting all recordings.
        /// </summary>
        protected virtual async Task DeleteRecordingAsync()
        {
            PostRecordingLoadingState(true);
            try
            {
                var resultDelete = await RecordingService.DeleteRecording(ThreadsafeCurrentIRecording).ConfigureAwait(false);
                if ((resultDelete != null) && resultDelete.IsSuccessful)
                {
                    await RefreshAiringAsync().ConfigureAwait(false);
                }
                else
                {
                    HandleError("DeleteRecordingAsync", "Deletion not successful: " + (resultDelete != null ? resultDelete.Error?.ToString() : null), DisplayError.DeletionFailed, DisplayMessageType.Toast);
                }
            }
            catch (DrabeTec.Droid.Models.Exceptions.CannotExecuteException e)
            {
                HandleError("DeleteRecordingAsync", $"Can't execute DeleteRecording:{Environment.NewLine}{e}", DisplayError.DeletionFailed, DisplayMessageType.Toast);
            }
            catch (DrabeTec.Droid.Models.Exceptions.TaskFailedException e)
            {
                HandleError("DeleteRecordingAsync", $"Failed executing DeleteRecording:{Environment.NewLine}{e}", DisplayError.DeletionFailed, DisplayMessageType.Toast);
            }
            catch (Exception e)
            {
                HandleError("DeleteRecordingAsync", $"Error during DeleteRecording:{Environment.NewLine}{e}", DisplayError.DeletionFailed, DisplayMessageType.Toast);
            }
            PostRecordingLoadingState(false);
        }

        #endregion

        #region Scheduling

        /// <summary>
        /// Unschedules the series of the current airing and refreshes. Every exception is caught
        /// here and the busy state is cleared on each path, so callers never see a failure from
        /// this method.
        /// </summary>
        private async Task RemoveSeries()
        {
            try
            {
                await UnscheduleSeries.Execute(ThreadsafeCurrentIRecording?.Airing).ConfigureAwait(false);
                await RefreshAiringAsync().ConfigureAwait(false);
                PostRecordingLoadingState(false);

            }
            catch (DrabeTec.Droid.Models.Exceptions.CannotExecuteException e)
            {
                PostRecordingLoadingState(false);
                HandleError("CancelSeriesRecording", $"Can't execute scheduleRecordingForUserCommand:{Environment.NewLine}{e}", DisplayError.General, DisplayMessageType.Dialog);
            }
            catch (DrabeTec.Droid.Models.Exceptions.TaskFailedException e)
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleSeriesRecording", $"Failed executing scheduleRecordingForUserCommand:{Environment.NewLine}{e}", DisplayError.General, DisplayMessageType.Dialog);
            }
            catch (Exception e)
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleSeriesRecording", $"Error during cancelSeriesDetailCommand:{Environment.NewLine}{e}", DisplayError.General, DisplayMessageType.Dialog);
            }
        }

        /// <summary>
        /// With no current recording or airing, nothing happens and nothing is posted. Otherwise
        /// the airing status is refreshed, visibility is recomputed, and the recording is posted
        /// again. Exceptions are logged, and they are shown to the user only when shouldShowError
        /// is true; every call in this class uses the default of false.
        /// </summary>
        private async Task RefreshAiringAsync(bool shouldShowError = false)
        {
            var airing = ThreadsafeCurrentIRecording?.Airing;
            if (airing == null)
            {
                return;
            }

            try
            {
                await airing.RequestStatusRefresh().ConfigureAwait(false);

                // Read again after the await, so the view receives whichever recording is current
                // once the refresh is done.
                var recording = ThreadsafeCurrentIRecording;
                var programMetadataVisibility = await LoadRecordingProgramMetadataVisibility(recording).ConfigureAwait(false);

                // Only an explicit false hides the controls and shows the parental toast; a null
                // visibility or a null ShowStream leaves the current state.
                if (programMetadataVisibility?.ShowStream == false)
                {
                    OnNewPlayerState(UIPlayerState.ThumbnailNoControls);
                    HandleError("LoadMetaData", "GetRecording is under parental block.", DisplayError.ParentalControlBlock, DisplayMessageType.Toast);
                }

                PostRecording(recording, _CurrentRecordingId, programMetadataVisibility);
            }
            catch (Exception e)
            {
                ExceptionReportingService.LogException(e, _ScreenName, "RefreshAiring", ReportingOrigin.Player);
                if (shouldShowError)
                {
                    HandleError("RefreshAiringAsync", $"Failed to refresh Airing:{Environment.NewLine}{e}", DisplayError.General, DisplayMessageType.FullScreen);
                }
            }
        }

        #endregion

        /// <summary>
        /// Stores the id along with posting, so the id used by parental reloads and property-change
        /// filtering matches what the view was last given.
        /// </summary>
        private void PostRecording(IRecording recording, string contentId, ProgramMetadataVisibility programMetadataVisibility)
        {
            _CurrentRecordingId = contentId;
            PlayerViewInteractor.OnRecordingLoaded(recording, programMetadataVisibility);
        }

        /// <summary>
        /// Visibility is fetched only when the airing has a program and parental control is active.
        /// Otherwise null is returned, which callers treat as no restriction.
        /// </summary>
        private async Task<ProgramMetadataVisibility> LoadRecordingProgramMetadataVisibility(IRecording recording)
        {
            ProgramMetadataVisibility programMetadataVisibility = null;

            if (recording.Airing?.Program != null)
            {
                var parentalStatus = await ParentalControlServices.GetStatus().ConfigureAwait(false);
                if (parentalStatus == true)
                {
                    programMetadataVisibility = await ParentalControlServices.GetMetadataVisibilityForProgram(recording.Airing.Program).ConfigureAwait(false);
                }
            }

            return programMetadataVisibility;
        }

        /// <summary>
        /// Reacts to any property change, without checking the property name, but only from a
        /// recording whose Id equals the current id, so events from a recording that is no longer
        /// shown are ignored. Once the first state has been set for this load,
        /// SetInitialThumbnailState returns right away.
        /// </summary>
        private void RecordingPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is IRecording recording
                && recording is not null
                && recording.Id?.Equals(_CurrentRecordingId) == true)
            {
                SetInitialThumbnailState(recording);
            }
        }
    }
}
