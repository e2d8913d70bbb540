/*
 * Backs the recordings screen by loading the user's completed and planned recordings through
 * command objects and keeping the raw domain lists in memory. Those lists are converted
 * concurrently into UI overview models, sorted, and posted to LiveData together with a map from
 * each recording id to the actions the UI may offer for it. A parental-control change reconverts
 * the cached lists without fetching them again. Delete, unschedule and record-series actions look
 * up the domain recording by id, run the matching command or use case, and then reload both lists.
 * OnCleared must run to detach the parental-control handler and dispose the app-rating
 * subscription.
 */
using AndroidX.Lifecycle;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.Application.UseCases.Models;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Data;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Services.AppRating;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.UseCases.Recordings;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Models.Exceptions;
using DrabeTec.Droid.Models.Extended;
using Bellelin.TV.Client.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BaseRecording = Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording;

namespace DrabeTec.Droid.ViewModels
{
    public class MyRecordingsViewModelImpl : MyRecordingsViewModel
    {
        /// <summary>
        /// Screen label passed to the reporting service by the load methods and most action errors;
        /// several catch blocks pass _ViewModelType instead.
        /// </summary>
        private const string _ScreenName = "Recordings";

        private const string _ViewModelType = nameof(MyRecordingsViewModelImpl);

        private readonly IAppRatingService _AppRatingService;
        private readonly IExceptionReportingService _ExceptionReportingService;
        /// <summary>
        /// Converts a domain recording group into its UI series model;
        /// ConvertDomainRecordingsToUiRecordings always calls it with true as the second argument.
        /// </summary>
        private readonly ILazyLoadingAwareConverter<RecordingGroup, Task<ExtendedOverviewSeriesRecording>> _SeriesRecordingConverter;
        /// <summary>
        /// Converts a single domain recording into its UI model; it is called without the extra
        /// flag that the series converter receives.
        /// </summary>
        private readonly ILazyLoadingAwareConverter<IRecording, Task<ExtendedOverviewSingleRecording>> _SingleRecordingConverter;
        private readonly UnscheduleSeriesUseCase _UnscheduleSeriesUseCase;
        private readonly RecordSeriesUseCase _RecordSeriesUseCase;

        private readonly IRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand
            _RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand;
        private readonly IRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand
            _RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand;
        private readonly ICommand<GetRecordingParameters, Task<Bellelin.TV.Application.UseCases.RetrieveRecordingForAuthenticatedUser.ResponseModel>>
            _GetRecordingCommand;
        private readonly ICommand<IRecording, Task<Bellelin.TV.Application.UseCases.DeleteRecordingForUser.ResponseModel>> _DeleteRecordingCommand;
        protected ICommand<IEnumerable<IRecording>, Task<
                Bellelin.TV.Application.UseCases.DeleteRecordingsForUser.ResponseModel>>
            DeleteRecordingsCommand { get; }
        private readonly ICommand<IRecording, Task<Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>>
            _UnscheduleRecordingCommand;
        /// <summary>
        /// Raw domain items from the last successful completed load, in the order the command
        /// returned them. It stays null until the first success and is kept unchanged when a later
        /// load fails. ConvertAndPostCompletedRecordings and RecordingClicked both read it.
        /// </summary>
        private List<IRecordingListItem> _CachedCompletedRecordings;
        /// <summary>
        /// Counterpart of the completed cache for planned recordings, with the same null and
        /// replacement rules.
        /// </summary>
        private List<IRecordingListItem> _CachedPlannedRecordings;
        /// <summary>
        /// Handle to the NeedToRateApplication subscription made in the constructor; OnCleared
        /// disposes it.
        /// </summary>
        private IDisposable _NeedToRateAppDisposable;
        /// <summary>
        /// Holds the recording last passed to UnscheduleSeriesAsync, whose airing is then read from
        /// this field.
        /// </summary>
        private IRecording _TempRecording;
        /// <summary>
        /// Receives the airing of every recording and episode converted for display.
        /// </summary>
        private readonly IAiringsCache _AiringsCache;

        /// <summary>
        /// All LiveData here is written with PostValue, so it can be set from the thread-pool
        /// continuations that ConfigureAwait(false) produces.
        /// </summary>
        private readonly MutableLiveData _CompletedRecordings = new MutableLiveData();
        /// <summary>
        /// Holds a Java HashMap from recording id to a Java ArrayList of RecordingOptions, rebuilt
        /// on every completed conversion.
        /// </summary>
        private readonly MutableLiveData _RecordingOptionsPerCompletedRecording = new MutableLiveData();

