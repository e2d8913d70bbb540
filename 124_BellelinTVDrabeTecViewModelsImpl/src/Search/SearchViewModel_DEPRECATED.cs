using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API.VODCatalog;
using Bellelin.Core.Container;
using Bellelin.Core.Time;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.Search.API;
using BEPSearchService = Bellelin.TV.Search.Implementation.BEP.SearchService;
using IValueProviderOfAccount = Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.BEP.BEPAccountIdentifier>;
using IValueProviderOfClient = Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.BEP.BEPClientIdentifier>;
using IValueProviderOfParentalControlStatus = Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus.IParentalControlStatus>;
using IBroadcastViewModel = Bellelin.TV.DrabeTec.ViewModels.API.IBroadcast;
using IChannelViewModel = Bellelin.TV.DrabeTec.ViewModels.API.IChannel;
using IVODViewModel = Bellelin.TV.DrabeTec.ViewModels.API.VOD.IVOD;
using IDomainChannel = Bellelin.TV.DomainModel.IChannel;
using IChannelSearchService = Bellelin.TV.Search.API.IChannelSearchService;
using ISearchService = Bellelin.TV.Search.API.ISearchService;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Search
{
    /// <summary>
    /// The search view model of the older search page: loads suggestions while the search input is
    /// typed and, on a free text search or a chosen suggestion, finds VODs, broadcasts (in the UI
    /// language and in the other languages) and channels. Items are given the parental control
    /// visibility while parental control is on.
    /// </summary>
    public class SearchViewModel_DEPRECATED : BaseSearchViewModel_DEPRECATED, IDisposable
    {
        private readonly object _Lock = new object();
        private CancellationTokenSource _SuggestionsCancellationTokenSource;
        private CancellationTokenSource _SearchCancellationTokenSource;

        public SearchViewModel_DEPRECATED(IValueProviderOfAccount accountIdentifierProvider,
                                          IValueProviderOfClient clientIdentifierProvider,
                                          BEPSearchService searchService,
                                          ISearchService ulmSearchService,
                                          IChannelSearchService channelSearchService,
                                          IChannelService channelService,
                                          IParentalControlService parentalControlService,
                                          IValueProviderOfParentalControlStatus parentalControlStatusProvider,
                                          IRecordingService recordingService,
                                          ISeriesDetailService seriesDetailService,
                                          ITimeService timeService)
        {
            AccountIdentifierProvider = accountIdentifierProvider ?? throw new ArgumentNullException(nameof(accountIdentifierProvider));
            ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
            SuggestionService = searchService ?? throw new ArgumentNullException(nameof(searchService));
            SearchService = ulmSearchService ?? throw new ArgumentNullException(nameof(ulmSearchService));
            ChannelSearchService = channelSearchService ?? throw new ArgumentNullException(nameof(channelSearchService));
            ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
            ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            ParentalControlStatusProvider = parentalControlStatusProvider ?? throw new ArgumentNullException(nameof(parentalControlStatusProvider));
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
        }

        #region Services

        protected IValueProviderOfAccount AccountIdentifierProvider { get; }
        protected IValueProviderOfClient ClientIdentifierProvider { get; }
        /// <summary>The BEP search service; it gives the suggestions.</summary>
        protected ISearchService SuggestionService { get; }
        /// <summary>The search service the free text and suggestion searches go to.</summary>
        protected ISearchService SearchService { get; }
        protected IChannelSearchService ChannelSearchService { get; }
        protected IChannelService ChannelService { get; }
        protected IParentalControlService ParentalControlService { get; }
        protected IValueProviderOfParentalControlStatus ParentalControlStatusProvider { get; }
        protected IRecordingService RecordingService { get; }
        protected ISeriesDetailService SeriesDetailService { get; }
        protected ITimeService TimeService { get; }

        #endregion

        #region BaseSearchViewModel_DEPRECATED

        protected override void OnSetterPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            switch (eventArgs.PropertyName)
            {
                case nameof(SearchInput):
                    // Read by the caller right after setting the input, so it is set at once.
                    CanDoFreeTextSearch = !string.IsNullOrWhiteSpace(SearchInput);
                    _ = LoadSuggestions(SearchInput);
                    break;
                case nameof(SelectedSuggestedSearch):
                    var suggestion = SelectedSuggestedSearch;
                    if (suggestion != null)
                        _ = Search(token => SearchService.Search(suggestion, token),
                                   (language, token) => SearchService.SearchForUILanguage(suggestion, language, token),
                                   (language, token) => SearchService.SearchExcludingUILanguage(suggestion, language, token),
                                   suggestion.Term, null);
                    break;
            }
        }

        protected override Task DoFreeTextSearch(CancellationToken? cancellationToken)
        {
            var freeText = new FreeText { Term = SearchInput };
            return Search(token => SearchService.Search(freeText, token),
                          (language, token) => SearchService.SearchForUILanguage(freeText, language, token),
                          (language, token) => SearchService.SearchExcludingUILanguage(freeText, language, token),
                          freeText.Term, cancellationToken);
        }

        #endregion

        #region Suggestions

        protected virtual async Task LoadSuggestions(string searchInput)
        {
            var cancellationTokenSource = Renew(ref _SuggestionsCancellationTokenSource, null);

            if (string.IsNullOrWhiteSpace(searchInput))
            {
                FoundSearchSuggestions = new ReadOnlyObservableCollection<ISuggestion>(new ObservableCollection<ISuggestion>());
                IsLoadingSuggestions = false;
                return;
            }

            var token = cancellationTokenSource.Token;
            IsLoadingSuggestions = true;
            try
            {
                var suggestions = await SuggestionService.GetSuggestions(new FreeText { Term = searchInput }, token).ConfigureAwait(false);
                if (token.IsCancellationRequested)
                    return;
                FoundSearchSuggestions = new ReadOnlyObservableCollection<ISuggestion>(
                    new ObservableCollection<ISuggestion>(suggestions ?? Enumerable.Empty<ISuggestion>()));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // A newer input has taken over the flag; a cancelled last one clears it.
                if (IsCurrent(ref _SuggestionsCancellationTokenSource, cancellationTokenSource))
                    IsLoadingSuggestions = false;
            }
        }

        #endregion

        #region Search

        /// <summary>
        /// Runs one search: everything (for the VODs), the broadcasts in the UI language, the
        /// broadcasts in the other languages and the channels by name, all at once.
        /// </summary>
        protected virtual async Task Search(Func<CancellationToken?, Task<IEnumerable<ISearchResultItem>>> searchAll,
                                            Func<Language, CancellationToken?, Task<IEnumerable<ISearchResultItem>>> searchForUILanguage,
                                            Func<Language, CancellationToken?, Task<IEnumerable<ISearchResultItem>>> searchExcludingUILanguage,
                                            string term,
                                            CancellationToken? cancellationToken)
        {
            var cancellationTokenSource = Renew(ref _SearchCancellationTokenSource, cancellationToken);
            var token = cancellationTokenSource.Token;
            var uiLanguage = UILanguageInput;

            IsSearching = true;
            try
            {
                var allTask = searchAll(token);
                var uiLanguageTask = uiLanguage != null ? searchForUILanguage(uiLanguage, token) : Task.FromResult<IEnumerable<ISearchResultItem>>(null);
                var otherLanguagesTask = uiLanguage != null ? searchExcludingUILanguage(uiLanguage, token) : Task.FromResult<IEnumerable<ISearchResultItem>>(null);
                var channelsTask = string.IsNullOrWhiteSpace(term)
                    ? Task.FromResult(Enumerable.Empty<IChannelSearchResultItem>())
                    : ChannelSearchService.SearchChannelsByName(term, token);
                var accountTask = AccountIdentifierProvider.GetValue(token);
                var clientTask = ClientIdentifierProvider.GetValue(token);
                var parentalControlStatusTask = ParentalControlStatusProvider.GetValue(token);

                await Task.WhenAll(allTask, uiLanguageTask, otherLanguagesTask, channelsTask, accountTask, clientTask, parentalControlStatusTask).ConfigureAwait(false);

                var allItems = allTask.Result ?? Enumerable.Empty<ISearchResultItem>();
                var vods = ToVODs(allItems, accountTask.Result, clientTask.Result);

                List<IBroadcastViewModel> inUILanguage, inOtherLanguages;
                if (uiLanguage != null)
                {
                    inUILanguage = ToBroadcasts(uiLanguageTask.Result);
                    inOtherLanguages = ToBroadcasts(otherLanguagesTask.Result);
                }
                else
                {
                    // Without a UI language nothing can be split off, so all found broadcasts count
                    // as being in the UI language.
                    inUILanguage = ToBroadcasts(allItems);
                    inOtherLanguages = new List<IBroadcastViewModel>();
                }

                var channels = await ToChannels(channelsTask.Result, token).ConfigureAwait(false);

                if (parentalControlStatusTask.Result?.IsEnabled == true)
                {
                    await Task.WhenAll(inUILanguage.Concat(inOtherLanguages).Select(b => AddParentalControlContextToBroadcast(b, token))
                                      .Concat(vods.Select(v => AddParentalControlContextToVOD(v, token)))).ConfigureAwait(false);
                }

                if (token.IsCancellationRequested)
                    return;

                FoundVODs = new ReadOnlyObservableCollection<IVODViewModel>(new ObservableCollection<IVODViewModel>(vods));
                FoundChannels = new ReadOnlyObservableCollection<IChannelViewModel>(new ObservableCollection<IChannelViewModel>(channels));
                FoundBroadcasts = new ReadOnlyObservableCollection<IBroadcastViewModel>(new ObservableCollection<IBroadcastViewModel>(inUILanguage.Concat(inOtherLanguages)));
                FoundBroadcastsInUILanguage = new ReadOnlyObservableCollection<IBroadcastViewModel>(new ObservableCollection<IBroadcastViewModel>(inUILanguage));
                FoundBroadcastsInOtherLanguages = new ReadOnlyObservableCollection<IBroadcastViewModel>(new ObservableCollection<IBroadcastViewModel>(inOtherLanguages));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // A newer search has taken over the flag; a cancelled last one clears it.
                if (IsCurrent(ref _SearchCancellationTokenSource, cancellationTokenSource))
                    IsSearching = false;
            }
        }

        /// <summary>
        /// The found movies come as variant groups; each becomes a VOD view model.
        /// </summary>
        protected virtual List<IVODViewModel> ToVODs(IEnumerable<ISearchResultItem> items, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
        {
            return items.OfType<IContainer<IVODVariantGroup>>()
                        .Where(item => item.ContainedItem != null)
                        .Select(item => (IVODViewModel)new DomainModelVODVariantGroupToVODAdapter(item.ContainedItem, accountIdentifier, clientIdentifier))
                        .ToList();
        }

        /// <summary>
        /// A found program comes with its airings; each airing becomes a broadcast view model.
        /// </summary>
        protected virtual List<IBroadcastViewModel> ToBroadcasts(IEnumerable<ISearchResultItem> items)
        {
            if (items == null)
                return new List<IBroadcastViewModel>();

            var airings = items.OfType<IContainer<IEnumerable<IAiring>>>().SelectMany(item => item.ContainedItem ?? Enumerable.Empty<IAiring>())
                               .Concat(items.OfType<IContainer<IAiring>>().Select(item => item.ContainedItem));

            return airings.Where(airing => airing != null)
                          .Select(airing => (IBroadcastViewModel)new AiringToBroadcastAdapter(airing))
                          .ToList();
        }

        /// <summary>
        /// A found channel comes as its id; the channel itself is read from the channel service.
        /// </summary>
        protected virtual async Task<List<IChannelViewModel>> ToChannels(IEnumerable<IChannelSearchResultItem> items, CancellationToken token)
        {
            var channelTasks = (items ?? Enumerable.Empty<IChannelSearchResultItem>())
                .Where(item => item?.Id != null)
                .Select(item => ChannelService.GetChannel(item.Id, token))
                .ToList();

            var results = await Task.WhenAll(channelTasks).ConfigureAwait(false);

            return results.Where(result => result != null && result.IsSuccessful && result.Result != null)
                          .Select(result => (IChannelViewModel)new ChannelToChannelAdapter(result.Result))
                          .ToList();
        }

        private async Task AddParentalControlContextToBroadcast(IBroadcastViewModel broadcast, CancellationToken token)
        {
            if (broadcast?.Program is ProgramToProgramAdapter programToProgramAdapter)
            {
                var visibility = await ParentalControlService.GetMetadataVisibilityForProgram(programToProgramAdapter.ContainedItem, token).ConfigureAwait(false);

                if (programToProgramAdapter is IProgramMetadataVisibilityContextualizable visibilityContextualizable)
                    visibilityContextualizable.SetMetadataVisibility(visibility);
            }
        }

        private async Task AddParentalControlContextToVOD(IVODViewModel vod, CancellationToken token)
        {
            if (vod?.MainVODVariant is DomainModelVODVariantToVODVariantAdapter variantAdapter)
            {
                var visibility = await ParentalControlService.GetMetadataVisibilityForVODVariant(((IContainer<Bellelin.TV.VODCatalog.API.IVODVariant>)variantAdapter).ContainedItem, token).ConfigureAwait(false);

                if (variantAdapter is IVODMetadataVisibilityContextualizable visibilityContextualizable)
                    visibilityContextualizable.SetMetadataVisibility(visibility);
            }
        }

        #endregion

        /// <summary>
        /// Cancels the running work kept in <paramref name="field"/> and puts a fresh source there,
        /// linked to <paramref name="cancellationToken"/> if one is given.
        /// </summary>
        private CancellationTokenSource Renew(ref CancellationTokenSource field, CancellationToken? cancellationToken)
        {
            var fresh = cancellationToken.HasValue
                ? CancellationTokenSource.CreateLinkedTokenSource(cancellationToken.Value)
                : new CancellationTokenSource();
            CancellationTokenSource previous;
            lock (_Lock)
            {
                previous = field;
                field = fresh;
            }
            previous?.Cancel();
            return fresh;
        }

        private bool IsCurrent(ref CancellationTokenSource field, CancellationTokenSource source)
        {
            lock (_Lock)
                return ReferenceEquals(field, source);
        }

        public void Dispose()
        {
            CancellationTokenSource suggestions, search;
            lock (_Lock)
            {
                suggestions = _SuggestionsCancellationTokenSource;
                search = _SearchCancellationTokenSource;
                _SuggestionsCancellationTokenSource = null;
                _SearchCancellationTokenSource = null;
            }
            suggestions?.Cancel();
            search?.Cancel();
        }
    }
}
