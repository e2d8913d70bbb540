/*
 * Android view model for the MyVideos screen. It loads the user's recordings from the recording
 * service and keeps the raw list. It groups that list by SeriesId into series items and single
 * items, then posts the items and a popup-menu option map keyed by item Id to LiveData. Delete,
 * unschedule and record-series actions resolve or pick an IRecording, run a command or use case,
 * and then reload the list so the LiveData refreshes. Parental-control events and the view
 * becoming visible reconvert or reload the list. The constructor subscribes to the
 * parental-control and app-rating services, and OnCleared undoes both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos;

using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.Application.UseCases.Models;
using Bellelin.TV.Application.UseCases.RetrieveRecordingForAuthenticatedUser;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

using DrabeTec.Droid.Data;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Models.Exceptions;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Droid.Services.AppRating;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.UseCases.Recordings;
using DrabeTec.Host.Common.Converters;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Bellelin.TV.Application.UseCases.DeleteRecordingForUser;
using Bellelin.TV.Application.UseCases.UnscheduleRecording;
using DrabeTec.Droid.Mappers;
using DrabeTec.Host.Common.Utilities;
using DrabeTec.Droid.Models;

namespace DrabeTec.Droid.ViewModels
{
    /// <summary>
    /// A ViewModel belonging to <see cref="MyVideosViewModelAdapter"/>
    /// </summary>
    public class MyVideosViewModelAdapter : MyVideosViewModel
    {
        /// <summary>
        /// Screen identifier passed to the exception reporting service together with the name of
        /// the method that failed.
        /// </summary>
        private const string _ScreenName = "MyVideos";
        
        private readonly IAppRatingService _AppRatingService;
        private readonly IExceptionReportingService _ExceptionReportingService;
        private readonly IAiringsCache _AiringsCache;
        /// <summary>
        /// Turns a group of recordings that share a SeriesId into one series item.
        /// ConvertRecordingsToUiRecordings always calls it with lazyLoad set to true.
        /// </summary>
        private readonly ILazyLoadingAwareConverter<RecordingGroup, Task<ExtendedOverviewSeriesRecording>> _SeriesRecordingConverter;
        /// <summary>
        /// Turns a recording that is alone in its SeriesId group into a single item.
        /// </summary>
        private readonly ILazyLoadingAwareConverter<IRecording, Task<ExtendedOverviewSingleRecording>> _SingleRecordingConverter;
        private readonly UnscheduleSeriesUseCase _UnscheduleSeriesUseCase;
        private readonly RecordSeriesUseCase _RecordSeriesUseCase;
        /// <summary>
        /// Used only by GetRecording to turn an item Id back into a full IRecording before a delete
        /// or unschedule.
        /// </summary>
        private readonly ICommand<GetRecordingParameters, Task<RetrieveRecordingForAuthenticatedUser.ResponseModel>> _GetRecordingCommand;
        private readonly ICommand<IRecording, Task<DeleteRecordingForUser.ResponseModel>> _DeleteRecordingCommand;
        private readonly ICommand<IRecording, Task<UnscheduleRecording.ResponseModel>> _UnscheduleRecordingCommand;
        private readonly IRecordingService _RecordingService;
        /// <summary>
        /// These are protected virtual properties, so a subclass can override them. The constructor
        /// sets the auto-property backing values, but an override's getter is what the rest of this
        /// class reads.
        /// </summary>
        protected virtual ICommand<IEnumerable<IRecording>, Task<DeleteRecordingsForUser.ResponseModel>> DeleteRecordingsCommand { get; }
        protected virtual INavigationService NavigationService { get; }
        protected virtual IParentalControlManagingService ParentalControlManagingService { get; }

        /// <summary>
        /// Raw recordings from the last successful load. They are reconverted when parental control
        /// changes and searched when an item is clicked. The value is null before the first
        /// successful load, or when the service returns a successful result with a null collection.
        /// </summary>
        private List<IRecording> _CachedAllRecordings;

        /// <summary>
        /// Subscription handle for the app-rating notifications. It is disposed in OnCleared.
        /// </summary>
        private IDisposable _NeedToRateAppDisposable;
        
        /// <summary>
        /// Each pair is a private MutableLiveData with a read-only LiveData view. Values are set
        /// with PostValue because most writers run after ConfigureAwait(false) and may be off the
        /// main thread.
        /// </summary>
        private readonly AndroidX.Lifecycle.MutableLiveData _Recordings = new AndroidX.Lifecycle.MutableLiveData();
        public override AndroidX.Lifecycle.LiveData Recordings => _Recordings;

        /// <summary>
        /// Receives a Java HashMap from item Id to a Java ArrayList of RecordingOptions, built in
        /// PostRecordingOptions.
        /// </summary>
        private readonly AndroidX.Lifecycle.MutableLiveData _RecordingOptionsPerRecording = new AndroidX.Lifecycle.MutableLiveData();
        public override AndroidX.Lifecycle.LiveData RecordingOptionsPerRecording => _RecordingOptionsPerRecording;

        private readonly AndroidX.Lifecycle.MutableLiveData _ContinueWatchingContent = new AndroidX.Lifecycle.MutableLiveData();
        public override AndroidX.Lifecycle.LiveData ContinueWatchingRecordings => _ContinueWatchingContent;

        private readonly AndroidX.Lifecycle.MutableLiveData _RecordingOptionsPerContinueWatchingItem = new AndroidX.Lifecycle.MutableLiveData();
        public override AndroidX.Lifecycle.LiveData RecordingOptionsPerContinueWatchingItem => _RecordingOptionsPerContinueWatchingItem;

        /// <summary>
        /// Receives the boolean result of UnlockParentalBlockAsync.
        /// </summary>
        private readonly AndroidX.Lifecycle.MutableLiveData _ParentalControlSuccessfullyUnlocked = new AndroidX.Lifecycle.MutableLiveData();
        public override AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked => _ParentalControlSuccessfullyUnlocked;

        /// <summary>
        /// Receives the current NeedToRateApplication value, or false once the user has answered
        /// the rating prompt.
        /// </summary>
        private readonly AndroidX.Lifecycle.MutableLiveData _AppRatingVisible = new AndroidX.Lifecycle.MutableLiveData();
        public override AndroidX.Lifecycle.LiveData AppRatingVisible => _AppRatingVisible;

        /// <summary>
        /// Holds the last recording passed to UnscheduleSeriesAsync.
        /// </summary>
        private IRecording _TempRecording = null;

        /// <summary>
        /// Set after the first LoadRecordingsAsync that gets a response from the service, even a
        /// failed one, and not when it throws. OnHiddenChanged does not reload until this is set.
        /// </summary>
        private bool _InitialLoadComplete = false;

        /// <summary>
        /// Creates an instance of <see cref="MyVideosViewModelAdapter"/>.
        /// </summary>
        /// <param name="seriesRecordingConverter">The converter which converts a <see cref="RecordingGroup"/> to <see cref="ExtendedOverviewSeriesRecording"/></param>
        /// <param name="singleRecordingConverter">The converter which converts a <see cref="IRecording"/> to <see cref="ExtendedOverviewSingleRecording"/></param>
        /// <param name="getRecordingCommand">A command for retrieving the recording details.</param>
        /// <param name="deleteRecordingCommand">A command for deleting the recording</param>
        /// <param name="deleteRecordingsCommand">A command for deleting recordings</param>
        /// <param name="unscheduleRecordingCommand">A command for unscheduling the recording</param>
        /// <param name="unscheduleSeriesUseCase">A use case for unscheduling a series</param>
        /// <param name="recordSeriesUseCase">A use case for recording a series</param>
        /// <param name="appRatingService">A service  which stores app rating state and notifies about needing to show app rating</param>
        /// <param name="parentalControlManagingService">A service which notifies about parental control changing</param>
        /// <param name="exceptionReportingService">The <see cref="IExceptionReportingService"/> which allows for logging to the correct logging service.</param>
        /// <param name="airingsCache">The cache containing Airings</param>
        /// <param name="navigationService">The navigation service to use for fragment navigation</param>
        /// <param name="recordingService">The recording service to use for loading recordings</param>
        public MyVideosViewModelAdapter(ILazyLoadingAwareConverter<RecordingGroup, Task<ExtendedOverviewSeriesRecording>> seriesRecordingConverter,
                                 ILazyLoadingAwareConverter<IRecording, Task<ExtendedOverviewSingleRecording>> singleRecordingConverter,
                                 ICommand<GetRecordingParameters, Task<RetrieveRecordingForAuthenticatedUser.ResponseModel>> getRecordingCommand,
                                 ICommand<IRecording, Task<DeleteRecordingForUser.ResponseModel>> deleteRecordingCommand,
                                 ICommand<IEnumerable<IRecording>, Task<DeleteRecordingsForUser.ResponseModel>> deleteRecordingsCommand,
                                 ICommand<IRecording, Task<UnscheduleRecording.ResponseModel>> unscheduleRecordingCommand,
                                 UnscheduleSeriesUseCase unscheduleSeriesUseCase,
                                 RecordSeriesUseCase recordSeriesUseCase,
                                 IAppRatingService appRatingService,
                                 IParentalControlManagingService parentalControlManagingService,
                                 IExceptionReportingService exceptionReportingService,
                                 IAiringsCache airingsCache,
                                 INavigationService navigationService,
                                 IRecordingService recordingService)
        {
            // Every dependency is required, and any null argument throws before subscriptions are
            // made.
            _SeriesRecordingConverter = seriesRecordingConverter ?? throw new ArgumentNullException(nameof(seriesRecordingConverter));
            _SingleRecordingConverter = singleRecordingConverter ?? throw new ArgumentNullException(nameof(singleRecordingConverter));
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
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            // The callback ignores the pushed flag and re-reads NeedToRateApplication.Value inside
            // UpdateAppRatingVisibility.
            _NeedToRateAppDisposable = _AppRatingService.NeedToRateApplication.Subscribe((bool needToRateApp) =>
            {
                UpdateAppRatingVisibility();
            });
            // The trace starts here and is stopped in ConvertAndPostRecordings after the list has
            // been posted.
            DrabeTecAndroidApplication.Instance.PerformanceTracker.StartTrace(PerformanceTrace.RecordingsLoaded);

            // This is a virtual call from the constructor, so an override runs before any derived
            // constructor body has executed.
            SubscribeEventHandlers();
        }

        /// <summary>
        /// Removing a handler that was never added does nothing, so this is harmless even if
        /// subscription did not happen.
        /// </summary>
        protected virtual void UnsubscribeEventHandlers()
        {
            if (ParentalControlManagingService != null)
            {
                ParentalControlManagingService.NotifyParentalControlChanged -= NotifyParentalControlChanged;
            }
        }
        /// <summary>
        /// Pairs with UnsubscribeEventHandlers in OnCleared. Without that pairing, the service
        /// would keep calling a cleared view model.
        /// </summary>
        protected virtual void SubscribeEventHandlers()
        {
            if (ParentalControlManagingService != null)
            {
                ParentalControlManagingService.NotifyParentalControlChanged += NotifyParentalControlChanged;
            }
        }

        /// <summary>
        /// Called when the ViewModel is finished. It detaches from the parental-control event and
        /// the app-rating subscription.
        /// </summary>
        protected override void OnCleared()
        {
            base.OnCleared();
            UnsubscribeEventHandlers();

            if (_NeedToRateAppDisposable != null)
            {
                _NeedToRateAppDisposable.Dispose();
            }
        }

        /// <inheritdoc/>
        public override void UnlockParentalBlock(string pin)
        {
            // Wrapped in a method to 'fire and forget' a part of the unlocking since we
            // can not await that part, since it wait for MyVideosfragment.OnResume to be called
            // while still being busy with this method (OnResume wait for this method to finish -> deadlock)
            UnlockParentalBlockAsync(pin);
        }

        /// <summary>
        /// Unlocks the parental block of child locked content temporarily (in
        /// question until a restart of the app) if still needed
        /// </summary>
        /// <param name="pin">An user entered PIN to unlock the parental control</param>
        private async Task UnlockParentalBlockAsync(string pin)
        {
            // Stays false when there is no service, so the observer still receives a result.
            bool unblocked = false;
            if (ParentalControlManagingService != null)
            {
                // Because of ConfigureAwait(false), the rest of the method may run on a pool
                // thread, which is why PostValue is used below.
                unblocked = await ParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(pin).ConfigureAwait(continueOnCapturedContext: false);
            }
            
            // Posts true only when the service reports the PIN unlocked the block.
            _ParentalControlSuccessfullyUnlocked.PostValue(unblocked);
        }

        /// <summary>
        /// Called when the ParentalControlManagingService raises an update regarding the parental control
        /// Re-fetches and mark the needed items so they are locked/unlocked according to the parental control state
        /// </summary>
        private void NotifyParentalControlChanged(object sender, bool e)
        {
            // Both calls rebuild from the cached raw list, with no new service fetch, so items
            // pick up the new lock state. Neither call is awaited.
            ConvertAndPostRecordings();
            ConvertAndPostContinueWatchingContent();
        }

        /// <summary>
        /// Unlike NotifyParentalControlChanged, this fetches from the service again before
        /// converting.
        /// </summary>
        private Task ReloadAllTabs()
        {
            // Load all the different sections of MyVideos in parallel
            Task loadRecordings = LoadRecordingsAsync();
            Task loadContinueWatchingContent = LoadContinueWatchingContentAsync();
            // The returned task completes when both loads have finished. OnHiddenChanged does not
            // await it.
            return Task.WhenAll(loadRecordings, loadContinueWatchingContent);
        }

        /// <inheritdoc/>
        public override void LoadRecordings()
        {
            // Do not await, we don't care when it finishes, as the ui will be updated through RecordingsLiveData when it does finish.
            LoadRecordingsAsync();
        }
        
        /// <summary>
        /// Loads the recordings and feeds it to the _Recordings property and observers thereof.
        /// </summary>
        protected async Task LoadRecordingsAsync()
        {
            // Declared outside the try so the failure branch can read its Error.
            IDomainModelResult<ICollection<IRecording>> getRecordingsResult;

            try
            {
                // Only the Recordings filter is requested here.
                getRecordingsResult = await _RecordingService.GetUsersRecordings(RecordingsFilter.Recordings).ConfigureAwait(continueOnCapturedContext: false);

                // The comparison with true treats a null result the same as a failed one.
                if (getRecordingsResult?.IsSuccessful == true)
                {
                    // Copies the collection into the cache. A null collection leaves the cache
                    // null, and conversion then produces an empty list.
                    _CachedAllRecordings = getRecordingsResult?.Result?.ToList(); ;
                    await ConvertAndPostRecordings().ConfigureAwait(continueOnCapturedContext: false);
                }
                else
                {
                    // The raw error is mapped to an ErrorType for the full-screen error, and the
                    // unmapped error is what gets logged.
                    var errorType = ErrorMapper.Map(getRecordingsResult?.Error);
                    HandleFullScreenErrorForRecordings(errorType);
                    _ExceptionReportingService.LogCcError(getRecordingsResult?.Error, _ScreenName, nameof(LoadRecordings));
                }

                // Reached after a success and after a failed result, but not after an exception.
                _InitialLoadComplete = true;
            }
            catch (Exception ex)
            {
                // Exceptions also end in a full-screen error, with the type chosen by
                // ExceptionMapper.
                HandleFullScreenErrorForRecordings(ExceptionMapper.Map(ex));
                _ExceptionReportingService.LogException(ex, _ScreenName, nameof(LoadRecordings), ReportingOrigin.ViewModel);
            }
        }

        /// <inheritdoc/>
        public override void LoadContinueWatchingContent()
        {
            // Do not await, we don't care when it finishes, as the ui will be updated through ContinueWatchingLiveData when it does finish.
            LoadContinueWatchingContentAsync();
        }

        protected async Task LoadContinueWatchingContentAsync()
        {
            return;
        }

        private async Task ConvertAndPostRecordings()
        {
            // Descending order puts the item with the latest start first.
            List<BaseOverviewRecording> finalList = await ConvertRecordingsToUiRecordings(_CachedAllRecordings, sortDescending: true).ConfigureAwait(continueOnCapturedContext: false);

            // Observers receive a Java ArrayList. An empty or null cache becomes an empty
            // ArrayList.
            PostRecordings(finalList != null ? new Java.Util.ArrayList(finalList) : null);

            // Stopped after every conversion, including ones triggered by parental-control
            // changes.
            DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.RecordingsLoaded);

            // Options are posted after the list, so the observer may briefly see items without
            // their option map.
            PostRecordingOptions(finalList, _RecordingOptionsPerRecording);
        }

        private async Task ConvertAndPostContinueWatchingContent()
        {
            return;
        }

        /// <summary>
        /// Groups recordings by SeriesId. A group of two or more becomes one series item and a
        /// group of one becomes a single item, and the converted items are then sorted by their
        /// Start.Time. For example, A(S1, 10:00), B(S1, 12:00) and C(S2, 11:00) give a series item
        /// holding B then A, plus a single item for C. Recordings with a null SeriesId also share
        /// one group.
        /// </summary>
        private async Task<List<BaseOverviewRecording>> ConvertRecordingsToUiRecordings(List<IRecording> cachedRecordings, bool sortDescending)
        {
            List<BaseOverviewRecording> convertedRecordings = new List<BaseOverviewRecording>();

            if (cachedRecordings != null)
            {
                await cachedRecordings.GroupBy(recording => recording.SeriesId)
                        .Select(@group => @group.ToList()).ToList()
                        .ForEachAsync(async (recordinglist) =>
                {
                    // GroupBy never yields empty groups, so these two branches cover every group.
                    if (recordinglist.Count > 1)
                    {
                        var recordingGroup = new RecordingGroup { Recordings = recordinglist };
                        // The recordings inside a group follow the same direction as the final
                        // list.
                        if (!sortDescending)
                            recordingGroup.Recordings = recordingGroup?.Recordings?.OrderBy(rec => rec.Start).ToList();
                        else recordingGroup.Recordings = recordingGroup?.Recordings?.OrderByDescending(rec => rec.Start).ToList();
                        // Awaited inside the per-group callback. The final sort below, not the
                        // order in which items were added, decides the output order.
                        ExtendedOverviewSeriesRecording extendedOverviewSeriesRecording = await _SeriesRecordingConverter.Convert(recordingGroup, lazyLoad: true).ConfigureAwait(continueOnCapturedContext: false);
                        convertedRecordings.Add(extendedOverviewSeriesRecording);

                        // Stores the airing of every recording in the group in the shared airings
                        // cache.
                        _AiringsCache.AddAirings(recordingGroup.Recordings.Select(rec => rec.Airing));
                    }
                    else if (recordinglist.Count == 1)
                    {
                        IRecording recording = recordinglist.First();
                        ExtendedOverviewSingleRecording convertedRecording = await _SingleRecordingConverter.Convert(recording).ConfigureAwait(continueOnCapturedContext: false);
                        convertedRecordings.Add(convertedRecording);

                        _AiringsCache.AddAiring(recording.Airing);
                    }
                }).ConfigureAwait(continueOnCapturedContext: false);

                // Sorts on each converted item's Start.Time, which the converters set. For a
                // series item this is not necessarily the first recording's start.
                return sortDescending ? convertedRecordings.OrderByDescending(recording => recording.Start.Time).ToList() : convertedRecordings.OrderBy(recording => recording.Start.Time).ToList();
            }

            // A null input yields an empty list, never null.
            return convertedRecordings;
        }

        /// <summary>
        /// Keys each item's option list by its Id. A repeated Id keeps only the last list put into
        /// the HashMap. The argument must not be null, because foreach over null throws.
        /// </summary>
        private void PostRecordingOptions(List<BaseOverviewRecording> recordings, AndroidX.Lifecycle.MutableLiveData targetProperty)
        {
            var popupMenuDatasPerRecording = new Java.Util.HashMap();
            foreach (var recording in recordings)
            {
                popupMenuDatasPerRecording.Put(recording.Id, new Java.Util.ArrayList(DetermineRecordingOptions(recording)));
            }
            targetProperty.PostValue(popupMenuDatasPerRecording);
        }

        /// <summary>
        /// Builds the popup menu for one item from its state flags. For example, a single recording
        /// that is recording now and is part of a series with no series schedule gets
        /// StopRecordingEpisode, RecordSeries, DeleteRecording and Info.
        /// </summary>
        private List<RecordingOptions> DetermineRecordingOptions(BaseOverviewRecording recording)
        {
            List<RecordingOptions> availablePopupMenuOptions = new List<RecordingOptions>();

            // Any item that is not an OverviewSingleRecording is treated as a series item further
            // down.
            bool singleRecording = recording is OverviewSingleRecording;
            bool scheduledForSeriesRecording = recording.ScheduledForSeriesRecording;
            bool partOfSeriesOrGrouping = recording.PartOfSeriesOrGrouping;

            if (recording.RecordingNow)
            {
                if (singleRecording)
                {
                    // A single recording that belongs to a series offers to stop just the episode.
                    // Otherwise it offers to stop the recording.
                    availablePopupMenuOptions.Add(partOfSeriesOrGrouping ? (RecordingOptions)new RecordingOptions.StopRecordingEpisode() : new RecordingOptions.StopRecording());
                }
                if (scheduledForSeriesRecording)
                {
                    availablePopupMenuOptions.Add(new RecordingOptions.StopRecordingSeries());
                }
                else if (partOfSeriesOrGrouping)
                {
                    // A series item that is recording now offers to stop the episode, because it
                    // has no single-item stop option.
                    if (!singleRecording)
                    {
                        availablePopupMenuOptions.Add(new RecordingOptions.StopRecordingEpisode());
                    }
                    availablePopupMenuOptions.Add(new RecordingOptions.RecordSeries());
                }
            }
            else if (recording.RecordingPlanned)
            {
                if (singleRecording)
                {
                    // For planned recordings, the cancel variants mirror the stop variants above.
                    availablePopupMenuOptions.Add(partOfSeriesOrGrouping ? (RecordingOptions)new RecordingOptions.CancelRecordingEpisode() : new RecordingOptions.CancelRecording());
                }
                if (scheduledForSeriesRecording)
                {
                    availablePopupMenuOptions.Add(new RecordingOptions.StopRecordingSeries());
                }
                else if (partOfSeriesOrGrouping)
                {
                    availablePopupMenuOptions.Add(new RecordingOptions.RecordSeries());
                }
            }
            else if (scheduledForSeriesRecording)
            {
                availablePopupMenuOptions.Add(new RecordingOptions.StopRecordingSeries());
            }

            if (singleRecording)
            {
                availablePopupMenuOptions.Add(new RecordingOptions.DeleteRecording());
            }
            else
            {
                // Only series items that are already recorded offer RecordSeries here. Series
                // items with three recordings in that state get RecordSeries,
                // DeleteAllRecordings(3) and Info.
                if (recording.Recorded && !scheduledForSeriesRecording && partOfSeriesOrGrouping)
                {
                    availablePopupMenuOptions.Add(new RecordingOptions.RecordSeries());
                }
                // Relies on every non-single item being an OverviewSeriesRecording. Otherwise the
                // as-cast yields null and reading NumberOfRecordings throws.
                int numberOfRecordings = (recording as OverviewSeriesRecording).NumberOfRecordings;
                if (numberOfRecordings > 0)
                {
                    availablePopupMenuOptions.Add(new RecordingOptions.DeleteAllRecordings(numberOfRecordings));
                }
            }

            // Info is the last entry for every item.
            availablePopupMenuOptions.Add(new RecordingOptions.Info());
            return availablePopupMenuOptions;
        }

        /// <inheritdoc/>
        public override void DeleteAllRecordings(BaseRecording recording)
        {
            // Do not await, all the relevant things are posted through observables.
            DeleteRecordingsAsync(recording);
        }

        /// <inheritdoc/>
        public override void DeleteRecording(BaseRecording recording)
        {
            // Do not await, all the relevant things are posted through observables.
            DeleteRecordingAsync(recording);
        }

        /// <summary>
        /// RecordSeries is async void and catches its own exceptions, so there is nothing to await
        /// here.
        /// </summary>
        public override void ScheduleSeriesRecording(BaseRecording recording)
        {
            // Do not await, all the relevant things are posted through observables.
            RecordSeries(recording);
        }

        /// <inheritdoc/>
        public override void UnscheduleRecording(BaseRecording recording)
        {
            // Do not await, all the relevant things are posted through observables.
            UnscheduleRecordingAsync(recording);
        }

        /// <summary>
        /// A series item is represented by its LowestAgeRatingRecording. Any other type is cast to
        /// ExtendedOverviewSingleRecording, which throws InvalidCastException before the async call
        /// starts.
        /// </summary>
        public override void UnscheduleSeriesRecording(BaseRecording recording)
        {
            IRecording rec = recording is ExtendedOverviewSeriesRecording seriesRecording ?
                             seriesRecording.LowestAgeRatingRecording :
                             ((ExtendedOverviewSingleRecording)recording).Source;
            UnscheduleSeriesAsync(rec);
        }

        /// <summary>
        /// Deletes a recording by calling the provided command.
        /// </summary>
        /// <param name="recording">The recording to delete</param>
        /// <returns></returns>
        public async Task DeleteRecordingAsync(BaseRecording recording)
        {
            try
            {
                // GetRecording returns null when the get command refuses the request. Awaiting
                // that null throws, and the catch below then shows a mapped error and reloads.
                IRecording iRecording = await GetRecording(recording.Id).ConfigureAwait(continueOnCapturedContext: false);
                // When the delete command refuses the recording, nothing is shown or logged.
                if (_DeleteRecordingCommand.CanExecute(iRecording))
                {
                    // Waits for the command through Task.Result, then reads the response model's
                    // Result.
                    var deleteRecordingForUserResult = _DeleteRecordingCommand.Execute(iRecording)?.Result?.Result;
                    if(deleteRecordingForUserResult?.IsSuccessful == true)
                    {
                        // Reloading makes the posted list reflect the deletion. It is not awaited.
                        LoadRecordingsAsync();
                    }
                    else
                    {
                        // Reloads even after a failure, so the list matches the service state.
                        var result = deleteRecordingForUserResult?.Error;
                        ShowDialogError(ErrorMapper.Map(result));
                        LoadRecordingsAsync();
                        _ExceptionReportingService.LogCcError(result, MyVideosViewModelAdapter._ScreenName, nameof(DeleteRecording));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while resolving or deleting shows a mapped dialog error and reloads.
                _ExceptionReportingService.LogException(ex, "MyVideosViewModelImpl", nameof(DeleteRecordingAsync), ReportingOrigin.ViewModel);
                ShowDialogError(ExceptionMapper.Map(ex));
                LoadRecordingsAsync();
            }
        }

        /// <summary>
        /// Deletes all recordings for a given recording by calling the provided command.
        /// </summary>
        /// <param name="recording">The recording for which to delete all the recordings</param>
        /// <returns></returns>
        public async Task DeleteRecordingsAsync(BaseRecording recording)
        {
            try
            {
                // The resolved recording only confirms that the Id exists. Deletion uses the
                // group's own source recordings.
                var rec = await GetRecording(recording.Id).ConfigureAwait(continueOnCapturedContext: false);
                // Only series items can be bulk-deleted. A single item ends in the FailedDeletion
                // dialog below.
                var recordingGroup = recording as ExtendedOverviewSeriesRecording;
                if (rec != null && recordingGroup != null)
                {
                    // All recordings held by the series item are passed to the command together.
                    var recordings = recordingGroup != null ? recordingGroup.Source.ToList() : null;
                    if (!DeleteRecordingsCommand.CanExecute(recordings))
                    {
                        ShowDialogError(ErrorType.FailedDeletion);
                        _ExceptionReportingService.LogCantExecute(_ScreenName, "DeleteRecordings");
                        return;
                    }
                    var result = await DeleteRecordingsCommand.Execute(recordings).ConfigureAwait(continueOnCapturedContext: false);

                    // Unlike DeleteRecordingAsync, a failed result here shows the error without
                    // reloading.
                    if (result.Result.IsSuccessful)
                    {
                        LoadRecordingsAsync();
                    }
                    else
                    {
                        ShowDialogError(ErrorMapper.Map(result?.Result?.Error));
                        _ExceptionReportingService.LogCcError(result?.Result?.Error, _ScreenName, "DeleteRecordings");
                    }
                }
                else
                {
                    ShowDialogError(ErrorType.FailedDeletion);
                }
            }
            catch (Exception ex)
            {
                _ExceptionReportingService.LogException(ex, "MyVideosViewModelImpl", nameof(DeleteRecordingsAsync), ReportingOrigin.ViewModel);
                ShowDialogError(ExceptionMapper.Map(ex));
                LoadRecordingsAsync();
            }
        }

        /// <summary>
        /// Resolves the recording by Id, asks the unschedule command, and reloads on success.
        /// </summary>
        public async Task UnscheduleRecordingAsync(BaseRecording recording)
        {
            try
            {
                var rec = await GetRecording(recording.Id).ConfigureAwait(continueOnCapturedContext: false);
                // When the command refuses, a Generic dialog is shown and the refusal is logged.
                if (_UnscheduleRecordingCommand.CanExecute(rec))
                {
                    // Waits for the command through Task.Result, as the single delete does.
                    var unscheduleRecordingResult = _UnscheduleRecordingCommand.Execute(rec)?.Result?.Result;
                    if (unscheduleRecordingResult?.IsSuccessful == true)
                    {
                        LoadRecordingsAsync();
                    }
                    else
                    {
                        // Every failed result shows the Generic dialog, whatever the error inside
                        // it. The error itself is only logged.
                        ShowDialogError(ErrorType.Generic);
                        _ExceptionReportingService.LogCcError(unscheduleRecordingResult?.Error, _ScreenName, nameof(UnscheduleRecordingAsync));
                    }
                }
                else
                {
                    base.ShowDialogError(ErrorType.Generic);
                    _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(UnscheduleRecordingAsync));
                }
            }
            catch(Exception ex)
            {
                _ExceptionReportingService.LogException(ex, "MyVideosViewModelImpl", nameof(UnscheduleRecordingAsync), ReportingOrigin.ViewModel);
                ShowDialogError(ExceptionMapper.Map(ex));
                LoadRecordingsAsync();
            }
        }

        /// <summary>
        /// The unschedule-series use case reports failure by throwing, so each exception type is
        /// handled separately. The catch blocks go from most specific to Exception.
        /// </summary>
        private async Task UnscheduleSeriesAsync(IRecording recording)
        {
            _TempRecording = recording;
            try
            {
                // The use case works on the recording's airing, not the recording itself.
                await _UnscheduleSeriesUseCase.Execute(_TempRecording.Airing).ConfigureAwait(continueOnCapturedContext: false);
                // Runs only when the use case completed without throwing.
                LoadRecordingsAsync();
            }
            catch (CannotExecuteException)
            {
                // CannotExecuteException means the use case refused the airing, so a Generic
                // dialog is shown.
                HandleDialogError(ErrorType.Generic);
                _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(UnscheduleSeriesAsync));
            }
            catch (TaskFailedException ex)
            {
                // TaskFailedException carries a service error, which is mapped to its own
                // ErrorType and logged.
                HandleDialogError(ErrorMapper.Map(ex.Error));
                _ExceptionReportingService.LogCcError(ex.Error, _ScreenName, nameof(UnscheduleSeriesAsync));
            }
            catch (Exception ex)
            {
                // Any other exception is mapped by type.
                HandleDialogError(ExceptionMapper.Map(ex));
                _ExceptionReportingService.LogException(ex, _ScreenName, nameof(UnscheduleSeriesAsync), ReportingOrigin.ViewModel);
            }
        }

        /// <summary>
        /// Uses the same representative-recording rule as UnscheduleSeriesRecording. Because the
        /// method is async void, failures must be handled here, since no caller can observe them.
        /// </summary>
        private async void RecordSeries(BaseRecording recording)
        {
            IRecording rec = recording is ExtendedOverviewSeriesRecording seriesRecording ?
                             seriesRecording.LowestAgeRatingRecording :
                             ((ExtendedOverviewSingleRecording)recording).Source;
            try
            {
                // The list is reloaded once the use case task has completed. Exceptions thrown
                // inside the task are caught here.
                await _RecordSeriesUseCase.Execute(rec.Airing).ConfigureAwait(continueOnCapturedContext: false);
                {
                    // Do not await, we don't care when it finishes as the RecordingLiveData updates the UI
                    LoadRecordingsAsync();
                }
            }
            catch (CannotExecuteException)
            {
                // Both refusal and a service error show FailedRecordingSeries, while other
                // exceptions are mapped by type.
                _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(RecordSeries));
                HandleDialogError(ErrorType.FailedRecordingSeries);
            }
            catch (TaskFailedException ex)
            {
                _ExceptionReportingService.LogCcError(ex.Error, _ScreenName, nameof(RecordSeries));
                HandleDialogError(ErrorType.FailedRecordingSeries);
            }
            catch (Exception ex)
            {
                _ExceptionReportingService.LogException(ex, _ScreenName, nameof(RecordSeries), ReportingOrigin.ViewModel);
                HandleDialogError(ExceptionMapper.Map(ex));
            }
        }

        /// <summary>
        /// Returns null when the command refuses the request, or when CanExecute or Execute throws
        /// synchronously. In that case a dialog error has already been shown.
        /// </summary>
        private Task<IRecording> GetRecording(string id)
        {
            Task<IRecording> loadRecordingTask = null;
            var request = new GetRecordingParameters { RecordingId = id };

            try
            {
                if (_GetRecordingCommand.CanExecute(request))
                {
                    // The continuation reads the finished command task and then two nested Result
                    // properties down to the IRecording. A faulted command task makes this
                    // returned task fault too, so callers see the error when they await.
                    loadRecordingTask = _GetRecordingCommand.Execute(request).ContinueWith(t => t.Result.Result.Result);
                }
            }
            catch (Exception ex)
            {
                // The null-conditional call means a missing reporting service does not stop the
                // dialog from being shown.
                _ExceptionReportingService?.LogException(ex, "MyVideosViewModelImpl", nameof(GetRecording), ReportingOrigin.ViewModel);
                ShowDialogError(ExceptionMapper.Map(ex));
            }

            return loadRecordingTask;
        }

        /// <summary>
        /// Opens series details using the airing Id of the first recording that has one. If no
        /// recording has an airing Id, a Generic dialog is shown and nothing is navigated.
        /// </summary>
        private void OpenRecordingGroup(IRecordingGroup recordingGroup)
        {
            string airingId = recordingGroup.Recordings.FirstOrDefault(recording => recording?.Airing?.Id != null)?.Airing?.Id;

            if (airingId == null)
            {
                ShowDialogError(ErrorType.Generic);
                _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(OpenRecordingGroup));
                return;
            }

            NavigationService.StartActivitySeriesDetailsFromAiringId(airingId, null);
        }

        /// <summary>
        /// Finds the clicked recording in the raw list and collects every recording with the same
        /// SeriesId. With A(S1), B(S1) and C(S2), clicking A gives [A, B], while clicking C gives
        /// null because its group has only one recording.
        /// </summary>
        private IRecordingGroup GetRecordingGroupOfListById(string recordingId, List<IRecording> recordings)
        {
            if (recordings != null)
            {
                var clickedRecording = recordings.FirstOrDefault(recording => recording.Id == recordingId);
                if (clickedRecording == null)
                {
                    // An Id not found in the list returns null, and the caller then opens the
                    // player with that Id.
                    return null;
                }
                var seriesId = clickedRecording.SeriesId;
                List<IRecording> list = recordings.Where(recording => recording.SeriesId == seriesId).ToList();
                // A one-recording series is not treated as a group.
                if (list.Count < 2)
                {
                    return null;
                }
                return new RecordingGroup { Recordings = list };
            }

            return null;
        }

        /// <summary>
        /// Posting goes through virtual hooks so a subclass can intercept it.
        /// </summary>
        protected virtual void PostRecordings(Java.Util.ArrayList recordings)
        {
            _Recordings.PostValue(recordings);
        }
        protected virtual void PostContinueWatchingContent(Java.Util.ArrayList continueWatchingItems)
        {
            _ContinueWatchingContent.PostValue(continueWatchingItems);
        }

        /// <summary>
        /// Assumes the base class exposes RecordingsFullScreenError as a MutableLiveData instance.
        /// Otherwise the cast throws InvalidCastException.
        /// </summary>
        protected virtual void HandleFullScreenErrorForRecordings(ErrorType errorType)
        {
            ((AndroidX.Lifecycle.MutableLiveData)RecordingsFullScreenError).PostValue(errorType);
        }

        protected virtual void HandleFullScreenErrorForContinueWatching(ErrorType errorType)
        {
            ((AndroidX.Lifecycle.MutableLiveData)ContinueWatchingFullScreenError).PostValue(errorType);
        }

        /// <summary>
        /// Only the series paths call this hook. Overriding it does not affect the delete and
        /// unschedule paths, which call ShowDialogError directly.
        /// </summary>
        protected virtual void HandleDialogError(ErrorType errorType)
        {
            ShowDialogError(errorType);
        }

        /// <inheritdoc/>
        public override void RecordingClicked(string recordingId)
        {
            // A null Id cannot be played or grouped, so a Generic dialog is shown and the problem
            // is logged instead.
            if(recordingId == null)
            {
                ShowDialogError(ErrorType.Generic);
                _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(RecordingClicked));
                return;
            }

            // Searches the cached raw list. A null cache gives no group, and the click then goes
            // to the player.
            var recordingGroup = GetRecordingGroupOfListById(recordingId, _CachedAllRecordings);

            if (recordingGroup != null)
            {
                // Multiple recordings have been found for the same series, open the recording group
                OpenRecordingGroup(recordingGroup);
                return;
            }

            // Plays the recording directly when it is not part of a multi-recording series.
            NavigationService.StartActivityPlayer(recordingId, PlayerDataType.Recording, null);
        }

        /// <inheritdoc/>
        public override void OnHiddenChanged(bool isHidden)
        {
            // Reloads every time the view becomes visible again, but only after the first load has
            // reached the service. This keeps it from racing the initial load.
            if (_InitialLoadComplete && isHidden == false)
            {
                ReloadAllTabs();
            }
        }

        private void UpdateAppRatingVisibility()
        {
            // Reads the current value rather than a pushed one, so this and the subscription
            // callback post the same thing.
            _AppRatingVisible.PostValue(_AppRatingService.NeedToRateApplication.Value);
        }

        public override void LoadAppRatingVisibility()
        {
            UpdateAppRatingVisibility();
        }

        /// <inheritdoc/>
        public override void OnAppRatingResult(AppRatingResult appRatingResult)
        {
            // The prompt is hidden first, whatever the answer was.
            _AppRatingVisible.PostValue(false);

            // Dismissed and Feedback snooze the prompt and Rated suspends it. Any other result
            // only hides it.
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
