/*
 * Bridges a shared my-videos view model to an Android view model by turning its available and
 * scheduled recording collections into LiveData for the screen. While the view is resumed, it
 * follows three kinds of change: property changes on the shared view model, collection changes on
 * both lists, and property changes on each listed program. Each of them triggers a debounced
 * rebuild that posts the merged list and a map of per-recording menu options. Network change
 * events keep an internet flag in step with a full-screen network error, and they reload data when
 * the connection returns. OnViewResumed must run before OnViewPaused, and user actions run
 * injected commands without awaiting them, showing a dialog when a command returns an error.
 */
using AndroidX.Lifecycle;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Filter;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Container;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.MyVideos;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using DrabeTec.Droid.Adapters;
using DrabeTec.Droid.Services.AppRating;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Utils;
using DrabeTec.Droid.Extensions;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using RecordingStatus = Bellelin.TV.DrabeTec.ViewModels.API.RecordingStatus;
using ErrorType = Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType;

namespace DrabeTec.Droid.ViewModels.MyVideos;

public class MyVideosRecordingsViewModelAdapter : MyVideosRecordingsViewModel
{
    /// <summary>
    /// Passed with the method name to the exception reporting service when a click cannot be
    /// handled.
    /// </summary>
    private const string _ScreenName = nameof(MyVideosRecordingsViewModelAdapter);

    private readonly IAppRatingService _AppRatingService;
    private readonly IExceptionReportingService _ExceptionReportingService;

    /// <summary>
    /// Cached connectivity, written only through the InternetIsAvailable setter so that the network
    /// error overlay stays in step with it.
    /// </summary>
    private bool _InternetIsAvailable;
    /// <summary>
    /// Subscription to the app-rating need. It is created in OnViewResumed and disposed in
    /// OnViewPaused, and disposed again in OnCleared if set.
    /// </summary>
    private IDisposable _NeedToRateAppDisposable;
    /// <summary>
    /// Starts as an empty wrapper rather than null, so reads before the first resume enumerate
    /// nothing. It is set to null on pause.
    /// </summary>
    private ReadOnlyObservableCollection<IRecording> _AvailableRecordings = new(new ObservableCollection<IRecording>());
    private ReadOnlyObservableCollection<IRecording> _ScheduledRecordings = new(new ObservableCollection<IRecording>());

    /// <summary>
    /// Posts true while either the available or the scheduled list of the shared view model is
    /// loading.
    /// </summary>
    private readonly MutableLiveData _IsLoadingRecordings = new();
    /// <summary>
    /// Holds a Java ArrayList of adapted recordings, posted by the debounced rebuild.
    /// </summary>
    private readonly MutableLiveData _Recordings = new();
    /// <summary>
    /// Holds a Java HashMap from recording id to a Java ArrayList of RecordingOptions, rebuilt
    /// together with the list.
    /// </summary>
    private readonly MutableLiveData _OptionsPerRecording = new();
    private readonly MutableLiveData _AppRatingVisible = new();
    private readonly MutableLiveData _ParentalControlSuccessfullyUnlocked = new();

    private readonly MutableLiveData _SelectedFilter = new();
    /// <summary>
    /// Coalesces bursts of change events into one rebuild.
    /// </summary>
    private readonly DebounceHelper _ListProgramUpdateDebouncer = new();

    public override MutableLiveData SelectedFilter => _SelectedFilter;

    /// <summary>
    /// Every dependency is required, and a null throws ArgumentNullException before any event
    /// subscription is made.
    /// </summary>
    public MyVideosRecordingsViewModelAdapter(IMyVideosViewModel myVideosViewModel,
        IContextualCommand<IRecording, IError> deleteRecordingCommand,
        IContextualCommand<ICollection<IRecording>, IError> deleteRecordingsCommand,
        IContextualCommand<IBroadcast, IError> scheduleRecordingCommand,
        IContextualCommand<IRecording, IError> unscheduleRecordingCommand,
        IContextualCommand<IBroadcast, IError> scheduleSeriesRecordingCommand,
        IContextualCommand<IBroadcast, IError> unscheduleSeriesRecordingCommand,
        INavigationService navigationService,
        IAppRatingService appRatingService,
        IExceptionReportingService exceptionReportingService,
        IParentalControlManagingService parentalControlManagingService,
        INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
    {
        _ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
        _AppRatingService = appRatingService ?? throw new ArgumentNullException(nameof(appRatingService));
        ParentalControlManagingService = parentalControlManagingService ?? throw new ArgumentNullException(nameof(parentalControlManagingService));
        NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
        NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ?? throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));