        private readonly MutableLiveData _PlannedRecordings = new MutableLiveData();
        private readonly MutableLiveData _RecordingOptionsPerPlannedRecording = new MutableLiveData();
        private readonly MutableLiveData _ParentalControlSuccessfullyUnlocked = new MutableLiveData();
        private readonly MutableLiveData _AppRatingVisible = new MutableLiveData();
        /// <summary>
        /// Set only by LoadCompletedRecordingsAsync, after either a successful or a reported failed
        /// response but not after an exception. OnHiddenChanged reads it.
        /// </summary>
        private bool _InitialLoadComplete;

        protected INavigationService NavigationService { get; }
        protected IParentalControlManagingService ParentalControlManagingService { get; }

        public MyRecordingsViewModelImpl(
            ILazyLoadingAwareConverter<RecordingGroup, Task<ExtendedOverviewSeriesRecording>> seriesRecordingConverter,
            ILazyLoadingAwareConverter<IRecording, Task<ExtendedOverviewSingleRecording>> singleRecordingConverter,
            IRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand
                retrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand,
            IRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand
                retrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand,
            ICommand<GetRecordingParameters, Task<Bellelin.TV.Application.UseCases.RetrieveRecordingForAuthenticatedUser.ResponseModel>>
                getRecordingCommand,
            ICommand<IRecording, Task<Bellelin.TV.Application.UseCases.DeleteRecordingForUser.ResponseModel>>
                deleteRecordingCommand,
            ICommand<IEnumerable<IRecording>, Task<
                Bellelin.TV.Application.UseCases.DeleteRecordingsForUser.ResponseModel>>
                deleteRecordingsCommand,
            ICommand<IRecording, Task<Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>>
                unscheduleRecordingCommand,
            UnscheduleSeriesUseCase unscheduleSeriesUseCase,
            RecordSeriesUseCase recordSeriesUseCase,
            IAppRatingService appRatingService,
            IParentalControlManagingService parentalControlManagingService,
            IExceptionReportingService exceptionReportingService,
            IAiringsCache airingsCache,
            INavigationService navigationService)
        {
            // Every dependency is required; a null argument throws ArgumentNullException that
            // names the parameter.
            _SeriesRecordingConverter = seriesRecordingConverter ?? throw new ArgumentNullException(nameof(seriesRecordingConverter));
            _SingleRecordingConverter = singleRecordingConverter ?? throw new ArgumentNullException(nameof(singleRecordingConverter));
            _RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand =
                retrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand ??
                throw new ArgumentNullException(nameof(retrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand));
            _RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand =
                retrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand ??
                throw new ArgumentNullException(nameof(retrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand));
            _GetRecordingCommand = getRecordingCommand ?? throw new ArgumentNullException(nameof(getRecordingCommand));
            _DeleteRecordingCommand = deleteRecordingCommand ?? throw new ArgumentNullException(nameof(deleteRecordingCommand));
            DeleteRecordingsCommand = deleteRecordingsCommand ?? throw new ArgumentNullException(nameof(deleteRecordingsCommand));
            _UnscheduleRecordingCommand = unscheduleRecordingCommand ?? throw new ArgumentNullException(nameof(unscheduleRecordingCommand));
            ParentalControlManagingService = parentalControlManagingService ?? throw new ArgumentNullException(nameof(parentalControlManagingService));
            _ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
            _AiringsCache = airingsCache ?? throw new ArgumentNullException(nameof(airingsCache));
            _AppRatingService = appRatingService ?? throw new ArgumentNullException(nameof(appRatingService));
            _UnscheduleSeriesUseCase = unscheduleSeriesUseCase ?? throw new ArgumentNullException(nameof(unscheduleSeriesUseCase));
            _RecordSeriesUseCase = recordSeriesUseCase ?? throw new ArgumentNullException(nameof(recordSeriesUseCase));
            NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));

            // The pushed value is ignored. UpdateAppRatingVisibility re-reads
            // NeedToRateApplication.Value, so the posted flag always matches the service's current
            // state.
            _NeedToRateAppDisposable = _AppRatingService.NeedToRateApplication.Subscribe(
                needToRateApp =>
                {
                    UpdateAppRatingVisibility();
                });

            // The trace is stopped in ConvertAndPostCompletedRecordings once the first completed
            // list has been posted. That stop call also runs on every later completed conversion.
            DrabeTecAndroidApplication.Instance.PerformanceTracker.StartTrace(PerformanceTrace.RecordingsLoaded);

