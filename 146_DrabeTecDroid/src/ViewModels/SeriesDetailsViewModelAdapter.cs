/*
 * Turns a recording-detail view model (one series' main recording plus the recordings in that
 * series) into Android LiveData streams for a series details screen, and turns screen actions into
 * injected recording commands. The constructor copies the series recordings into a private list
 * guarded by _LockableRecordingsInSeries and follows later changes through collection and property
 * events. OnViewResumed and OnViewPaused attach and detach the network, main-recording and
 * per-program listeners, and set _ViewIsResumed inside the lock so event handlers know whether to
 * attach program listeners. Changes reach the UI through PostSeries, PostSeriesRecordingOptions
 * and a debounced rebuild of the recordings list, its first planned index and per-episode options.
 * A command that returns a non-null IError makes the screen show an error dialog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using AndroidX.Lifecycle;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Container;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Threading;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using DrabeTec.Droid.Adapters;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Utils;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using ErrorType = Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType;
using RecordingStatus = Bellelin.TV.DrabeTec.ViewModels.API.RecordingStatus;

namespace DrabeTec.Droid.ViewModels
{
    /// <summary>
    /// Every public LiveData property below returns one of the private MutableLiveData fields. All
    /// values are pushed with PostValue, which LiveData delivers on the main thread, so the posting
    /// methods can run on background threads after ConfigureAwait(false).
    /// </summary>
    public class SeriesDetailsViewModelAdapter : SeriesDetailsViewModel
    {
        private const string _ScreenName = "SeriesDetails";

        private readonly IExceptionReportingService _ExceptionReportingService;
        /// <summary>
        /// Receives true or false after each UnlockParentalBlock attempt and is exposed as
        /// ParentalBlockSuccessfullyUnlocked.
        /// </summary>
        private readonly MutableLiveData _ParentalControlSuccessfullyUnlocked = new MutableLiveData();
        private readonly MutableLiveData _IndexOfFirstPlannedRecording = new MutableLiveData();
        private readonly MutableLiveData _Recordings = new MutableLiveData();
        private readonly MutableLiveData _OptionsPerRecording = new MutableLiveData();
        private readonly MutableLiveData _Series = new MutableLiveData();
        private readonly MutableLiveData _SeriesRecordingOptions = new MutableLiveData();
        private readonly MutableLiveData _Loading = new MutableLiveData();
        /// <summary>
        /// Shared by every call to PostDebouncedRecordingsListToUi, so a burst of list and program
        /// changes goes through one helper that is given a delay of 500 and a cancellation token
        /// for each rebuild.
        /// </summary>
        private readonly DebounceHelper _ListProgramUpdateDebouncer = new DebounceHelper();

        /// <summary>
        /// Private copy of the series recordings. Every read and write goes through ExecuteLocked
        /// so the collection handlers, the lifecycle methods and the debounced rebuild never touch
        /// the list at the same time. Data always holds a List&lt;IRecording&gt;, which the casts
        /// to List&lt;IRecording&gt; below depend on.
        /// </summary>
        private LockableResource<Container<IList<IRecording>>> _LockableRecordingsInSeries;
        private IRecording _MainRecording;
        private bool _InternetIsAvailable;
        /// <summary>
        /// Written only inside the recordings lock. The Add branch of
        /// RecordingsInSeriesCollectionChangedEvent reads it to decide whether new items get a
        /// program listener.
        /// </summary>
        private bool _ViewIsResumed;

        public SeriesDetailsViewModelAdapter(IRecordingDetailViewModel recordingsDetailViewmodel,
            IContextualCommand<IRecording, IError> deleteRecordingCommand,
            IContextualCommand<ICollection<IRecording>, IError> deleteRecordingsCommand,
            IContextualCommand<IBroadcast, IError> scheduleRecordingCommand,
            IContextualCommand<IRecording, IError> unscheduleRecordingCommand,
            IContextualCommand<IBroadcast, IError> scheduleSeriesRecordingCommand,
            IContextualCommand<IBroadcast, IError> unscheduleSeriesRecordingCommand,
            INavigationService navigationService,
            IExceptionReportingService exceptionReportingService,
            IParentalControlManagingService parentalControlManagingService,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
        {
            // The network provider has to be assigned before UpdateInternetIsAvailableProperty
            // runs, because that method reads it right away.
            _ExceptionReportingService =
                exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
            ParentalControlManagingService = parentalControlManagingService ??
                                             throw new ArgumentNullException(nameof(parentalControlManagingService));
            NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ??
                                                 throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));

            // The returned task is not awaited, so the constructor goes on while the connectivity
            // check runs. Until it finishes, InternetIsAvailable keeps its default of false. A
            // false result changes nothing, while a true result hides any network error.
            UpdateInternetIsAvailableProperty();

            DeleteRecordingCommand = deleteRecordingCommand ?? throw new ArgumentNullException(nameof(deleteRecordingCommand));
            DeleteRecordingsCommand = deleteRecordingsCommand ?? throw new ArgumentNullException(nameof(deleteRecordingsCommand));
            ScheduleRecordingCommand = scheduleRecordingCommand ?? throw new ArgumentNullException(nameof(scheduleRecordingCommand));
            UnscheduleRecordingCommand = unscheduleRecordingCommand ?? throw new ArgumentNullException(nameof(unscheduleRecordingCommand));
            ScheduleSeriesRecordingCommand = scheduleSeriesRecordingCommand ?? throw new ArgumentNullException(nameof(scheduleSeriesRecordingCommand));
            UnscheduleSeriesRecordingCommand = unscheduleSeriesRecordingCommand ?? throw new ArgumentNullException(nameof(unscheduleSeriesRecordingCommand));
            CCRecordingDetailViewModel = recordingsDetailViewmodel ?? throw new ArgumentNullException(nameof(recordingsDetailViewmodel));

            // Starts with an empty List so the list is never null, even when the detail view model
            // has no recordings yet.
            _LockableRecordingsInSeries = new LockableResource<Container<IList<IRecording>>>(new Container<IList<IRecording>>
                {
                    Data = new List<IRecording>()
                }, false
            );

            // The handler is attached before the current items are copied, so items added to the
            // source while the constructor runs are also delivered to
            // RecordingsInSeriesCollectionChangedEvent.
            ReadOnlyObservableCollection<IRecording> recordings = CCRecordingDetailViewModel.RecordingsInSeries;
            if (recordings != null)
            {
                if (recordings is INotifyCollectionChanged recordingsChanged)
                {
                    recordingsChanged.CollectionChanged += RecordingsInSeriesCollectionChangedEvent;
                }

                // The cast succeeds because the container was just created with a
                // List<IRecording>.
                _LockableRecordingsInSeries.ExecuteLocked(container =>
                {
                    ((List<IRecording>)container.Data).AddRange(recordings);
                });
            }

            // Loading is posted only once, here, and always as false.
            _Loading.PostValue(false);
        }

        /// <summary>
        /// Detaches the collection handler from whichever RecordingsInSeries collection the detail
        /// view model holds when the object is finalized.
        /// </summary>
        ~SeriesDetailsViewModelAdapter()
        {
            if (CCRecordingDetailViewModel.RecordingsInSeries is INotifyCollectionChanged recordingsChanged)
            {
                recordingsChanged.CollectionChanged -= RecordingsInSeriesCollectionChangedEvent;
            }
        }

        /// <summary>
        /// Subscribes to network changes before refreshing connectivity, so a change that arrives
        /// during the refresh is not lost. Assigning MainRecording attaches its PropertyChanged
        /// handler through the setter. The flag and the program listeners are set in one locked
        /// step, so an Add event sees either both or neither. The three posts then push the current
        /// state to the newly resumed screen.
        /// </summary>
        public override void OnViewResumed()
        {
            base.OnViewResumed();

            NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChanged;
            UpdateInternetIsAvailableProperty();
            CCRecordingDetailViewModel.PropertyChanged += RecordingDetailViewModelPropertyChanged;

            MainRecording = CCRecordingDetailViewModel.Recording;
            _LockableRecordingsInSeries.ExecuteLocked(container =>
                {
                    _ViewIsResumed = true;
                    AddListenersToRecordingsInSeries(container.Data);
                }
            );

            PostSeries();
            PostSeriesRecordingOptions();
            PostDebouncedRecordingsListToUi();
        }

        /// <summary>
        /// Undoes OnViewResumed in the same order. Setting MainRecording to null detaches its
        /// handler through the setter. The CollectionChanged subscription on RecordingsInSeries
        /// stays in place, so the private list keeps tracking adds and removes while the screen is
        /// paused, but new items get no program listener.
        /// </summary>
        public override void OnViewPaused()
        {
            base.OnViewPaused();

            NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChanged;
            CCRecordingDetailViewModel.PropertyChanged -= RecordingDetailViewModelPropertyChanged;
            MainRecording = null;
            _LockableRecordingsInSeries.ExecuteLocked(container =>
                {
                    _ViewIsResumed = false;
                    RemoveListenersFromRecordingsInSeries(container.Data);
                }
            );
        }

        public override LiveData Series { get { return _Series; } }
        public override LiveData SeriesRecordingOptions { get { return _SeriesRecordingOptions; } }
        public override LiveData IndexOfFirstPlannedRecording { get { return _IndexOfFirstPlannedRecording; } }
        public override LiveData Recordings { get { return _Recordings; } }
        public override LiveData OptionsPerRecording { get { return _OptionsPerRecording; } }
        public override LiveData Loading { get { return _Loading; } }
        public override LiveData ParentalBlockSuccessfullyUnlocked { get { return _ParentalControlSuccessfullyUnlocked; } }
        
        /// <summary>
        /// Reference equality guards against subscribing the same recording twice. The old
        /// recording is unsubscribed before the new one is stored, so at most one recording has
        /// MainRecordingPropertyChanged attached at any time.
        /// </summary>
        protected IRecording MainRecording
        {
            get { return _MainRecording; }
            set
            {
                if (_MainRecording == value)
                {
                    return;
                }

                if (_MainRecording != null)
                {
                    _MainRecording.PropertyChanged -= MainRecordingPropertyChanged;
                }

                _MainRecording = value;
                if (_MainRecording != null)
                {
                    _MainRecording.PropertyChanged += MainRecordingPropertyChanged;
                }
            }
        }
        protected IRecordingDetailViewModel CCRecordingDetailViewModel { get; }
        protected IParentalControlManagingService ParentalControlManagingService { get; }
        protected INavigationService NavigationService { get; }
        protected IExceptionReportingService ExceptionReportingService { get; }
        protected INetworkInformationReadOnlyProvider NetworkInformationReadOnlyProvider { get; }
        /// <summary>
        /// Reacts only to real changes, so repeated equal values never show or hide the network
        /// error twice. On true the error is hidden before the field is stored. On false it is
        /// shown after the field is stored.
        /// </summary>
        protected bool InternetIsAvailable
        {
            get
            {
                return _InternetIsAvailable;
            }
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
        protected IContextualCommand<IBroadcast, IError> ScheduleRecordingCommand { get; }
        protected IContextualCommand<IBroadcast, IError> ScheduleSeriesRecordingCommand { get; }
        protected IContextualCommand<IRecording, IError> UnscheduleRecordingCommand { get; }
        protected IContextualCommand<IBroadcast, IError> UnscheduleSeriesRecordingCommand { get; }
        protected IContextualCommand<IRecording, IError> DeleteRecordingCommand { get; }
        protected IContextualCommand<ICollection<IRecording>, IError> DeleteRecordingsCommand { get; }

        private void OnNetworkInformationChanged(object sender, NetworkInformationChangedEventArgs e)
        {
            // Keeps InternetIsAvailable in line with each connectivity event while the screen is
            // resumed, because only OnViewResumed subscribes this handler.
            InternetIsAvailable = e.NewValue.IsConnectedToInternet;
        }

        private async Task UpdateInternetIsAvailableProperty()
        {
            // ConfigureAwait(false) means the setter, and any error it shows or hides, may run on
            // a background thread.
            InternetIsAvailable = await NetworkInformationReadOnlyProvider.IsConnectedToInternet().ConfigureAwait(false);
        }

        /// <summary>
        /// Handles only two property names. A new Recording re-targets MainRecording and reposts
        /// the header and series options. A new RecordingsInSeries collection is handled only when
        /// the event args carry the previous and new values as ContextualPropertyChangedEventArgs.
        /// Plain PropertyChangedEventArgs for that name fall through without a refresh.
        /// </summary>
        private void RecordingDetailViewModelPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            switch (eventArgs.PropertyName)
            {
                case nameof(CCRecordingDetailViewModel.Recording):
                    MainRecording = CCRecordingDetailViewModel.Recording;
                    PostSeries();
                    PostSeriesRecordingOptions();
                    break;

                case nameof(CCRecordingDetailViewModel.RecordingsInSeries):
                    if (eventArgs is ContextualPropertyChangedEventArgs<ReadOnlyObservableCollection<IRecording>> recordingsCollectionChanges)
                    {
                        ReadOnlyObservableCollection<IRecording> newRecordings = recordingsCollectionChanges.NewValue;
                        if (newRecordings != null)
                        {
                            // Moves the CollectionChanged subscription from the old collection to
                            // the new one, so only the current source feeds the private list.
                            if (recordingsCollectionChanges.PreviousValue is INotifyCollectionChanged previousRecordings)
                            {
                                previousRecordings.CollectionChanged -= RecordingsInSeriesCollectionChangedEvent;
                            }

                            if (newRecordings is INotifyCollectionChanged newRecordingsChanged)
                            {
                                newRecordingsChanged.CollectionChanged += RecordingsInSeriesCollectionChangedEvent;
                            }

                            // Program listeners are removed from the old items before the list is
                            // cleared and added to the new items afterwards. This keeps each
                            // program with at most one handler from this class, and it happens
                            // whether or not the view is resumed.
                            _LockableRecordingsInSeries.ExecuteLocked(container =>
                                {
                                    List<IRecording> recordingsData = container.Data as List<IRecording>;
                                    RemoveListenersFromRecordingsInSeries(recordingsData);
                                    recordingsData.Clear();
                                    recordingsData.AddRange(newRecordings);
                                    AddListenersToRecordingsInSeries(recordingsData);
                                }
                            );
                        }
                        else if (recordingsCollectionChanges.NewValue == null)
                        {
                            // A null collection empties the private list and drops its program
                            // listeners, so the next rebuild posts an empty list.
                            _LockableRecordingsInSeries.ExecuteLocked(container =>
                                {
                                    List<IRecording> recordingsData = container.Data as List<IRecording>;
                                    RemoveListenersFromRecordingsInSeries(recordingsData);
                                    recordingsData.Clear();
                                }
                            );
                        }

                        // Runs for both a new collection and a null one, so the UI always reflects
                        // the rebuilt private list.
                        PostDebouncedRecordingsListToUi();
                    }
                    break;
            }
        }

        /// <summary>
        /// Any property change on the main recording can change the header or which series actions
        /// are allowed, so both are recomputed from the detail view model.
        /// </summary>
        private void MainRecordingPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            PostSeries();
            PostSeriesRecordingOptions();
        }

        /// <summary>
        /// A change to any listed item's program goes through the debouncer, so many program
        /// updates in a row end in one list rebuild.
        /// </summary>
        private void RecordingsListItemProgramPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            PostDebouncedRecordingsListToUi();
        }

        /// <summary>
        /// Mirrors changes of the source collection into the private list under the lock. Add
        /// appends items in event order and reposts the list. Remove drops items by equality. Reset
        /// clears the list and re-adds any items carried in NewItems. Replace and Move are not
        /// handled, and neither Remove nor Reset triggers a repost here.
        /// </summary>
        private void RecordingsInSeriesCollectionChangedEvent(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            switch (notifyCollectionChangedEventArgs.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    _LockableRecordingsInSeries.ExecuteLocked(container =>
                        {
                            foreach (object o in notifyCollectionChangedEventArgs.NewItems)
                            {
                                if (o is IRecording recording)
                                {
                                    container.Data?.Add(recording);
                                    // Program listeners follow the lifecycle. Items added while
                                    // paused get none, and OnViewResumed attaches them later
                                    // through AddListenersToRecordingsInSeries.
                                    if (_ViewIsResumed && recording.Broadcast?.Program != null)
                                    {
                                        recording.Broadcast.Program.PropertyChanged += RecordingsListItemProgramPropertyChanged;
                                    }
                                }
                            }
                        }
                    );
                    PostDebouncedRecordingsListToUi();
                    break;

                case NotifyCollectionChangedAction.Remove:
                    _LockableRecordingsInSeries.ExecuteLocked(container =>
                        {
                            foreach (object o in notifyCollectionChangedEventArgs.OldItems)
                            {
                                if (o is IRecording recording)
                                {
                                    container.Data?.Remove(recording);
                                }
                            }
                        }
                    );
                    break;

                case NotifyCollectionChangedAction.Reset:
                    _LockableRecordingsInSeries.ExecuteLocked(container =>
                        {
                            IList<IRecording> source = container.Data;
                            source.Clear();
                            // NewItems is checked because Reset notifications usually carry no
                            // items, in which case the list is simply left empty.
                            if (notifyCollectionChangedEventArgs.NewItems != null)
                            {
                                foreach (object o in notifyCollectionChangedEventArgs.NewItems)
                                {
                                    if (o is IRecording recording)
                                    {
                                        source.Add(recording);
                                    }
                                }
                            }
                        }
                    );
                    break;
            }
        }

        /// <summary>
        /// Any change to the collection it is attached to triggers the same debounced rebuild as a
        /// program change.
        /// </summary>
        private void AvailableRecordingsCollectionChangedEvent(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            PostDebouncedRecordingsListToUi();
        }

        /// <summary>
        /// Iterates a ToList snapshot filtered to items whose Broadcast and Program are both
        /// non-null, so items without a program are skipped rather than dereferenced. It also
        /// subscribes to the collection itself when it raises change events.
        /// </summary>
        private void AddListenersToRecordingsInSeries(ICollection<IRecording> recordingsInSeries)
        {
            if (recordingsInSeries != null)
            {
                foreach (IRecording recording in recordingsInSeries.ToList().Where(x => x.Broadcast?.Program != null).ToList())
                {
                    recording.Broadcast.Program.PropertyChanged += RecordingsListItemProgramPropertyChanged;
                }

                if (recordingsInSeries is INotifyCollectionChanged recordingsChanged)
                {
                    recordingsChanged.CollectionChanged += AvailableRecordingsCollectionChangedEvent;
                }
            }
        }

        /// <summary>
        /// Mirror of AddListenersToRecordingsInSeries: same null filter and same snapshot, so it
        /// detaches exactly the handlers that method attached.
        /// </summary>
        private void RemoveListenersFromRecordingsInSeries(ICollection<IRecording> recordingsInSeries)
        {
            if (recordingsInSeries != null)
            {
                if (recordingsInSeries is INotifyCollectionChanged myAvailableRecordingsChanged)
                {
                    myAvailableRecordingsChanged.CollectionChanged -= AvailableRecordingsCollectionChangedEvent;
                }

                foreach (IRecording recording in recordingsInSeries.ToList().Where(x => x.Broadcast?.Program != null).ToList())
                {
                    recording.Broadcast.Program.PropertyChanged -= RecordingsListItemProgramPropertyChanged;
                }
            }
        }

        /// <summary>
        /// Builds the action list for one episode. Null flags count as false through
        /// GetValueOrDefault. For example, CanSchedule false, CanUnschedule true and status
        /// IsPlanned gives [CancelRecordingEpisode, Info]. Both flags false with status IsRecorded
        /// gives [DeleteEpisode, Info]. Info always comes last, and a null recording or Broadcast
        /// gives an empty list.
        /// </summary>
        private static List<RecordingOptions> DetermineRecordingOptionsForEpisode(IRecording recording)
        {
            if (recording?.Broadcast is null)
            {
                return new List<RecordingOptions>();
            }

            RecordingStatus recordingStatus = recording.Broadcast.RecordingStatus;
            List<RecordingOptions> options = new List<RecordingOptions>();

            if (recording.Broadcast.CanScheduleForRecording.GetValueOrDefault())
            {
                options.Add(new RecordingOptions.RecordEpisode());
            }

            if (recording.Broadcast.CanUnscheduleForRecording.GetValueOrDefault())
            {
                // When unscheduling is allowed, the status picks the action: Stop while recording,
                // Cancel while planned, and nothing for any other status.
                if (recordingStatus == RecordingStatus.IsRecording)
                {
                    options.Add(new RecordingOptions.StopRecordingEpisode());
                }
                else if (recordingStatus == RecordingStatus.IsPlanned)
                {
                    options.Add(new RecordingOptions.CancelRecordingEpisode());
                }
            }

            if (recordingStatus == RecordingStatus.IsRecorded)
            {
                options.Add(new RecordingOptions.DeleteEpisode());
            }

            options.Add(new RecordingOptions.Info());
            return options;
        }

        /// <summary>
        /// Series actions depend only on the two series flags. DeleteAllRecordings and Info are
        /// always appended, so both flags false or null gives [DeleteAllRecordings, Info].
        /// </summary>
        private static List<RecordingOptions> DetermineRecordingOptionsForSeries(IRecording recording)
        {
            if (recording?.Broadcast is null)
            {
                return new List<RecordingOptions>();
            }

            List<RecordingOptions> options = new List<RecordingOptions>();

            if (recording.Broadcast.CanScheduleForSeriesRecording.GetValueOrDefault())
            {
                options.Add(new RecordingOptions.RecordSeries());
            }

            if (recording.Broadcast.CanUnscheduleForSeriesRecording.GetValueOrDefault())
            {
                options.Add(new RecordingOptions.StopRecordingSeries());
            }

            options.Add(new RecordingOptions.DeleteAllRecordings());
            options.Add(new RecordingOptions.Info());
            return options;
        }

        /// <summary>
        /// Reads the recording from the detail view model instead of MainRecording, so it also
        /// works before the view is resumed. Nothing is posted while that recording is null.
        /// </summary>
        private void PostSeries()
        {
            IRecording recording = CCRecordingDetailViewModel.Recording;
            if (recording != null)
            {
                _Series.PostValue(new CCVMRecordingToUISeriesAdapter(recording));
            }
        }

        /// <summary>
        /// Virtual, so subclasses can replace how the rebuilt list is posted. The list is handed
        /// over as a Java ArrayList.
        /// </summary>
        protected virtual void PostRecordings(ArrayList recordings)
        {
            _Recordings.PostValue(recordings);
        }

        protected virtual void PostIndexOfFirstPlannedRecording(int index)
        {
            _IndexOfFirstPlannedRecording.PostValue(index);
        }

        /// <summary>
        /// Posts nothing while the detail view model has no recording, so the screen keeps its last
        /// series options.
        /// </summary>
        private void PostSeriesRecordingOptions()
        {
            IRecording recording = CCRecordingDetailViewModel.Recording;
            if (recording != null)
            {
                ArrayList options = new ArrayList(DetermineRecordingOptionsForSeries(recording));
                _SeriesRecordingOptions.PostValue(options);
            }
        }

        /// <summary>
        /// Each rebuild snapshots the private list inside the lock and wraps each recording in an
        /// adapter. Because Select is lazy, the planned-index post happens during ToList, while the
        /// lock is still held. For example, planned flags [false, false, true, true] post index 2
        /// once. When no item is planned, no index is posted and the last posted one stays.
        /// Per-episode options are posted from a copy of the list, and the adapter list itself is
        /// posted after the lock is released.
        /// </summary>
        private void PostDebouncedRecordingsListToUi()
        {
            _ListProgramUpdateDebouncer.DebounceAsync(async cancellationToken =>
            {
                List<CCVMRecordingToUiRecordingAdapter> recordingsToSend = await _LockableRecordingsInSeries.ExecuteLocked((recordings, token) =>
                            {
                                // Local to each rebuild, so the first-planned search starts again
                                // on every debounced run.
                                bool lookingForFirstPlannedRecording = true;
                                List<CCVMRecordingToUiRecordingAdapter> detailsAndIndex = recordings.Data?.Select((rec, index) =>
                                {
                                    CCVMRecordingToUiRecordingAdapter adapter = new CCVMRecordingToUiRecordingAdapter(rec);
                                    if (lookingForFirstPlannedRecording && adapter.RecordingPlanned)
                                    {
                                        PostIndexOfFirstPlannedRecording(index);
                                        lookingForFirstPlannedRecording = false;
                                    }
                                    return adapter;
                                }).ToList();

                                // A copy in stored order, taken so the options are computed from a
                                // list that later changes cannot touch.
                                List<IRecording> sortedList = recordings.Data?.ToList();
                                PostRecordingOptions(sortedList);

                                return Task.FromResult(detailsAndIndex);
                            }, null, cancellationToken)
                            .ConfigureAwait(false);

                PostRecordings(new ArrayList(recordingsToSend));
            }, 500);
        }

        /// <summary>
        /// Maps each recording Id to a Java ArrayList of its episode options. HashMap.Put replaces
        /// any earlier entry, so recordings sharing an Id keep only the options of the last one in
        /// list order.
        /// </summary>
        private void PostRecordingOptions(List<IRecording> sourceList)
        {
            HashMap optionsPerRecording = new HashMap();
            foreach (IRecording recording in sourceList)
            {
                optionsPerRecording.Put(recording.Id, new ArrayList(DetermineRecordingOptionsForEpisode(recording)));
            }

            _OptionsPerRecording.PostValue(optionsPerRecording);
        }

        /// <summary>
        /// The Id is assigned even when offline, so the detail view model already holds it. When
        /// InternetIsAvailable is false, including before the constructor's connectivity check has
        /// finished, the network error is shown instead of loading.
        /// </summary>
        public override void LoadSeriesDetails(string recordingId)
        {
            CCRecordingDetailViewModel.Id = recordingId;
            if (InternetIsAvailable)
            {
                CCRecordingDetailViewModel.LoadData();
            }
            else
            {
                ShowFullScreenError(ErrorType.NetworkError);
            }
        }

        /// <summary>
        /// Only adapters built by PostDebouncedRecordingsListToUi are handled, and other Recording
        /// subclasses are ignored. The wrapped recording is reached through the
        /// IContainer&lt;IRecording&gt; interface.
        /// </summary>
        public override void RecordingClicked(Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
        {
            if (recording is CCVMRecordingToUiRecordingAdapter recordingsAdapter)
            {
                OpenRecording(((IContainer<IRecording>)recordingsAdapter).ContainedItem);
            }
        }

        private void OpenRecording(IRecording recording)
        {
            // The player is started with the recording Id only, and the type tells it to treat the
            // Id as a recording.
            NavigationService.StartActivityPlayer(recording.Id, PlayerDataType.Recording, null);
        }

        public override void DeleteAllRecordings()
        {
            DeleteAllRecordingsAsync();
        }

        /// <summary>
        /// The command receives the locked list itself and runs inside ExecuteLocked. A non-null
        /// result is an IError and shows the deletion failure dialog.
        /// </summary>
        private async Task DeleteAllRecordingsAsync()
        {
            if (await _LockableRecordingsInSeries.ExecuteLocked(
                async (container, cancellationToken) =>
                    await DeleteRecordingsCommand.Execute(container.Data).ConfigureAwait(false)).ConfigureAwait(false) != null)
            {
                 ShowDialogError(ErrorType.FailedDeletion);
            }
        }

        /// <summary>
        /// Only UI models that implement IContainer&lt;IRecording&gt; are handled; others are
        /// ignored. The call that deletes the recording is not awaited, so any error surfaces later
        /// as a dialog.
        /// </summary>
        public override void DeleteRecording(Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
        {
            if (recording is IContainer<IRecording> intern)
            {
                IRecording recordingContainedItem = intern.ContainedItem;
                DeleteRecordingAsync(recordingContainedItem);
            }
        }

        private async Task DeleteRecordingAsync(IRecording recording)
        {
            if (await DeleteRecordingCommand.Execute(recording).ConfigureAwait(false) != null)
            {
                ShowDialogError(ErrorType.FailedDeletion);
            }
        }

        /// <summary>
        /// The UI Series model must wrap an IRecording. The series command then gets that
        /// recording's Broadcast.
        /// </summary>
        public override void ScheduleSeriesRecording(Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series recording)
        {
            if (recording is IContainer<IRecording> intern)
            {
                IRecording recordingContainedItem = intern.ContainedItem;
                ScheduleSeriesRecordingAsync(recordingContainedItem);
            }
        }

        private async Task ScheduleSeriesRecordingAsync(IRecording recording)
        {
            // Passes a null Broadcast through to the command when the recording or its Broadcast
            // is null.
            if (await ScheduleSeriesRecordingCommand.Execute(recording?.Broadcast).ConfigureAwait(false) != null)
            {
                ShowDialogError(ErrorType.FailedRecordingSeries);
            }
        }

        /// <summary>
        /// Same unwrapping as DeleteRecording. The unschedule command gets the whole recording
        /// rather than its Broadcast.
        /// </summary>
        public override void UnscheduleRecording(Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
        {
            if (recording is IContainer<IRecording> intern)
            {
                IRecording recordingContainedItem = intern.ContainedItem;
                UnscheduleRecordingAsync(recordingContainedItem);
            }
        }
        private async Task UnscheduleRecordingAsync(IRecording recording)
        {
            // A failure shows the same FailedDeletion dialog as the delete commands.
            if (await UnscheduleRecordingCommand.Execute(recording).ConfigureAwait(false) != null)
            {
                ShowDialogError(ErrorType.FailedDeletion);
            }
        }

        /// <summary>
        /// Same unwrapping as ScheduleSeriesRecording. Any failure shows the FailedRecordingSeries
        /// dialog.
        /// </summary>
        public override void UnscheduleSeriesRecording(Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series recording)
        {
            if (recording is IContainer<IRecording> intern)
            {
                IRecording recordingContainedItem = intern.ContainedItem;
                UnscheduleSeriesRecordingAsync(recordingContainedItem);
            }
        }

        private async Task UnscheduleSeriesRecordingAsync(IRecording recording)
        {
            if (await UnscheduleSeriesRecordingCommand.Execute(recording?.Broadcast).ConfigureAwait(false) != null)
            {
                ShowDialogError(ErrorType.FailedRecordingSeries);
            }
        }

        public override void UnlockParentalBlock(string pin)
        {
            UnlockParentalBlockAsync(pin);
        }

        /// <summary>
        /// Posts false whenever the service call reports no unlock, so the screen always gets an
        /// answer for each PIN attempt.
        /// </summary>
        private async Task UnlockParentalBlockAsync(string pin)
        {
            bool isUnlocked = false;
            IParentalControlManagingService parentalControlManagingService = ParentalControlManagingService;
            if (parentalControlManagingService != null)
            {
                isUnlocked = await parentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(pin)
                                                                 .ConfigureAwait(false);
            }

            _ParentalControlSuccessfullyUnlocked.PostValue(isUnlocked);
        }

        /// <summary>
        /// Mutable holder that the lockable resource wraps, so the list is changed in place through
        /// Data instead of the locked object being swapped.
        /// </summary>
        private class Container<T>
        {
            public T Data { get; set; }
        }
    }
}