        // Starts the connectivity check without awaiting it, so InternetIsAvailable may still be
        // false when the constructor returns.
        UpdateInternetIsAvailableProperty();

        DeleteRecordingCommand = deleteRecordingCommand ?? throw new ArgumentNullException(nameof(deleteRecordingCommand));
        DeleteRecordingsCommand = deleteRecordingsCommand ?? throw new ArgumentNullException(nameof(deleteRecordingsCommand));
        ScheduleRecordingCommand = scheduleRecordingCommand ?? throw new ArgumentNullException(nameof(scheduleRecordingCommand));
        UnscheduleRecordingCommand = unscheduleRecordingCommand ?? throw new ArgumentNullException(nameof(unscheduleRecordingCommand));
        ScheduleSeriesRecordingCommand = scheduleSeriesRecordingCommand ?? throw new ArgumentNullException(nameof(scheduleSeriesRecordingCommand));
        UnscheduleSeriesRecordingCommand = unscheduleSeriesRecordingCommand ?? throw new ArgumentNullException(nameof(unscheduleSeriesRecordingCommand));

        // Two handlers on one event: the first updates the flag and error overlay, and the second
        // reloads data when the new state is connected. Both are removed in OnCleared.
        NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChanged;
        NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChangedLoadRecordingsHandler;
        // Runs the connectivity check again now that the handlers are attached; this call is also
        // not awaited.
        UpdateInternetIsAvailableProperty();