            // Paired with UnsubscribeEventHandlers in OnCleared. The service's event keeps a
            // reference to this instance until the handler is removed.
            SubscribeEventHandlers();
        }

        protected void UnsubscribeEventHandlers()
        {
            ParentalControlManagingService.NotifyParentalControlChanged -= NotifyParentalControlChanged;
        }

        protected void SubscribeEventHandlers()
        {
            ParentalControlManagingService.NotifyParentalControlChanged += NotifyParentalControlChanged;
        }

        protected override void OnCleared()
        {
            base.OnCleared();
            // Removes the parental-control handler so that a cleared view model no longer
            // reconverts or posts lists.
            UnsubscribeEventHandlers();
            // Ends the app-rating subscription so its callback no longer posts to
            // _AppRatingVisible.
            _NeedToRateAppDisposable.Dispose();
        }

        #region MyRecordingsViewModel

        public override LiveData CompletedRecordings => _CompletedRecordings;
        public override LiveData RecordingOptionsPerCompletedRecording => _RecordingOptionsPerCompletedRecording;
        public override LiveData PlannedRecordings => _PlannedRecordings;
        public override LiveData RecordingOptionsPerPlannedRecording => _RecordingOptionsPerPlannedRecording;
        public override LiveData ParentalBlockSuccessfullyUnlocked => _ParentalControlSuccessfullyUnlocked;
        public override LiveData AppRatingVisible => _AppRatingVisible;

        /// <summary>
        /// Temporarily disables the parental control
        /// and checks the pin code, bcs we already want to display the recordings fully unlocked after
        /// a correct pin, to avoid the delay of the parental control being unlocked in the background.
        /// </summary>
        public override void UnlockParentalBlock(string pin)
        {
            // Fire and forget. The outcome reaches the UI only through
            // ParentalBlockSuccessfullyUnlocked, which receives the boolean from the service.
            _ = UnlockParentalBlockAsync(pin);

        }

        private async Task UnlockParentalBlockAsync(string pin)
        {
            // PostValue below is safe to call from whichever thread this continuation resumes on.
            var success = await ParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(pin).ConfigureAwait(false);
            _ParentalControlSuccessfullyUnlocked.PostValue(success);
        }

        /// <summary>
        /// Only reconverts the cached domain lists; nothing is fetched. Both conversions start at
        /// once and are not awaited, so their posts may arrive in either order.
        /// </summary>
        private void NotifyParentalControlChanged(object? sender, bool e)
        {
            _ = ConvertAndPostCompletedRecordings();
            _ = ConvertAndPostPlannedRecordings();
        }

        private Task ReloadAllRecordings()
        {
            // Both loads run concurrently. Each one catches and reports its own errors, so this
            // combined task does not fault on load failures.
            return Task.WhenAll(LoadCompletedRecordingsAsync(), LoadPlannedRecordingsAsync());
        }

        public override void LoadCompletedRecordings()
        {
            _ = LoadCompletedRecordingsAsync();
        }

        protected async Task LoadCompletedRecordingsAsync()
        {
            try
            {
                // Requests only recordings whose availability filter is Available and leaves
                // FilterPlayable unset (null).
                var getRecordingsResponseModel = await _RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand.Execute(
                        new GetRecordingsFilterParameters
                        {
                            AvailabilityFilter = RecordingAvailabilityFilter.Available,
                            FilterPlayable = null,
                        })
                    .ConfigureAwait(false);

                // A null response, a null Result, or an unsuccessful result all count as failure.
                // In that case the error passed to ErrorMapper and the reporter may itself be
                // null.
                if (getRecordingsResponseModel is not null &&
                    getRecordingsResponseModel.Result?.IsSuccessful == true)
                {
                    // The cache is replaced only on success, so a failed reload keeps the previous
                    // list for RecordingClicked and for parental-control reconversion.
                    _CachedCompletedRecordings = getRecordingsResponseModel.Result.Result.ToList();
                    await ConvertAndPostCompletedRecordings().ConfigureAwait(false);
                }
                else
                {
                    // Failure is shown as a full-screen error for the completed section, and the
                    // list LiveData keeps its previous value.
                    HandleFullScreenErrorForCompletedRecordings(ErrorMapper.Map(getRecordingsResponseModel?.Result?.Error));
                    _ExceptionReportingService.LogCcError(getRecordingsResponseModel?.Result?.Error, _ScreenName, nameof(LoadCompletedRecordingsAsync));
                }

                // Reached after both the success and the failure branch. An exception skips it, so
                // OnHiddenChanged keeps ignoring visibility changes until a load completes without
                // throwing.
                _InitialLoadComplete = true;
            }
            catch (Exception e)
            {
                // Exceptions map to an error type through ExceptionMapper, not ErrorMapper, and
                // then go to the same full-screen error slot.
                HandleFullScreenErrorForCompletedRecordings(ExceptionMapper.Map(e));
                _ExceptionReportingService.LogException(e, _ScreenName, nameof(LoadCompletedRecordingsAsync));
            }
        }

        public override void LoadPlannedRecordings()
        {
            _ = LoadPlannedRecordingsAsync();
        }

        /// <summary>
        /// Mirrors LoadCompletedRecordingsAsync for planned items. It neither sets
        /// _InitialLoadComplete nor touches the performance trace.
        /// </summary>
        protected async Task LoadPlannedRecordingsAsync()
        {
            try
            {
                var getRecordingsResponseModel = await _RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand.Execute(
                        new GetRecordingsFilterParameters
                        {
                            AvailabilityFilter = RecordingAvailabilityFilter.Available,
                            FilterPlayable = null,
                        })
                    .ConfigureAwait(false);

                if (getRecordingsResponseModel is not null &&
                    getRecordingsResponseModel.Result?.IsSuccessful == true)
                {
                    _CachedPlannedRecordings = getRecordingsResponseModel.Result.Result.ToList();

                    await ConvertAndPostPlannedRecordings().ConfigureAwait(false);
                }
                else
                {
                    // Planned failures use their own full-screen error slot, so one section can
                    // show an error while the other shows data.
                    HandleFullScreenErrorForPlannedRecordings(ErrorMapper.Map(getRecordingsResponseModel?.Result?.Error));
                    _ExceptionReportingService.LogCcError(getRecordingsResponseModel?.Result?.Error, _ScreenName, nameof(LoadPlannedRecordingsAsync));
                }
            }
            catch (Exception e)
            {
                HandleFullScreenErrorForPlannedRecordings(ExceptionMapper.Map(e));
                _ExceptionReportingService.LogException(e, _ScreenName, nameof(LoadPlannedRecordingsAsync));
            }
        }

        private async Task ConvertAndPostCompletedRecordings()
        {
            // Completed recordings are shown newest first: descending by start time, both inside
            // groups and across the list.
            var convertedRecordings = await ConvertDomainRecordingsToUiRecordings(_CachedCompletedRecordings, sortDescending: true).ConfigureAwait(false);

            // The list is wrapped in a Java ArrayList so the Java side of the UI can observe it.
            PostCompletedRecordings(convertedRecordings != null ? new Java.Util.ArrayList(convertedRecordings) : null);
            DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.RecordingsLoaded);

            // The options map is built from the same converted list, after the list itself has
            // been posted.
            PostRecordingOptions(convertedRecordings, _RecordingOptionsPerCompletedRecording);
        }

        private async Task ConvertAndPostPlannedRecordings()
        {
            // Planned recordings are shown soonest first: ascending by start time.
            var convertedRecordings = await ConvertDomainRecordingsToUiRecordings(_CachedPlannedRecordings, sortDescending: false).ConfigureAwait(false);

            PostPlannedRecordings(convertedRecordings != null ? new Java.Util.ArrayList(convertedRecordings) : null);
            PostRecordingOptions(convertedRecordings, _RecordingOptionsPerPlannedRecording);
        }

        /// <summary>
        /// Returns an empty list when the cache is null, so callers always receive a list.
        /// Conversions run concurrently, and the result is re-sorted by start time at the end.
        /// </summary>
        private async Task<List<BaseOverviewRecording>> ConvertDomainRecordingsToUiRecordings(List<IRecordingListItem> cachedRecordings, bool sortDescending)
        {
            var convertedRecordings = new List<BaseOverviewRecording>();

            if (cachedRecordings != null)
            {
                // One slot per cached item. A slot stays null when the item is neither a
                // RecordingGroup nor an IRecording; those nulls are dropped after all conversions
                // finish.
                var results = new BaseOverviewRecording[cachedRecordings.Count];
                // Every cached item is converted at the same time. Each result is stored at the
                // item's position in the cached list.
                await Task.WhenAll(cachedRecordings.Select(async (recording, index) =>
                {
                    if (recording is RecordingGroup group)
                    {
                        // Reorders the episodes inside the cached group itself, so the cache keeps
                        // this order afterwards. A null episode list stays null.
                        group.Recordings = sortDescending ? group.Recordings?.OrderByDescending(rec => rec.Start).ToList() : group.Recordings?.OrderBy(rec => rec.Start).ToList();

                        // The group converter receives the already sorted episodes, so the series
                        // model is built from the ordered list.
                        var mappedGroup = await _SeriesRecordingConverter.Convert(group, true).ConfigureAwait(false);
                        results[index] = mappedGroup;
                        // Every episode's airing is added, not only the one the series model
                        // shows.
                        _AiringsCache.AddAirings(group.Recordings.Select(rec => rec.Airing));
                    }
                    else if (recording is IRecording singleRecording)
                    {
                        // A plain recording is converted without the extra flag the group
                        // converter gets.
                        var mappedSingleRecording = await _SingleRecordingConverter.Convert(singleRecording).ConfigureAwait(false);
                        results[index] = mappedSingleRecording;
                        _AiringsCache.AddAiring(singleRecording.Airing);
                    }
                })).ConfigureAwait(false);
                // Removes the null slots left by unrecognised items, and by any converter that
                // returned null.
                convertedRecordings.AddRange(results.Where(result => result != null));

                // Final order comes from this sort, not from cache positions. Example: items
                // starting at 10:00 and 12:00 are posted as 12:00 then 10:00 for completed
                // recordings, and 10:00 then 12:00 for planned ones.
                convertedRecordings = (sortDescending) 
                    ? convertedRecordings.OrderByDescending(recording => recording.Start.Time).ToList() 
                    : convertedRecordings.OrderBy(recording => recording.Start.Time).ToList();
            }

            return convertedRecordings;
        }

        /// <summary>
        /// Iterates the list directly, so it relies on a non-null list. If two recordings share an
        /// Id, HashMap.Put keeps the options of the later one.
        /// </summary>
        private void PostRecordingOptions(List<BaseOverviewRecording> recordings, MutableLiveData targetProperty)
        {
            var recordingOptionsMap = new Java.Util.HashMap();
            foreach (var recording in recordings)
            {
                recordingOptionsMap.Put(recording.Id, new Java.Util.ArrayList(DetermineRecordingOptions(recording)));
            }
            targetProperty.PostValue(recordingOptionsMap);
        }

        /// <summary>
        /// Calculated for each recording; the result is saved per recording id.
        /// </summary>
        private List<RecordingOptions> DetermineRecordingOptions(BaseOverviewRecording recording)
        {
            var params_ = new List<RecordingOptions>();

            // Anything that is not OverviewSingleRecording takes the series path below.
            var isSingle = recording is OverviewSingleRecording;
            var isScheduledForSeries = recording.ScheduledForSeriesRecording;
            var isPartOfSeriesOrGroup = recording.PartOfSeriesOrGrouping;

            // RecordingNow takes precedence: a recording flagged both now and planned only gets
            // the now options.
            if (recording.RecordingNow)
            {
                // A single item gets an episode-level stop when it belongs to a series or group,
                // otherwise a plain stop.
                if (isSingle)
                {
                    params_.Add(isPartOfSeriesOrGroup
                        ? new RecordingOptions.StopRecordingEpisode()
                        : new RecordingOptions.StopRecording());
                }
                // When a series schedule exists, its stop option replaces the offer to record the
                // series.
                if (isScheduledForSeries)
                {
                    params_.Add(new RecordingOptions.StopRecordingSeries());
                }
                else if (isPartOfSeriesOrGroup)
                {
                    // A series item that is recording now gets an episode stop here, because the
                    // single-item branch above skipped it.
                    if (!isSingle)
                    {
                        params_.Add(new RecordingOptions.StopRecordingEpisode());
                    }
                    params_.Add(new RecordingOptions.RecordSeries());
                }
            }
            else if (recording.RecordingPlanned)
            {
                // Same shape as the recording-now branch, but offering cancellation instead of
                // stopping.
                if (isSingle)
                {
                    params_.Add(isPartOfSeriesOrGroup
                        ? new RecordingOptions.CancelRecordingEpisode()
                        : new RecordingOptions.CancelRecording());
                }
                if (isScheduledForSeries)
                {
                    params_.Add(new RecordingOptions.StopRecordingSeries());
                }
                else if (isPartOfSeriesOrGroup)
                {
                    params_.Add(new RecordingOptions.RecordSeries());
                }
            }
            else if (isScheduledForSeries)
            {
                params_.Add(new RecordingOptions.StopRecordingSeries());
            }

            // Single items can always be deleted, whatever state they are in.
            if (isSingle)
            {
                params_.Add(new RecordingOptions.DeleteRecording());
            }
            else
            {
                // A series that has recordings, is not scheduled and belongs to a series or group
                // is offered scheduling.
                if (!isScheduledForSeries
                    && recording.Recorded
                    && isPartOfSeriesOrGroup)
                {
                    params_.Add(new RecordingOptions.RecordSeries());
                }

                // The series path reads NumberOfRecordings from the item cast to
                // OverviewSeriesRecording.
                var seriesRecording = recording as OverviewSeriesRecording;
                var numberOfRecordings = seriesRecording.NumberOfRecordings;
                // Delete-all is offered only when the series holds at least one recording, and it
                // carries that count for the UI.
                if (numberOfRecordings > 0)
                {
                    params_.Add(new RecordingOptions.DeleteAllRecordings(numberOfRecordings));
                }
            }

            // Info is always last, so no item ever gets an empty option list.
            params_.Add(new RecordingOptions.Info());

            return params_;
        }

        public override void DeleteAllRecordings(BaseRecording recording)
        {
            // Fire and forget; DeleteRecordingsAsync catches its own exceptions and shows its own
            // dialogs.
            _ = DeleteRecordingsAsync(recording);
        }

        /// <summary>
        /// Delete a non-series recording.
        /// </summary>
        public override void DeleteRecording(BaseRecording recording)
        {
            _ = DeleteRecordingAsync(recording);
        }

        public override void ScheduleSeriesRecording(BaseRecording recording)
        {
            // RecordSeries is async void, so this call returns at its first await and does its own
            // error handling.
            RecordSeries(recording);
        }

        public override void UnscheduleRecording(BaseRecording recording)
        {
            // Fire and forget; errors surface only as dialogs and reports.
            _ = UnscheduleRecordingAsync(recording);
        }

        public override void UnscheduleSeriesRecording(BaseRecording recording)
        {
            // Series items are unscheduled through their LowestAgeRatingRecording. Any other item
            // must be an ExtendedOverviewSingleRecording, or the cast throws InvalidCastException
            // here, before the async call.
            var source = recording is ExtendedOverviewSeriesRecording EOSR ? EOSR.LowestAgeRatingRecording : ((ExtendedOverviewSingleRecording)recording).Source;
            // The returned task is not observed; UnscheduleSeriesAsync catches every exception
            // itself.
            UnscheduleSeriesAsync(source);
        }

        public async Task DeleteRecordingAsync(BaseRecording recording)
        {
            try
            {
                // GetRecording returns null when its command cannot execute or throws. The ! only
                // silences the compiler, so null can reach CanExecute.
                var domainRecording = (await GetRecording(recording.Id).ConfigureAwait(false))!;

                // When the command refuses, nothing is shown, logged or reloaded.
                if (_DeleteRecordingCommand.CanExecute(domainRecording))
                {
                    var deleteRecordingResult = await _DeleteRecordingCommand
                        .Execute(domainRecording)
                        .ConfigureAwait(false);

                    if (deleteRecordingResult.Result?.IsSuccessful == true)
                    {
                        // Both lists are reloaded without awaiting, because the change can affect
                        // either section.
                        _ = ReloadAllRecordings();
                    }
                    else
                    {
                        var error = deleteRecordingResult.Result?.Error;
                        ShowDialogError(ErrorMapper.Map(error));
                        // A failed delete also reloads, so the screen matches the server state
                        // after showing the dialog.
                        _ = ReloadAllRecordings();
                        _ExceptionReportingService.LogCcError(error, _ScreenName, nameof(DeleteRecordingAsync));
                    }
                }
            }
            catch (Exception e)
            {
                _ExceptionReportingService.LogException(e, _ViewModelType, nameof(DeleteRecordingAsync));
                ShowDialogError(ExceptionMapper.Map(e));
                _ = ReloadAllRecordings();
            }
        }

        public async Task DeleteRecordingsAsync(BaseRecording recording)
        {
            try
            {
                var domainRecording = await GetRecording(recording.Id).ConfigureAwait(false);
                // The fetched domain recording is only checked for null. The recordings deleted
                // are the series item's Source list, and a non-series item yields null.
                var recordings = domainRecording != null && recording is ExtendedOverviewSeriesRecording ? (recording as ExtendedOverviewSeriesRecording)?.Source.ToList() : null;
                if (recordings == null)
                {
                    // Reached for non-series items or when the lookup returned null.
                    ShowDialogError(ErrorType.FailedDeletion);
                }
                else if (DeleteRecordingsCommand.CanExecute(recordings))
                {
                    var deleteRecordingResult = await DeleteRecordingsCommand.Execute(recordings).ConfigureAwait(false);

                    // Unlike the single delete, a failure here shows a dialog without reloading;
                    // only the catch block reloads.
                    if (deleteRecordingResult.Result.IsSuccessful == true)
                    {
                        _ = ReloadAllRecordings();
                    }
                    else
                    {
                        ShowDialogError(ErrorMapper.Map(deleteRecordingResult?.Result?.Error));
                        _ExceptionReportingService.LogCcError(deleteRecordingResult?.Result?.Error, _ScreenName, nameof(DeleteRecordingAsync));
                    }
                }
                else
                {
                    ShowDialogError(ErrorType.FailedDeletion);
                    // A refused command shows FailedDeletion and records the refusal separately
                    // from server errors.
                    _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(DeleteRecordingsAsync));
                }
            }
            catch (Exception e)
            {
                _ExceptionReportingService.LogException(e, _ViewModelType, nameof(DeleteRecordingAsync));
                ShowDialogError(ExceptionMapper.Map(e));
                _ = ReloadAllRecordings();
            }
        }

        public async Task UnscheduleRecordingAsync(BaseRecording recording)
        {
            try
            {
                // Same null handling as in DeleteRecordingAsync.
                var domainRecording = (await GetRecording(recording.Id).ConfigureAwait(false))!;

                if (_UnscheduleRecordingCommand.CanExecute(domainRecording))
                {
                    var removeRecordingResult = await _UnscheduleRecordingCommand
                        .Execute(domainRecording).ConfigureAwait(false);

                    // A null response or null Result counts as failure along with an unsuccessful
                    // one.
                    var result = removeRecordingResult?.Result;
                    if (result != null && result.IsSuccessful)
                    {
                        _ = ReloadAllRecordings();
                    }
                    else
                    {
                        // Any failure shows the generic error; the server's error goes only to the
                        // report.
                        ShowDialogError(ErrorType.Generic);
                        _ExceptionReportingService.LogCcError(result?.Error, _ScreenName, nameof(UnscheduleRecordingAsync));
                    }
                }
                else
                {
                    ShowDialogError(ErrorType.Generic);
                    _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(UnscheduleRecordingAsync));
                }
            }
            catch (Exception e)
            {
                _ExceptionReportingService.LogException(e, _ViewModelType, nameof(UnscheduleRecordingAsync));
                ShowDialogError(ExceptionMapper.Map(e));
                _ = ReloadAllRecordings();
            }
        }

        private async Task UnscheduleSeriesAsync(IRecording recording)
        {
            // The field is set before the try, so it holds this recording even if Execute throws.
            _TempRecording = recording;
            try
            {
                // The use case acts on the airing and signals refusal or failure through the
                // exception types caught below. On success the lists reload without awaiting.
                await _UnscheduleSeriesUseCase.Execute(_TempRecording.Airing).ConfigureAwait(false);

                _ = ReloadAllRecordings();
            }
            catch (CannotExecuteException)
            {
                // No reload follows on any failure path here, so the lists keep their current
                // content.
                HandleDialogError(ErrorType.Generic);
                _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(UnscheduleSeriesAsync));
            }
            catch (TaskFailedException cexception)
            {
                // The server error is mapped for the dialog, unlike RecordSeries, which shows a
                // fixed error type for the same exception.
                HandleDialogError(ErrorMapper.Map(cexception.Error));
                _ExceptionReportingService.LogCcError(cexception.Error, _ScreenName, nameof(UnscheduleSeriesAsync));
            }
            catch (Exception e)
            {
                HandleDialogError(ExceptionMapper.Map(e));
                _ExceptionReportingService.LogException(e, _ScreenName, nameof(UnscheduleSeriesAsync));
            }
        }

        /// <summary>
        /// Callers cannot await this method, so each failure is handled inside it.
        /// </summary>
        private async void RecordSeries(BaseRecording recording)
        {
            // Uses the same source selection and cast rule as UnscheduleSeriesRecording, and it
            // sits outside the try.
            var source = recording is ExtendedOverviewSeriesRecording EOSR ? EOSR.LowestAgeRatingRecording : ((ExtendedOverviewSingleRecording)recording).Source;
            try
            {
                // The lists reload once the use case task has completed. Exceptions from Execute,
                // synchronous or asynchronous, are the ones the catch blocks below receive.
                await _RecordSeriesUseCase.Execute(source.Airing).ConfigureAwait(false);
                _ = ReloadAllRecordings();
            }
            catch (CannotExecuteException)
            {
                _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(RecordSeries));
                // Refusal and task failure both show FailedRecordingSeries; only other exceptions
                // go through ExceptionMapper.
                HandleDialogError(ErrorType.FailedRecordingSeries);
            }
            catch (TaskFailedException cexception)
            {
                _ExceptionReportingService.LogCcError(cexception.Error, _ScreenName, nameof(RecordSeries));
                HandleDialogError(ErrorType.FailedRecordingSeries);
            }
            catch (Exception e)
            {
                _ExceptionReportingService.LogException(e, _ScreenName, nameof(RecordSeries));
                HandleDialogError(ExceptionMapper.Map(e));
            }
        }

        /// <summary>
        /// Wraps the id in GetRecordingParameters and returns the domain recording, or null when
        /// the command cannot execute or fails.
        /// </summary>
        private async Task<IRecording?> GetRecording(string id)
        {
            var responseModelMapper = new GetRecordingParameters()
            {
                RecordingId = id
            };

            try
            {
                // A refused command returns null silently. A thrown exception, including one
                // caused by a null Result, shows a dialog and also returns null.
                if (_GetRecordingCommand.CanExecute(responseModelMapper))
                {
                    return (await _GetRecordingCommand.Execute(responseModelMapper).ConfigureAwait(false)).Result!.Result;
                }
            }
            catch (Exception e)
            {
                _ExceptionReportingService?.LogException(e, _ViewModelType, nameof(GetRecording));
                ShowDialogError(ExceptionMapper.Map(e));
            }
            return null;
        }

        #endregion

        #region State

        protected void PostCompletedRecordings(Java.Util.ArrayList recordings)
        {
            // PostValue delivers the list on the main thread, and posts made in quick succession
            // may leave only the last one visible.
            _CompletedRecordings.PostValue(recordings);
        }

        protected void PostPlannedRecordings(Java.Util.ArrayList recordings)
        {
            _PlannedRecordings.PostValue(recordings);
        }

        protected void HandleFullScreenErrorForCompletedRecordings(ErrorType errorType)
        {
            ((MutableLiveData)CompletedRecordingsFullScreenError).PostValue(errorType);
        }

        protected void HandleFullScreenErrorForPlannedRecordings(ErrorType errorType)
        {
            ((MutableLiveData)PlannedFullScreenError).PostValue(errorType);
        }

        protected void HandleDialogError(ErrorType errorType)
        {
            ShowDialogError(errorType);
        }

        #endregion

        public override void RecordingClicked(string recordingId)
        {
            // A null id is reported as a refused action and shown as a generic error; navigation
            // does not happen.
            if (recordingId == null)
            {
                ShowDialogError(ErrorType.Generic);
                _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(RecordingClicked));
                return;
            }

            // Groups are checked first, in completed before planned order. Example: the id of an
            // episode inside a completed series opens that series' details, while an id found in
            // no group starts the player.
            var completedRecordingGroup = GetRecordingGroupOfListById(recordingId, _CachedCompletedRecordings);
            if (completedRecordingGroup != null)
            {
                OpenRecordingGroup(completedRecordingGroup);
                return;
            }
            var plannedRecordingGroup = GetRecordingGroupOfListById(recordingId, _CachedPlannedRecordings);
            if (plannedRecordingGroup != null)
            {
                OpenRecordingGroup(plannedRecordingGroup);
                return;
            }

            // Ids that match no group are treated as playable recordings.
            NavigationService.StartActivityPlayer(recordingId, PlayerDataType.Recording);
        }

        public override void OnHiddenChanged(Java.Lang.Boolean isHidden)
        {
            // Until a completed load has finished without throwing, becoming visible does not
            // trigger a reload.
            if (!_InitialLoadComplete)
            {
                return;
            }

            // Only a change to visible reloads; hiding does nothing.
            if (isHidden.Equals(Java.Lang.Boolean.False))
            {
                _ = ReloadAllRecordings();
            }
        }

        private void OpenRecordingGroup(IRecordingGroup recordingGroup)
        {
            // Uses the first episode that has an Id as the entry point to the series details
            // screen.
            string? recordingId = recordingGroup?.Recordings
                .FirstOrDefault(recording => recording?.Id != null)?.Id;
            if (recordingId == null)
            {
                // A group whose episodes lack ids is reported as a refused action and shown as a
                // generic error.
                ShowDialogError(ErrorType.Generic);
                _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(OpenRecordingGroup));
                return;
            }
            NavigationService.StartActivitySeriesDetailsFromRecordingId(recordingId);

        }

        private IRecordingGroup? GetRecordingGroupOfListById(string recordingId, List<IRecordingListItem>? recordings)
        {
            // A null cache, before the first successful load, matches nothing.
            if (recordings == null)
            {
                return null;
            }

            // Matches the first group that contains an episode with this id; plain recordings are
            // never matched.
            return recordings.FirstOrDefault(item => item is IRecordingGroup recordingGroup &&
                                                     recordingGroup.Recordings?.FirstOrDefault(recording => recording.Id == recordingId) != null)
                as IRecordingGroup;
        }

        private void UpdateAppRatingVisibility()
        {
            // Reads the service's current value, so it is correct whether it is called from the
            // subscription or from LoadAppRatingVisibility.
            _AppRatingVisible.PostValue(_AppRatingService.NeedToRateApplication.Value);
        }

        public override void LoadAppRatingVisibility()
        {
            UpdateAppRatingVisibility();
        }

        public override void OnAppRatingResult(AppRatingResult appRatingResult)
        {
            // The prompt is hidden for every result before the service is told what happened.
            _AppRatingVisible.PostValue(false);
            // Dismissing or choosing feedback snoozes the prompt, rating suspends it, and any
            // other result only hides it.
            if (appRatingResult == AppRatingResult.Dismissed || appRatingResult == AppRatingResult.Feedback)
            {
                _AppRatingService.AppRatingSnoozed();
            }
            else if (appRatingResult == AppRatingResult.Rated)
            {
                _AppRatingService.AppRatingSuspended();
            }
        }
    }
}
