/*
 * Adapts an older observable search model to the Android LiveData that the search screen reads.
 * The constructor subscribes to the wrapped model's property changes and to its current broadcast,
 * VOD and suggestion collections. Each handler moves listeners onto nested objects (station,
 * program, main VOD variant, series detail) and then rebuilds a whole list through PostAirings,
 * PostVods or PostSuggestions; the IsSearching change only forwards its flag. Three Id-keyed
 * dictionaries record which items carry handlers, so they can be detached on replacement, reset or
 * OnCleared. Text, suggestion and PIN input flow into the wrapped model or the parental control
 * service, and network state toggles a full-screen network error.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Search;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Bellelin.Core.Conversion;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Time;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Search;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.Search.API;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Extensions;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using AndroidX.Lifecycle;

namespace DrabeTec.Droid.ViewModels
{
    /// <summary>
    /// Every LiveData exposed by this subclass is filled only from change notifications or input
    /// calls; the getters just hand back the backing fields and compute nothing on read.
    /// </summary>
    public class SearchViewModelAdapter : SearchViewModel
    {
        private readonly INetworkInformationReadOnlyProvider _NetworkInformationProvider;
        /// <summary>
        /// Starts false until either the initial asynchronous check or a network event sets it, so
        /// a free-text search issued before then shows the network error instead of searching.
        /// </summary>
        private bool _InternetIsAvailable;

        /// <summary>
        /// The adapter owns this model: it is configured in the constructor and disposed in
        /// OnCleared.
        /// </summary>
        private readonly Bellelin.TV.DrabeTec.ViewModels.API.Search.ISearchViewModel_DEPRECATED _SearchViewModel;
        /// <summary>
        /// The converter receives each broadcast paired with one shared "now" read once per
        /// PostAirings call, so all results in a single post are judged against the same instant.
        /// </summary>
        private readonly IConverter<Tuple<IBroadcast, DateTime>, AiringSearchResult> _BroadcastToAiringSearchResultConverter;
        private readonly IConverter<IVODVariant, VodSearchResult> _VodVariantToVodSearchResultConverter;
        private readonly IParentalControlManagingService _ParentalControlManagingService;
        /// <summary>
        /// Holds a Java ArrayList of AiringSearchResultGroup; the VOD field holds
        /// VodSearchResultGroup lists and the suggestions field holds wrapped suggestions plus an
        /// optional footer.
        /// </summary>
        private readonly MutableLiveData _FoundAirings = new MutableLiveData();
        private readonly MutableLiveData _FoundVods = new MutableLiveData();
        private readonly MutableLiveData _IsSearching = new MutableLiveData();
        private readonly MutableLiveData _Suggestions = new MutableLiveData();

        /// <summary>
        /// Receives an Event wrapping the boolean returned by the parental control service for each
        /// PIN submission.
        /// </summary>
        private readonly MutableLiveData _ParentalBlockSuccessfullyUnlockedEvent = new MutableLiveData();

        /// <summary>
        /// Maps broadcast Id to each broadcast that currently has this adapter's handlers attached;
        /// Dictionary.Add throws on a duplicate key, so the same Id may not be registered twice
        /// without removal in between.
        /// </summary>
        private readonly IDictionary<string, IBroadcast> _UiLanguageBroadcastsDictionary = new Dictionary<string, IBroadcast>();
        private readonly IDictionary<string, IBroadcast> _OtherLanguagesBroadcastsDictionary = new Dictionary<string, IBroadcast>();
        /// <summary>
        /// Keyed by the main variant's Id rather than the VOD itself, since the variant and its
        /// series detail are what carry the listeners.
        /// </summary>
        private readonly IDictionary<string, IVODVariant> _MainVodVariantsDictionary = new Dictionary<string, IVODVariant>();

        /// <summary>
        /// Shared threshold for forwarding input and showing suggestions: "ab" (length 2) stays
        /// below it, while "abc" (length 3) reaches it.
        /// </summary>
        private readonly int _MinNumberOfCharactersForSuggestions = 3;

        /// <summary>
        /// One shared empty list instance is posted whenever there is nothing to show.
        /// </summary>
        private readonly Java.Util.ArrayList _EmptyList = new Java.Util.ArrayList();

        /// <summary>
        /// Raw text from SetSearchInput, kept even when shorter than the threshold so the
        /// suggestion footer can echo it; SetFreeTextSearchPhrase does not update it.
        /// </summary>
        private string _SearchInput;


        /// <summary>
        /// Order matters: the property-change handler is attached before UILanguageInput is
        /// assigned, so any notification raised by that assignment already reaches the adapter, and
        /// the LiveData are seeded with SetValue, which applies synchronously rather than posting.
        /// </summary>
        private SearchViewModelAdapter(
            Bellelin.TV.DrabeTec.ViewModels.API.Search.ISearchViewModel_DEPRECATED searchViewModel,
            IParentalControlManagingService parentalControlManagingService,
            INetworkInformationReadOnlyProvider networkInformationProvider,
            ITimeService timeService,
            IConverter<Tuple<IBroadcast, DateTime>, AiringSearchResult> broadcastToAiringSearchResultConverter,
            IConverter<IVODVariant, VodSearchResult> vodVariantToVodSearchResultConverter)
        {
            _SearchViewModel = searchViewModel ?? throw new ArgumentNullException(nameof(searchViewModel));
            _ParentalControlManagingService = parentalControlManagingService ?? throw new ArgumentNullException(nameof(parentalControlManagingService));

            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            _BroadcastToAiringSearchResultConverter = broadcastToAiringSearchResultConverter ?? throw new ArgumentNullException(nameof(broadcastToAiringSearchResultConverter));
            _VodVariantToVodSearchResultConverter = vodVariantToVodSearchResultConverter ?? throw new ArgumentNullException(nameof(vodVariantToVodSearchResultConverter));

            _NetworkInformationProvider = networkInformationProvider ?? throw new ArgumentNullException(nameof(networkInformationProvider));
            _NetworkInformationProvider.NetworkInformationChanged += OnNetworkInformationChanged;

            // The task is discarded; its result lands later through the InternetIsAvailable
            // setter, possibly on another thread because of ConfigureAwait(false).
            Task _ = UpdateInternetIsAvailableProperty();

            _SearchViewModel.PropertyChanged += SearchViewModel_PropertyChanged;
            // The language is read from the device locale only here, so a later locale change does
            // not reach the wrapped model through this adapter.
            _SearchViewModel.UILanguageInput = GetUIBellelinLanguge();
            _IsSearching.SetValue(_SearchViewModel.IsSearching);

            RegisterVodPropertyChangedListener();

            // Listeners attach to broadcasts that already exist, and the collection-level
            // CollectionChanged handlers are hooked on the collections that already exist.
            if (_SearchViewModel.FoundBroadcastsInUILanguage != null)
            {
                ((INotifyCollectionChanged)_SearchViewModel.FoundBroadcastsInUILanguage).CollectionChanged += FoundUILanguageBroadcasts_CollectionChanged;
                // Existing broadcasts get their broadcast, station and program handlers and are
                // recorded in the UI-language dictionary.
                RegisterBroadcastChangedListeners(_SearchViewModel.FoundBroadcastsInUILanguage, _UiLanguageBroadcastsDictionary);
            }
            if (_SearchViewModel.FoundBroadcastsInOtherLanguages != null)
            {
                ((INotifyCollectionChanged)_SearchViewModel.FoundBroadcastsInOtherLanguages).CollectionChanged += FoundOtherLanguagesBroadcasts_CollectionChanged;
                RegisterBroadcastChangedListeners(_SearchViewModel.FoundBroadcastsInOtherLanguages, _OtherLanguagesBroadcastsDictionary);
            }

            // When at least one broadcast collection exists, PostAirings builds the groups, which
            // may be an empty list; only when both are null is the shared empty list set directly.
            if (_SearchViewModel.FoundBroadcastsInOtherLanguages != null || _SearchViewModel.FoundBroadcastsInUILanguage != null)
                PostAirings();
            else
                _FoundAirings.SetValue(_EmptyList);

            // Suggestions have no per-item listeners; only collection changes trigger a repost.
            if (_SearchViewModel.FoundSearchSuggestions != null)
            {
                ((INotifyCollectionChanged)_SearchViewModel.FoundSearchSuggestions).CollectionChanged += FoundSearchSuggestions_CollectionChanged;
                PostSuggestions();
            }
            else
                _Suggestions.SetValue(_EmptyList);
        }

        /// <summary>
        /// Supplies the shared converter instances, leaving the private constructor to take
        /// converters explicitly.
        /// </summary>
        public SearchViewModelAdapter(Bellelin.TV.DrabeTec.ViewModels.API.Search.ISearchViewModel_DEPRECATED searchViewModel,
                                      IParentalControlManagingService parentalControlManagingService,
                                      INetworkInformationReadOnlyProvider networkInformationProvider,
                                      ITimeService timeService)
            : this(searchViewModel, parentalControlManagingService, networkInformationProvider, timeService, BroadcastToAiringSearchResultConverter.Instance, VodVariantToVodSearchResultConverter.Instance)
        {
        }


        protected ITimeService TimeService { get; }
        /// <summary>
        /// The setter returns early on an unchanged value, so repeated network events do not show
        /// or hide the error again.
        /// </summary>
        protected bool InternetIsAvailable
        {
            get => _InternetIsAvailable;
            private set
            {
                if (_InternetIsAvailable == value)
                    return;

                // The error is hidden before the new value is stored on the way up and shown after
                // it is stored on the way down, so the flag already reads false when the error
                // appears.
                if (value)
                    HideFullScreenError(ErrorType.NetworkError);

                _InternetIsAvailable = value;

                if (!value)
                    ShowFullScreenError(ErrorType.NetworkError);
            }
        }

        public override AndroidX.Lifecycle.LiveData FoundAirings
        {
            get
            {
                return _FoundAirings;
            }
        }

        public override AndroidX.Lifecycle.LiveData FoundVods
        {
            get
            {
                return _FoundVods;
            }
        }


        public override AndroidX.Lifecycle.LiveData IsSearching()
        {
            return _IsSearching;
        }

        public override AndroidX.Lifecycle.LiveData Suggestions
        {
            get
            {
                return _Suggestions;
            }
        }

        public override AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlockedEvent
        {
            get
            {
                return _ParentalBlockSuccessfullyUnlockedEvent;
            }
        }

        /// <summary>
        /// Detaches the network and model handlers, then empties the three dictionaries, which also
        /// removes the handlers from each tracked item and its nested objects. The model is
        /// disposed through a cast to IDisposable, so it must implement that interface.
        /// </summary>
        protected override void OnCleared()
        {

            _NetworkInformationProvider.NetworkInformationChanged -= OnNetworkInformationChanged;
            _SearchViewModel.PropertyChanged -= SearchViewModel_PropertyChanged;

            ClearBroadcastsDictionary(_UiLanguageBroadcastsDictionary);
            ClearBroadcastsDictionary(_OtherLanguagesBroadcastsDictionary);

            ClearMainVodVariantsDictionary();

            ((IDisposable)_SearchViewModel).Dispose();
            base.OnCleared();
        }

        /// <summary>
        /// Detaches from whatever Station and Program each broadcast currently holds;
        /// Broadcast_PropertyChanged moves the handlers whenever those change, so these are the
        /// objects that carry them.
        /// </summary>
        private void ClearBroadcastsDictionary(IDictionary<string, IBroadcast> broadcastDictionary)
        {
            foreach (var broadcast in broadcastDictionary.Values)
            {
                broadcast.PropertyChanged -= Broadcast_PropertyChanged;

                var station = broadcast.Station;
                var program = broadcast.Program;

                if (station != null)
                    station.PropertyChanged -= BroadcastStation_PropertyChanged;

                if (program != null)
                    program.PropertyChanged -= BroadcastProgram_PropertyChanged;
            }

            broadcastDictionary.Clear();
        }

        /// <summary>
        /// Same teardown for VOD main variants and their current series detail, followed by
        /// emptying the map.
        /// </summary>
        private void ClearMainVodVariantsDictionary()
        {
            foreach (var variant in _MainVodVariantsDictionary.Values)
            {
                variant.PropertyChanged -= MainVodVariant_PropertyChanged;

                var seriesdetail = variant.SeriesDetail;

                if (seriesdetail != null)
                    seriesdetail.PropertyChanged -= VodSeriesDetail_PropertyChanged;
            }

            _MainVodVariantsDictionary.Clear();
        }

        /// <summary>
        /// Collection-valued properties arrive as ContextualPropertyChangedEventArgs carrying both
        /// the previous and the new collection, which lets the handler move its subscription from
        /// one to the other; property names not listed are ignored.
        /// </summary>
        private void SearchViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var propertyName = e.PropertyName;

            switch (propertyName)
            {
                case nameof(Bellelin.TV.DrabeTec.ViewModels.API.Search.ISearchViewModel_DEPRECATED.FoundBroadcastsInUILanguage):
                    var broadcastsInUIlanguageChanged = (ContextualPropertyChangedEventArgs<ReadOnlyObservableCollection<IBroadcast>>)e;
                    var previousBroadcastsInUILanguage = broadcastsInUIlanguageChanged.PreviousValue;
                    var newBroadcastsInUILanguage = broadcastsInUIlanguageChanged.NewValue;

                    // The dictionary is cleared before the new collection is registered, because a
                    // broadcast present in both the old and the new collection would otherwise
                    // make Add throw on its Id.
                    ClearBroadcastsDictionary(_UiLanguageBroadcastsDictionary);

                    if (previousBroadcastsInUILanguage != null)
                        ((INotifyCollectionChanged)previousBroadcastsInUILanguage).CollectionChanged -= FoundUILanguageBroadcasts_CollectionChanged;
                    if (newBroadcastsInUILanguage != null)
                    {
                        ((INotifyCollectionChanged)newBroadcastsInUILanguage).CollectionChanged += FoundUILanguageBroadcasts_CollectionChanged;
                        RegisterBroadcastChangedListeners(newBroadcastsInUILanguage, _UiLanguageBroadcastsDictionary);
                    }

                    // Both language groups are rebuilt together, since one airing list holds the
                    // UI-language group and the other-languages group.
                    PostAirings();
                    return;
                case nameof(Bellelin.TV.DrabeTec.ViewModels.API.Search.ISearchViewModel_DEPRECATED.FoundBroadcastsInOtherLanguages):
                    var broadcastsInOtherLanguagesChanged = (ContextualPropertyChangedEventArgs<ReadOnlyObservableCollection<IBroadcast>>)e;
                    var previousBroadcastsInOtherLanguages = broadcastsInOtherLanguagesChanged.PreviousValue;
                    var newBroadcastsInOtherLanguages = broadcastsInOtherLanguagesChanged.NewValue;

                    ClearBroadcastsDictionary(_OtherLanguagesBroadcastsDictionary);

                    if (previousBroadcastsInOtherLanguages != null)
                        ((INotifyCollectionChanged)previousBroadcastsInOtherLanguages).CollectionChanged -= FoundOtherLanguagesBroadcasts_CollectionChanged;
                    if (newBroadcastsInOtherLanguages != null)
                    {
                        ((INotifyCollectionChanged)newBroadcastsInOtherLanguages).CollectionChanged += FoundOtherLanguagesBroadcasts_CollectionChanged;
                        RegisterBroadcastChangedListeners(newBroadcastsInOtherLanguages, _OtherLanguagesBroadcastsDictionary);
                    }

                    PostAirings();
                    return;
                case nameof(Bellelin.TV.DrabeTec.ViewModels.API.Search.ISearchViewModel_DEPRECATED.FoundVODs):
                    var foundVODsChanged = (ContextualPropertyChangedEventArgs<ReadOnlyObservableCollection<IVOD>>)e;
                    var previousFoundVODs = foundVODsChanged.PreviousValue;
                    var newFoundVODs = foundVODsChanged.NewValue;

                    ClearMainVodVariantsDictionary();

                    if (previousFoundVODs != null)
                        ((INotifyCollectionChanged)previousFoundVODs).CollectionChanged -= FoundVODs_CollectionChanged;
                    if (newFoundVODs != null)
                    {
                        ((INotifyCollectionChanged)newFoundVODs).CollectionChanged += FoundVODs_CollectionChanged;

                        // Each VOD's main variant is subscribed, together with its series detail
                        // when present, and recorded under the variant Id.
                        foreach (var vod in newFoundVODs)
                        {
                            var variant = vod.MainVODVariant;
                            variant.PropertyChanged += MainVodVariant_PropertyChanged;

                            var seriesDetail = variant.SeriesDetail;

                            if (seriesDetail != null)
                                seriesDetail.PropertyChanged += VodSeriesDetail_PropertyChanged;

                            _MainVodVariantsDictionary.Add(variant.Id, variant);
                        }
                    }

                    PostVods();
                    return;
                case nameof(Bellelin.TV.DrabeTec.ViewModels.API.Search.ISearchViewModel_DEPRECATED.IsSearching):
                    // Only the flag is forwarded; no result list is rebuilt for this change.
                    _IsSearching.PostValue(_SearchViewModel.IsSearching);
                    return;
                case nameof(Bellelin.TV.DrabeTec.ViewModels.API.Search.ISearchViewModel_DEPRECATED.FoundSearchSuggestions):
                    var foundSearchSuggestionsChanged = (ContextualPropertyChangedEventArgs<ReadOnlyObservableCollection<ISuggestion>>)e;
                    var previousFoundSearchSuggestions = foundSearchSuggestionsChanged.PreviousValue;
                    var newFoundSearchSuggestions = foundSearchSuggestionsChanged.NewValue;

                    // Only the collection subscription moves here; there is no dictionary to clear
                    // for suggestions.
                    if (previousFoundSearchSuggestions != null)
                        ((INotifyCollectionChanged)previousFoundSearchSuggestions).CollectionChanged -= FoundSearchSuggestions_CollectionChanged;
                    if (newFoundSearchSuggestions != null)
                        ((INotifyCollectionChanged)newFoundSearchSuggestions).CollectionChanged += FoundSearchSuggestions_CollectionChanged;

                    PostSuggestions();
                    return;
            }
        }

        private void FoundUILanguageBroadcasts_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            FoundBroadcasts_CollectionChanged(sender, e, _UiLanguageBroadcastsDictionary);
        }

        private void FoundOtherLanguagesBroadcasts_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            FoundBroadcasts_CollectionChanged(sender, e, _OtherLanguagesBroadcastsDictionary);
        }

        /// <summary>
        /// Add, Remove and Replace are handled alike: old items are detached and dropped from the
        /// map, then new items are attached and recorded. Reset only detaches and empties the map,
        /// and Move changes no listeners.
        /// </summary>
        private void FoundBroadcasts_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e, IDictionary<string, IBroadcast> broadcastDictionary)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                case NotifyCollectionChangedAction.Remove:
                case NotifyCollectionChangedAction.Replace:
                    var oldItems = e.OldItems;
                    var newItems = e.NewItems;

                    if (oldItems != null)
                        UnRegisterBroadcastChangedListeners(oldItems, broadcastDictionary);
                    if (newItems != null)
                        RegisterBroadcastChangedListeners(newItems, broadcastDictionary);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    ClearBroadcastsDictionary(broadcastDictionary);
                    break;
            }

            // Reposts after every action, including Move, so the posted order follows the
            // collection.
            PostAirings();
        }

        /// <summary>
        /// When Program or Station is replaced, the nested handler moves from the old object to the
        /// new one, so the teardown methods, which read the current value, detach the object that
        /// actually holds it.
        /// </summary>
        private void Broadcast_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IBroadcast.Program):
                    var programChanged = (ContextualPropertyChangedEventArgs<IProgram>)e;
                    var previousProgram = programChanged.PreviousValue;
                    var newProgram = programChanged.NewValue;

                    if (previousProgram != null)
                        previousProgram.PropertyChanged -= BroadcastProgram_PropertyChanged;
                    if (newProgram != null)
                        newProgram.PropertyChanged += BroadcastProgram_PropertyChanged;

                    PostAirings();
                    return;
                case nameof(IBroadcast.Station):
                    var stationChanged = (ContextualPropertyChangedEventArgs<IStation>)e;
                    var previousStation = stationChanged.PreviousValue;
                    var newStation = stationChanged.NewValue;

                    if (previousStation != null)
                        previousStation.PropertyChanged -= BroadcastStation_PropertyChanged;
                    if (newStation != null)
                        newStation.PropertyChanged += BroadcastStation_PropertyChanged;

                    PostAirings();
                    return;
                // These properties change how an airing is converted, so the airings are rebuilt
                // without any listener changes.
                case nameof(IBroadcast.RecordingStatus):
                case nameof(IBroadcast.ScheduledBroadcastTimeFrame):
                case nameof(IBroadcast.IsPlayable):
                case nameof(IBroadcast.IsEntitledToReplayOnOTT):
                    PostAirings();
                    return;
            }
        }

        /// <summary>
        /// Only the listed program properties trigger a rebuild; any other property change is
        /// ignored.
        /// </summary>
        private void BroadcastProgram_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IProgram.RegularPosters):
                case nameof(IProgram.IsPartOfSeries):
                case nameof(IProgram.ParentalControlVisibility):
                case nameof(IProgram.Title):
                case nameof(IProgram.Rating):
                case nameof(IProgram.SeasonNumber):
                case nameof(IProgram.EpisodeNumber):
                    PostAirings();
                    return;
            }
        }

        private void BroadcastStation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IStation.LogoImageSources):
                    PostAirings();
                    return;
            }
        }


        /// <summary>
        /// Both converted sequences use the same current time. For example, two UI-language
        /// broadcasts and no other-language broadcasts give one group tagged with
        /// DetermineLanguage(). When both sources are empty, a new empty ArrayList is posted rather
        /// than the shared empty list.
        /// </summary>
        private void PostAirings()
        {

            var now = TimeService.GetCurrentTime();

            var airingsInUiLanguageResults = _SearchViewModel?.FoundBroadcastsInUILanguage?.Select((broadcast) =>
            {
                return _BroadcastToAiringSearchResultConverter.Convert(Tuple.Create(broadcast, now));
            });

            var airingsInOtherLanguagesResults = _SearchViewModel?.FoundBroadcastsInOtherLanguages?.Select((broadcast) =>
            {
                return _BroadcastToAiringSearchResultConverter.Convert(Tuple.Create(broadcast, now));
            });

            var airingsSearchResultGroups = new List<AiringSearchResultGroup>();

            if (airingsInUiLanguageResults != null && airingsInUiLanguageResults.Any())
                airingsSearchResultGroups.Add(new AiringSearchResultGroup(DetermineLanguage(), airingsInUiLanguageResults.ToList()));

            if (airingsInOtherLanguagesResults != null && airingsInOtherLanguagesResults.Any())
                airingsSearchResultGroups.Add(new AiringSearchResultGroup(SearchResultGroupLanguage.All, airingsInOtherLanguagesResults.ToList()));

            _FoundAirings.PostValue(new Java.Util.ArrayList(airingsSearchResultGroups));

        }

        /// <summary>
        /// Compares the default Java locale's language code: FR gives French, NL gives Dutch, and
        /// any language outside the three checked codes gives All.
        /// </summary>
        private SearchResultGroupLanguage DetermineLanguage()
        {
            if (Bellelin.Core.Specifications.ISO.ISO639_1.LanguageCode.FR.Code == Java.Util.Locale.Default.Language)
                return SearchResultGroupLanguage.French;
            else if (Bellelin.Core.Specifications.ISO.ISO639_1.LanguageCode.NL.Code == Java.Util.Locale.Default.Language)
                return SearchResultGroupLanguage.Dutch;
            else if (Bellelin.Core.Specifications.ISO.ISO639_1.LanguageCode.EN.Code == Java.Util.Locale.Default.Language)
                return SearchResultGroupLanguage.Dutch;
            else
                return SearchResultGroupLanguage.All;
        }
        /// <summary>
        /// FR gives French; every other locale falls through to Dutch.
        /// </summary>
        protected Bellelin.TV.Search.API.Language GetUIBellelinLanguge()
        {

            if (Bellelin.Core.Specifications.ISO.ISO639_1.LanguageCode.FR.Code == Java.Util.Locale.Default.Language)
                return Language.French;
            else if (Bellelin.Core.Specifications.ISO.ISO639_1.LanguageCode.NL.Code == Java.Util.Locale.Default.Language)
                return Language.Dutch;
            else
                return Language.Dutch;
        }

        /// <summary>
        /// Mirrors the broadcast collection handling, but keyed by each VOD's main variant Id and
        /// also tracking series detail.
        /// </summary>
        private void FoundVODs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                case NotifyCollectionChangedAction.Remove:
                case NotifyCollectionChangedAction.Replace:
                    var oldItems = e.OldItems;
                    var newItems = e.NewItems;

                    if (oldItems != null)
                    {
                        foreach (IVOD vod in oldItems)
                        {
                            var variant = vod.MainVODVariant;
                            variant.PropertyChanged -= MainVodVariant_PropertyChanged;

                            var seriesDetail = variant.SeriesDetail;

                            if (seriesDetail != null)
                                seriesDetail.PropertyChanged -= VodSeriesDetail_PropertyChanged;

                            _MainVodVariantsDictionary.Remove(variant.Id);
                        }
                    }

                    if (newItems != null)
                    {
                        foreach (IVOD vod in newItems)
                        {
                            var variant = vod.MainVODVariant;
                            variant.PropertyChanged += MainVodVariant_PropertyChanged;

                            var seriesDetail = variant.SeriesDetail;

                            if (seriesDetail != null)
                                seriesDetail.PropertyChanged += VodSeriesDetail_PropertyChanged;

                            _MainVodVariantsDictionary.Add(variant.Id, variant);
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    ClearMainVodVariantsDictionary();
                    break;
            }

            PostVods();
        }

        /// <summary>
        /// A replaced SeriesDetail has the handler moved from the old object to the new one before
        /// the VODs are rebuilt.
        /// </summary>
        private void MainVodVariant_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IVODVariant.SeriesDetail):
                    var seriesDetailChanged = (ContextualPropertyChangedEventArgs<IVODSeriesDetail>)e;
                    var seriesDetailPreviousValue = seriesDetailChanged.PreviousValue;
                    var seriesDetailNewValue = seriesDetailChanged.NewValue;

                    if (seriesDetailPreviousValue != null)
                        seriesDetailPreviousValue.PropertyChanged -= VodSeriesDetail_PropertyChanged;
                    if (seriesDetailNewValue != null)
                        seriesDetailNewValue.PropertyChanged += VodSeriesDetail_PropertyChanged;

                    PostVods();
                    return;
                case nameof(IVODVariant.IsNewRelease):
                case nameof(IVODVariant.Posters):
                case nameof(IVODVariant.Title):
                case nameof(IVODVariant.MetadataVisibility):
                case nameof(IVODVariant.ParentalRating):
                case nameof(IVODVariant.ReleaseDate):
                case nameof(IVODVariant.RetailState):
                case nameof(IVODVariant.Duration):
                    PostVods();
                    return;
            }
        }

        /// <summary>
        /// Only the series title, season and episode numbers trigger a rebuild.
        /// </summary>
        private void VodSeriesDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IVODSeriesDetail.SeriesTitle):
                case nameof(IVODSeriesDetail.SeasonNumber):
                case nameof(IVODSeriesDetail.EpisodeNumber):
                    PostVods();
                    return;
            }
        }


        /// <summary>
        /// Builds at most one group. VODs that are null or lack a main variant are skipped, so
        /// three VODs, one without a main variant, give a group of two results. A null or empty
        /// source posts the shared empty list.
        /// </summary>
        private void PostVods()
        {
            var foundVODs = _SearchViewModel.FoundVODs;

            if (foundVODs != null && foundVODs.Any())
            {
                var mainVariantSearchResults = foundVODs
					.Where(v => v?.MainVODVariant != null)
					.Select(vod => _VodVariantToVodSearchResultConverter.Convert(vod.MainVODVariant));

                _FoundVods.PostValue(new Java.Util.ArrayList(new List<VodSearchResultGroup>() { new VodSearchResultGroup(DetermineLanguage(), mainVariantSearchResults.ToList()) }));

            }
            else
            {
                _FoundVods.PostValue(_EmptyList);
            }
        }

        private void FoundSearchSuggestions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            PostSuggestions();
        }

        /// <summary>
        /// With input "mat" and four model suggestions, five items are posted, with the footer
        /// last. With input "ma", only the footer "ma" is posted, even if suggestions exist. With
        /// null or "" input, an empty list is posted.
        /// </summary>
        private void PostSuggestions()
        {
            var suggestions = _SearchViewModel.FoundSearchSuggestions;

            if (suggestions != null && _SearchInput?.Length >= _MinNumberOfCharactersForSuggestions)
            {
                var suggestionsListResults = new Java.Util.ArrayList(suggestions
                    .Select(s => new AdapterSearchSuggestion(s))
                    .ToList()
                    );
                suggestionsListResults.Add(new SearchSuggestionFooter(_SearchInput));
                _Suggestions.PostValue(suggestionsListResults);
            }
            else
            {
                Java.Util.ArrayList suggestionsListResults = new Java.Util.ArrayList();
                if (_SearchInput != null && _SearchInput != "")
                    suggestionsListResults.Add(new SearchSuggestionFooter(_SearchInput));

                _Suggestions.PostValue(suggestionsListResults);
            }
        }

        /// <summary>
        /// Runs on whatever thread the provider raises the event; the setter then shows or hides
        /// the network error.
        /// </summary>
        private void OnNetworkInformationChanged(object sender, NetworkInformationChangedEventArgs e)
        {
            InternetIsAvailable = e.NewValue.IsConnectedToInternet;
        }


        /// <summary>
        /// ConfigureAwait(false) lets the assignment, and any error shown by the setter, run off
        /// the calling context.
        /// </summary>
        private async Task UpdateInternetIsAvailableProperty()
        {
            var internetIsAvailable = await _NetworkInformationProvider.IsConnectedToInternet().ConfigureAwait(false);
            InternetIsAvailable = internetIsAvailable;
        }

        /// <summary>
        /// Performs the same initial VOD registration that the FoundVODs property handler does,
        /// then seeds the VOD LiveData synchronously with SetValue when the collection is null.
        /// </summary>
        private void RegisterVodPropertyChangedListener()
        {
            var vods = _SearchViewModel.FoundVODs;

            if (vods != null)
            {
                ((INotifyCollectionChanged)vods).CollectionChanged += FoundVODs_CollectionChanged;

                foreach (var vod in vods)
                {
                    var variant = vod.MainVODVariant;
                    variant.PropertyChanged += MainVodVariant_PropertyChanged;

                    var seriesDetail = variant.SeriesDetail;

                    if (seriesDetail != null)
                        seriesDetail.PropertyChanged += VodSeriesDetail_PropertyChanged;

                    _MainVodVariantsDictionary.Add(variant.Id, variant);
                }

                PostVods();
            }
            else
                _FoundVods.SetValue(_EmptyList);
        }

        /// <summary>
        /// Items come from an untyped IList, so each element is cast to IBroadcast during the loop.
        /// </summary>
        private void RegisterBroadcastChangedListeners(IList broadcasts, IDictionary<string, IBroadcast> broadcastDictionary)
        {
            foreach (IBroadcast broadcast in broadcasts)
            {
                broadcast.PropertyChanged += Broadcast_PropertyChanged;

                var station = broadcast.Station;
                var program = broadcast.Program;

                if (station != null)
                    station.PropertyChanged += BroadcastStation_PropertyChanged;

                if (program != null)
                    program.PropertyChanged += BroadcastProgram_PropertyChanged;

                // Add throws if this Id is already tracked in the same dictionary.
                broadcastDictionary.Add(broadcast.Id, broadcast);
            }
        }

        /// <summary>
        /// Detaches from the station and program currently on each broadcast and forgets its Id;
        /// Remove on an absent Id simply returns false.
        /// </summary>
        private void UnRegisterBroadcastChangedListeners(IList broadcasts, IDictionary<string, IBroadcast> broadcastDictionary)
        {
            foreach (IBroadcast broadcast in broadcasts)
            {
                broadcast.PropertyChanged -= Broadcast_PropertyChanged;

                var station = broadcast.Station;
                var program = broadcast.Program;

                if (station != null)
                    station.PropertyChanged -= BroadcastStation_PropertyChanged;

                if (program != null)
                    program.PropertyChanged -= BroadcastProgram_PropertyChanged;

                broadcastDictionary.Remove(broadcast.Id);
            }
        }

        /// <summary>
        /// The phrase is handed to the model first, and the model decides whether a search is
        /// allowed. The search is started without awaiting, so the return value reports only that
        /// it was allowed, not that it finished.
        /// </summary>
        public override bool SetFreeTextSearchPhrase(string freeText)
        {
            _SearchViewModel.SearchInput = freeText;

            var canDoFreeTextSearch = _SearchViewModel.CanDoFreeTextSearch;

            if (canDoFreeTextSearch)
                DoFreeTextSearch();

            return canDoFreeTextSearch;
        }

        /// <summary>
        /// Reads the backing field; when no connection is known, the network error is shown and the
        /// model is not asked to search.
        /// </summary>
        private async Task DoFreeTextSearch()
        {
            if (_InternetIsAvailable)
                await _SearchViewModel.DoFreeTextSearch().ConfigureAwait(false);
            else
                ShowFullScreenError(ErrorType.NetworkError);
        }

        /// <summary>
        /// Every keystroke clears both result lists. Input below the threshold sets the model's
        /// input to null, and suggestions are reposted here so the footer follows the short text;
        /// at or above the threshold, suggestions update only through the model's notifications.
        /// </summary>
        public override void SetSearchInput(string freeText)
        {
            _SearchInput = freeText;

            _FoundVods.PostValue(_EmptyList);
            _FoundAirings.PostValue(_EmptyList);

            if (freeText != null && freeText.Length >= _MinNumberOfCharactersForSuggestions)
                _SearchViewModel.SearchInput = freeText;
            else
            {
                _SearchViewModel.SearchInput = null;
                PostSuggestions();
            }
        }

        /// <summary>
        /// The cast only succeeds for AdapterSearchSuggestion instances, the wrapper
        /// PostSuggestions puts around model suggestions; the method returns true whenever the
        /// assignment completes.
        /// </summary>
        public override bool SetSuggestion(SearchSuggestion suggestion)
        {
            _SearchViewModel.SelectedSuggestedSearch = ((AdapterSearchSuggestion)suggestion).Suggestion;
            return true;
        }

        /// <summary>
        /// Starts the unlock without awaiting it; the outcome reaches the UI only through
        /// ParentalBlockSuccessfullyUnlockedEvent.
        /// </summary>
        public override void SubmitPin(string pin)
        {
            SubmitPinAsync(pin);
        }

        private async Task SubmitPinAsync(string pin)
        {
            var successfullyUnlocked = await _ParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(pin).ConfigureAwait(false);
            // The result is posted whether it is true or false, wrapped in an Event for the
            // observer.
            _ParentalBlockSuccessfullyUnlockedEvent.PostValue(new Event(successfullyUnlocked));
        }
    }
}