        CCMyVideosViewModel = myVideosViewModel ?? throw new ArgumentNullException(nameof(myVideosViewModel));
    }

    /// <summary>
    /// Attaches to the shared view model and takes its current collections through the setters so
    /// that item handlers get hooked. It then subscribes to the rating need and posts a fresh list.
    /// OnViewPaused undoes each of these steps.
    /// </summary>
    public override void OnViewResumed()
    {
        base.OnViewResumed();
        CCMyVideosViewModel.PropertyChanged += MyVideosViewModelPropertyChanged;

        AvailableRecordings = CCMyVideosViewModel.AvailableRecordings;
        ScheduledRecordings = CCMyVideosViewModel.ScheduledRecordings;
        // The emitted value is ignored, because LoadAppRatingVisibility reads the current value
        // itself.
        _NeedToRateAppDisposable = _AppRatingService.NeedToRateApplication.Subscribe(needToRateApp =>
        {
            LoadAppRatingVisibility();
        });
        // Forces one rebuild even if nothing changed while the view was paused.
        PostDebouncedRecordingsListToUi();
    }

    public override void OnViewPaused()
    {
        // Setting both collections to null below detaches the collection and program handlers, so
        // a paused screen gets no updates. GetAllRecordingList treats the nulls as empty.
        base.OnViewPaused();
        CCMyVideosViewModel.PropertyChanged -= MyVideosViewModelPropertyChanged;

        AvailableRecordings = null;
        ScheduledRecordings = null;
        // Assumes OnViewResumed has already created the subscription.
        _NeedToRateAppDisposable.Dispose();
    }

    public override LiveData AreRecordingsLoading => _IsLoadingRecordings;
    public override LiveData Recordings => _Recordings;
    public override LiveData OptionsPerRecording => _OptionsPerRecording;
    public override LiveData AppRatingVisible => _AppRatingVisible;
    public override LiveData ParentalBlockSuccessfullyUnlocked => _ParentalControlSuccessfullyUnlocked;

    /// <summary>
    /// The setter moves the collection-changed handler and the per-program PropertyChanged handlers
    /// from the old collection to the new one. Assigning the same reference returns early, so an
    /// unchanged collection is never subscribed twice. The pattern match skips a null old or new
    /// value.
    /// </summary>
    protected ReadOnlyObservableCollection<IRecording> AvailableRecordings
    {
        get => _AvailableRecordings;
        set
        {
            if (ReferenceEquals(_AvailableRecordings, value))
            {
                return;
            }
            
            if (_AvailableRecordings is INotifyCollectionChanged oldAvailableRecordings)
            {
                oldAvailableRecordings.CollectionChanged -= AvailableRecordingsCollectionChangedEvent;
                // Only items whose Broadcast and Program are both set carry a program handler.
                // ToList snapshots the matching items before the loop.
                foreach (var oldAvailableRecording in _AvailableRecordings.Where(x => x.Broadcast?.Program != null).ToList())
                {
                    oldAvailableRecording.Broadcast.Program.PropertyChanged -= ListItemProgramPropertyChanged;
                }
            }

            _AvailableRecordings = value;
            if (_AvailableRecordings is INotifyCollectionChanged newAvailableRecordings)
            {
                newAvailableRecordings.CollectionChanged += AvailableRecordingsCollectionChangedEvent;
                foreach (var newAvailableRecording in _AvailableRecordings.Where(x => x.Broadcast?.Program != null).ToList())
                {
                    newAvailableRecording.Broadcast.Program.PropertyChanged += ListItemProgramPropertyChanged;
                }
            }
            
        }
    }

    /// <summary>
    /// Performs the same handler transfer as AvailableRecordings. ReadOnlyObservableCollection
    /// implements INotifyCollectionChanged explicitly, so the cast is needed to reach
    /// CollectionChanged.
    /// </summary>
    protected ReadOnlyObservableCollection<IRecording> ScheduledRecordings
    {
        get => _ScheduledRecordings;
        set
        {
            if (ReferenceEquals(_ScheduledRecordings, value))
            {
                return;
            }
            
            if (_ScheduledRecordings != null)
            {
                ((INotifyCollectionChanged)_ScheduledRecordings).CollectionChanged -= ScheduledRecordingsCollectionChangedEvent;
                foreach (var scheduledRecording in _ScheduledRecordings.Where(x => x.Broadcast?.Program != null).ToList())
                {
                    scheduledRecording.Broadcast.Program.PropertyChanged -= ListItemProgramPropertyChanged;
                }
            }

            _ScheduledRecordings = value;
            
            if (_ScheduledRecordings != null)
            {
                ((INotifyCollectionChanged)_ScheduledRecordings).CollectionChanged += ScheduledRecordingsCollectionChangedEvent;
                foreach (var scheduledRecording in _ScheduledRecordings.Where(x => x.Broadcast?.Program != null).ToList())
                {
                    scheduledRecording.Broadcast.Program.PropertyChanged += ListItemProgramPropertyChanged;
                }
            }
            
        }
    }

    protected IContextualCommand<IBroadcast, IError> ScheduleRecordingCommand { get; }
    protected IContextualCommand<IBroadcast, IError> ScheduleSeriesRecordingCommand { get; }
    protected IContextualCommand<IRecording, IError> UnscheduleRecordingCommand { get; }
    protected IContextualCommand<IBroadcast, IError> UnscheduleSeriesRecordingCommand { get; }
    protected IContextualCommand<IRecording, IError> DeleteRecordingCommand { get; }
    protected IContextualCommand<ICollection<IRecording>, IError> DeleteRecordingsCommand { get; }
    protected IMyVideosViewModel CCMyVideosViewModel { get; }
    protected IParentalControlManagingService ParentalControlManagingService { get; }

    protected INavigationService NavigationService { get; }
    protected INetworkInformationReadOnlyProvider NetworkInformationReadOnlyProvider { get; }

    /// <summary>
    /// Acts only on a real change. Going online hides the network error before storing the value;
    /// going offline stores the value and then shows the error. For example, false to true hides
    /// the error, and true to true does nothing.
    /// </summary>
    protected bool InternetIsAvailable
    {
        get => _InternetIsAvailable;
        private set
        {
            if (_InternetIsAvailable == value)
            {
                return;
            }

            if (value)
            {
                HideFullScreenError(ErrorType.NetworkError);
            }

            _InternetIsAvailable = value;
            if (!value)
            {
                ShowFullScreenError(ErrorType.NetworkError);
            }
        }
    }

    private void OnNetworkInformationChanged(object sender, NetworkInformationChangedEventArgs e)
    {
        InternetIsAvailable = e.NewValue.IsConnectedToInternet;
    }

    /// <summary>
    /// Runs alongside OnNetworkInformationChanged on every network event, but reloads only when the
    /// new state has internet.
    /// </summary>
    private void OnNetworkInformationChangedLoadRecordingsHandler(object sender, NetworkInformationChangedEventArgs e)
    {
        if (e.NewValue.IsConnectedToInternet)
        {
            LoadRecordings();
        }
    }

    /// <summary>
    /// Because of ConfigureAwait(false), the setter and the error overlay calls it makes may run
    /// off the calling thread.
    /// </summary>
    private async Task UpdateInternetIsAvailableProperty()
    {
        var isConnectedToInternet = await NetworkInformationReadOnlyProvider.IsConnectedToInternet().ConfigureAwait(false);
        InternetIsAvailable = isConnectedToInternet;
    }

    /// <summary>
    /// Dispatches on the property name. A collection swap goes through the setter so that handlers
    /// move, then schedules a rebuild. A change to either loading flag posts the OR of both; for
    /// example, available false and scheduled true posts true. Other names are ignored.
    /// </summary>
    private void MyVideosViewModelPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
    {
        switch (eventArgs.PropertyName)
        {
            case nameof(IMyVideosViewModel.AvailableRecordings):
                AvailableRecordings = CCMyVideosViewModel.AvailableRecordings;
                PostDebouncedRecordingsListToUi();
                break;
            case nameof(IMyVideosViewModel.ScheduledRecordings):
                ScheduledRecordings = CCMyVideosViewModel.ScheduledRecordings;
                PostDebouncedRecordingsListToUi();
                break;
            case nameof(IMyVideosViewModel.IsLoadingAvailableRecordings):
            case nameof(IMyVideosViewModel.IsLoadingScheduledRecordings):
                _IsLoadingRecordings.PostValue(CCMyVideosViewModel.IsLoadingAvailableRecordings || CCMyVideosViewModel.IsLoadingScheduledRecordings);
                break;
        }
    }

    /// <summary>
    /// When the shared view model still holds the same reference, the setter returns early, so this
    /// call mostly schedules a rebuild.
    /// </summary>
    private void AvailableRecordingsCollectionChangedEvent(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
    {
        AvailableRecordings = CCMyVideosViewModel.AvailableRecordings;
        PostDebouncedRecordingsListToUi();
    }

    private void ScheduledRecordingsCollectionChangedEvent(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
    {
        ScheduledRecordings = CCMyVideosViewModel.ScheduledRecordings;
        PostDebouncedRecordingsListToUi();
    }

    /// <summary>
    /// A change to any property of any listed program refreshes the whole list through the
    /// debouncer.
    /// </summary>
    private void ListItemProgramPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
    {
        PostDebouncedRecordingsListToUi();
    }

    /// <summary>
    /// Builds the menu for one recording from its broadcast recording details, with Info added
    /// last. A null recording or broadcast gives an empty list, and missing details give only Info.
    /// A recording counts as a standalone programme when neither its series flag nor its grouping
    /// flag is true, and a null flag counts as not set.
    /// </summary>
    private List<RecordingOptions> DetermineRecordingOptions(IRecording recording)
    {
        if (recording?.Broadcast == null)
            return new List<RecordingOptions>();

        var recordingOptions = new List<RecordingOptions>();
        var broadcastRecordingDetails = recording.Broadcast.RecordingDetails;
        var isProgramEpisode = recording.IsPartOfSeries != true && recording.IsPartOfGrouping != true;

        if (broadcastRecordingDetails != null)
        {
            // A null status becomes None, which matches none of the status branches below.
            var recordingStatus = broadcastRecordingDetails.RecordingStatus ?? RecordingStatus.None;

            if (broadcastRecordingDetails.CanScheduleForRecording == true)
            {
                recordingOptions.Add(new RecordingOptions.Record());
            }

            // Single cancel or stop is offered only for standalone programmes: an in-progress
            // recording gets Stop and a planned one gets Cancel.
            if (broadcastRecordingDetails.CanUnscheduleForRecording == true && isProgramEpisode)
            {
                if (recordingStatus == RecordingStatus.IsRecording)
                {
                    recordingOptions.Add(new RecordingOptions.StopRecording());
                }
                else if (recordingStatus == RecordingStatus.IsPlanned)
                {
                    recordingOptions.Add(new RecordingOptions.CancelRecording());
                }
            }

            if (broadcastRecordingDetails.CanScheduleForSeriesRecording == true)
            {
                recordingOptions.Add(new RecordingOptions.RecordSeries());
            }

            // With more than one item in the series or grouping, the series status decides, and
            // both recording and planned give StopRecordingSeries. With one item or a null list,
            // the episode's own status picks stopping or cancelling that episode.
            if (broadcastRecordingDetails.CanUnscheduleForSeriesRecording == true)
            {
                if (recording.RecordingsInSeriesOrGrouping?.Count > 1)
                {
                    var seriesRecordingStatus = broadcastRecordingDetails.SeriesRecordingStatus;

                    if (seriesRecordingStatus == RecordingStatus.IsRecording)
                    {
                        recordingOptions.Add(new RecordingOptions.StopRecordingSeries());
                    }
                    else if (seriesRecordingStatus == RecordingStatus.IsPlanned)
                    {
                        recordingOptions.Add(new RecordingOptions.StopRecordingSeries());
                    }
                }
                else if (recordingStatus == RecordingStatus.IsRecording)
                {
                    recordingOptions.Add(new RecordingOptions.StopRecordingEpisode());
                }
                else if (recordingStatus == RecordingStatus.IsPlanned)
                {
                    recordingOptions.Add(new RecordingOptions.CancelRecordingEpisode());
                }
            }

            // The first match wins. A recorded standalone programme gets DeleteRecording, and a
            // recorded item whose list has exactly one entry gets DeleteEpisode. Any item with
            // more than one entry gets DeleteAllRecordings whatever its status; for example, a
            // planned series item with three entries gets DeleteAllRecordings.
            if (isProgramEpisode && recordingStatus == RecordingStatus.IsRecorded)
            {
                recordingOptions.Add(new RecordingOptions.DeleteRecording());
            }
            else if (recording.RecordingsInSeriesOrGrouping?.Count == 1 && recordingStatus == RecordingStatus.IsRecorded)
            {
                recordingOptions.Add(new RecordingOptions.DeleteEpisode());
            }
            else if (recording.RecordingsInSeriesOrGrouping?.Count > 1)
            {
                recordingOptions.Add(new RecordingOptions.DeleteAllRecordings());
            }
        }

        recordingOptions.Add(new RecordingOptions.Info());

        return recordingOptions;
    }

    /// <summary>
    /// PostValue can be called from any thread, and LiveData delivers the value to observers on the
    /// main thread.
    /// </summary>
    private void PostRecordings(Java.Util.ArrayList recordings)
    {
        _Recordings.PostValue(recordings);
    }

    // When the user interacts with the Ui this could result in more than 1 change event
    // being fired in a second. The Ui needs to process all the updates which may result
    // in the Ui running slower and even crashing. By debouncing the event, we limit events which may
    // result in a stable UI.
    // Debounce will wait for 500ms without events and then perform the query.
    private void PostDebouncedRecordingsListToUi()
    {
        _ListProgramUpdateDebouncer.DebounceAsync(cancellationToken =>
        {
            // Skips the rebuild only when both lists are loading at once. If just one is loading,
            // the current contents are posted.
            if (CCMyVideosViewModel is { IsLoadingAvailableRecordings: true, IsLoadingScheduledRecordings: true })
            {
                return null;
            }

            // Materialised once so that the options map and the list come from the same snapshot.
            // The options are posted before the list.
            var sourceList = GetAllRecordingList().ToList();
            List<CCVMRecordingToUiRecordingAdapter> targetList = sourceList.Select(rec => new CCVMRecordingToUiRecordingAdapter(rec)).ToList();

            PostRecordingOptions(sourceList);
            PostRecordings(new Java.Util.ArrayList(targetList));

            return null;
        }, 500);
    }

    /// <summary>
    /// Keys are recording ids, so if two recordings share an id, the later one's options replace
    /// the earlier entry in the HashMap.
    /// </summary>
    private void PostRecordingOptions(List<IRecording> sourceList)
    {
        var recordingOptionsMap = new Java.Util.HashMap();
        foreach (var recording in sourceList)
        {
            recordingOptionsMap.Put(recording.Id, new Java.Util.ArrayList(DetermineRecordingOptions(recording)));
        }

        _OptionsPerRecording.PostValue(recordingOptionsMap);
    }

    /// <summary>
    /// Final teardown: disposes the rating subscription if there is one and detaches both network
    /// handlers added in the constructor. The shared view model handler is removed in OnViewPaused
    /// instead.
    /// </summary>
    protected override void OnCleared()
    {
        base.OnCleared();
        _NeedToRateAppDisposable?.Dispose();

        NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChanged;
        NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChangedLoadRecordingsHandler;
    }

    /// <summary>
    /// Hidden state is ignored, and subscriptions follow resume and pause instead.
    /// </summary>
    public override void OnHiddenChanged(bool hidden)
    {
    }

    /// <summary>
    /// Uses the cached flag. When offline, it shows the network error at once and rechecks
    /// connectivity in the background, loading only if that fresh check reports a connection.
    /// </summary>
    public override void LoadRecordings()
    {
        if (InternetIsAvailable)
        {
            CCMyVideosViewModel.LoadData();
        }
        else
        {
            ShowFullScreenError(ErrorType.NetworkError);
            LoadRecordingsAfterNetworkCheckAsync();
        }
    }

    private async Task LoadRecordingsAfterNetworkCheckAsync()
    {
        await UpdateInternetIsAvailableProperty().ConfigureAwait(false);
        if (InternetIsAvailable)
        {
            CCMyVideosViewModel.LoadData();
        }
    }

    /// <summary>
    /// Looks up the clicked item in the merged list by id, then opens series details or starts
    /// playback.
    /// </summary>
    public override void RecordingClicked(string recordingId)
    {
        const string MethodName = nameof(RecordingClicked);
        if (recordingId == null)
        {
            ShowDialogError(ErrorType.Generic);
            _ExceptionReportingService.LogCantExecute(_ScreenName, MethodName);
        }
        
        var clickedRecording = GetAllRecordingList().FirstOrDefault(rec => rec.Id.Equals(recordingId));
        // An item that has no series or grouping list counts as not found, so it shows a generic
        // dialog and logs the click as not executable.
        if (clickedRecording?.RecordingsInSeriesOrGrouping == null)
        {
            ShowDialogError(ErrorType.Generic);
            _ExceptionReportingService.LogCantExecute(_ScreenName, MethodName);
            return;
        }
        
        // Series details open only when either flag is true and there are at least two items;
        // otherwise the recording is played directly.
        if (((clickedRecording.IsPartOfSeries ?? false) || (clickedRecording.IsPartOfGrouping ?? false)) && clickedRecording.RecordingsInSeriesOrGrouping.Count > 1)
        {
            // Series details are told whether the planned filter is active, which needs a
            // RecordingsFilter that is selected and has status Planned.
            var filter = SelectedFilter.Value as RecordingsFilter;
            var isPlannedSelectedFilter = filter != null && filter.Selected && filter.RecordingStatus == Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus.Planned;
            
            NavigationService.StartActivitySeriesDetailsFromRecordingId(clickedRecording.Id, isPlannedSelectedFilter, null);
        }
        else
        {
            // Playback uses the id string as received, which equals the found item's Id.
            NavigationService.StartActivityPlayer(recordingId, PlayerDataType.Recording, null);
        }
    }

    /// <summary>
    /// Starts the deletion without awaiting it. The command receives the item's whole series or
    /// grouping list.
    /// </summary>
    public override void DeleteAllRecordings(Recording recording)
    {
        DeleteAllRecordingsAsync(recording);
    }

    /// <summary>
    /// Only UI recordings that wrap an IRecording are handled, and anything else is ignored without
    /// a message. A non-null error from the command shows a FailedDeletion dialog.
    /// </summary>
    private async Task DeleteAllRecordingsAsync(Recording recording)
    {
        if (recording is IContainer<IRecording> clickedContainerRecording)
        {
            var recordingsList = clickedContainerRecording.ContainedItem?.RecordingsInSeriesOrGrouping;

            var error = await DeleteRecordingsCommand.Execute(recordingsList).ConfigureAwait(false);
            if (error != null)
            {
                ShowDialogError(ErrorType.FailedDeletion);
            }
        }
    }

    public override void DeleteRecording(Recording recording)
    {
        DeleteRecordingAsync(recording);
    }

    /// <summary>
    /// Deletes the single wrapped recording, and a command error shows a FailedDeletion dialog.
    /// </summary>
    private async Task DeleteRecordingAsync(Recording recording)
    {
        if (recording is IContainer<IRecording> clickedRecording)
        {
            var iRecording = clickedRecording.ContainedItem;

            var error = await DeleteRecordingCommand.Execute(iRecording).ConfigureAwait(false);
            if (error != null)
            {
                ShowDialogError(ErrorType.FailedDeletion);
            }
        }
    }

    public override void ScheduleSeriesRecording(Recording recording)
    {
        ScheduleSeriesRecordingAsync(recording);
    }

    /// <summary>
    /// Passes the wrapped recording's broadcast rather than the recording itself. A command error
    /// shows FailedRecordingSeries.
    /// </summary>
    private async Task ScheduleSeriesRecordingAsync(Recording recording)
    {
        if (recording is IContainer<IRecording> clickedRecording)
        {
            var iRecording = clickedRecording.ContainedItem;

            var error = await ScheduleSeriesRecordingCommand.Execute(iRecording?.Broadcast).ConfigureAwait(false);
            if (error != null)
            {
                ShowDialogError(ErrorType.FailedRecordingSeries);
            }
        }
    }

    public override void UnscheduleRecording(Recording recording)
    {
        UnscheduleRecordingAsync(recording);
    }

    /// <summary>
    /// Unscheduling a single recording passes the recording itself, and a command error shows
    /// FailedRecording.
    /// </summary>
    private async Task UnscheduleRecordingAsync(Recording recording)
    {
        if (recording is IContainer<IRecording> clickedRecording)
        {
            var iRecording = clickedRecording.ContainedItem;

            var error = await UnscheduleRecordingCommand.Execute(iRecording).ConfigureAwait(false);
            if (error != null)
            {
                ShowDialogError(ErrorType.FailedRecording);
            }
        }
    }

    public override void UnscheduleSeriesRecording(Recording recording)
    {
        UnscheduleSeriesRecordingAsync(recording);
    }

    /// <summary>
    /// Mirrors ScheduleSeriesRecordingAsync, using the unschedule command and the same error type.
    /// </summary>
    private async Task UnscheduleSeriesRecordingAsync(Recording recording)
    {
        if (recording is IContainer<IRecording> clickedRecording)
        {
            var iRecording = clickedRecording.ContainedItem;

            var error = await UnscheduleSeriesRecordingCommand.Execute(iRecording?.Broadcast).ConfigureAwait(false);
            if (error != null)
            {
                ShowDialogError(ErrorType.FailedRecordingSeries);
            }
        }
    }

    /// <summary>
    /// Posts the current value of the rating need, so it works whether the screen calls it or the
    /// subscription from OnViewResumed does.
    /// </summary>
    public override void LoadAppRatingVisibility()
    {
        _AppRatingVisible.PostValue(_AppRatingService.NeedToRateApplication.Value);
    }

    /// <summary>
    /// Hides the prompt first, then maps the result: dismissed or feedback snoozes the rating,
    /// rated suspends it, and any other result only hides it.
    /// </summary>
    public override void OnAppRatingResult(AppRatingResult appRatingResult)
    {
        _AppRatingVisible.PostValue(false);

        if (appRatingResult == AppRatingResult.Dismissed || appRatingResult == AppRatingResult.Feedback)
        {
            _AppRatingService.AppRatingSnoozed();
        }
        else if (appRatingResult == AppRatingResult.Rated)
        {
            _AppRatingService.AppRatingSuspended();
        }
    }

    public override void UnlockParentalBlock(string pin)
    {
        UnlockParentalBlockAsync(pin);
    }

    /// <summary>
    /// Posts the service's answer for the PIN, or false when no service is set. The screen reads
    /// the outcome from ParentalBlockSuccessfullyUnlocked.
    /// </summary>
    private async Task UnlockParentalBlockAsync(string pin)
    {
        var result = false;
        if (ParentalControlManagingService != null)
        {
            result = await ParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(pin).ConfigureAwait(false);
        }

        _ParentalControlSuccessfullyUnlocked.PostValue(result);
    }

    /// <summary>
    /// Joins the available recordings before the scheduled ones, treats a null collection as empty,
    /// and drops items without a broadcast station. The result is lazy, so each caller enumerates
    /// the collections as they are at that moment. Both the posted list and the click lookup use
    /// it, which keeps ids consistent between them.
    /// </summary>
    private IEnumerable<IRecording> GetAllRecordingList()
    {
        var availableRecordings = AvailableRecordings ?? Enumerable.Empty<IRecording>();
        var scheduledRecordings = ScheduledRecordings ?? Enumerable.Empty<IRecording>();

        var allRecordings = availableRecordings.Concat(scheduledRecordings).Where(x=> x.Broadcast?.Station != null);

        return allRecordings;
    }
}
