/*
 * Turns a suggestion or a free-text term into a request to the BTA search or suggestions bridge
 * service and maps the response into ISearchResultItem or ISuggestion values. Each public entry
 * point is an explicit interface member that forwards to a protected virtual method. That method
 * first builds request parameters by awaiting the base-class network-specific factory together
 * with the client-type and language providers. It then sends one bridge call and converts what
 * comes back. Movies are joined from the display list, the movie list and the pricing list, and
 * the results list them ahead of programs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Model;
using Bellelin.TV.Search.API;
using Bellelin.TV.Search.Implementation.BEP.Models;
using ISearchService = Bellelin.TV.Search.API.ISearchService;
using SearchSelector = Bellelin.BTA.Services.SearchSelector;

namespace Bellelin.TV.Search.Implementation.BEP
{
    using Language = Bellelin.TV.Search.API.Language;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.ComponentSelection.TaskBased;
    /// <summary>
    /// Uses the base class only to create the network-specific part of each request; everything
    /// else comes from the services, converters and providers passed to the constructor.
    /// </summary>
    public class SearchService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, ISearchService, ISearchSelectorOrientedSearchService
    {
        /// <summary>
        /// Every injected dependency is required; the base constructor receives the parameter
        /// factory selector, and the body rejects each remaining argument with
        /// ArgumentNullException.
        /// </summary>
        public SearchService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>  networkSpecificRequestParameterFactoryComponentSelector,
                             ISuggestionsService                                                  btaSuggestionsService,
                             Bellelin.BTA.Bridge.Services.TaskBased.ISearchService                btaSearchService,
                             IConverter<T_Program, ISearchResultItem>                             programToSearchResultItem,
                             IConverter<MovieSearchResult, ISearchResultItem>                     movieToSearchResultItem,
                             IValueProvider<IEnumerable<Language>>                                languagesProvider,
                             IValueProvider<Fc_ClientType>                                        clientTypeProvider) 
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            BTASuggestionsService     = btaSuggestionsService     ?? throw new ArgumentNullException(nameof(btaSuggestionsService));
            BTASearchService          = btaSearchService          ?? throw new ArgumentNullException(nameof(btaSearchService));
            ProgramToSearchResultItem = programToSearchResultItem ?? throw new ArgumentNullException(nameof(programToSearchResultItem));
            MovieToSearchResultItem   = movieToSearchResultItem   ?? throw new ArgumentNullException(nameof(movieToSearchResultItem));
            LanguagesProvider         = languagesProvider         ?? throw new ArgumentNullException(nameof(languagesProvider));
            ClientTypeProvider        = clientTypeProvider        ?? throw new ArgumentNullException(nameof(clientTypeProvider));
            // The suggestions converter is not injected but taken from a shared singleton
            // instance, so subclasses that need another mapping must override GetSuggestions.
            SuggestionsConverter      = BTAResponseSuggestionsToSuggestionsConverter.Instance;
        }

        #region Services & Converters

        /// <summary>
        /// Read-only and set once in the constructor, so these dependencies stay fixed for the life
        /// of the service.
        /// </summary>
        protected ISuggestionsService                                                      BTASuggestionsService  { get; }
        protected Bellelin.BTA.Bridge.Services.TaskBased.ISearchService                    BTASearchService       { get; }
        protected IConverter<BTAResponseSuggestions, IEnumerable<ISuggestion>>             SuggestionsConverter   { get; }
        protected IConverter<T_Program, ISearchResultItem>                                 ProgramToSearchResultItem  { get; }
        protected IConverter<MovieSearchResult, ISearchResultItem>                         MovieToSearchResultItem { get; }
        protected IValueProvider<IEnumerable<Language>>                                    LanguagesProvider      { get; }
        protected IValueProvider<Fc_ClientType>                                            ClientTypeProvider     { get; }

        #endregion

        #region Data extraction helpers

        /// <summary>
        /// Builds a map from each main movie id to the external ids of its variants. Every display
        /// item is itself a sequence of references, and the first movie reference with a non-null
        /// Ref is treated as the main movie. Example: an item holding refs {Ref="M1"},
        /// {ExtRef="V1"}, {ExtRef="V2"} yields "M1" → ["V1","V2"].
        /// </summary>
        protected virtual Dictionary<string, IEnumerable<string>> LinkMainMovieIdsWithTheirCorrespondingVariantIds(T_DisplayList displayList)
        {
            var linkMap =
                new Dictionary<string, IEnumerable<string>>();

            // A null or empty display list gives an empty map, not null, so callers can always
            // index it.
            if (displayList is null    || 
                !displayList.Any())
                return linkMap;

            foreach (var displayItem in displayList.Cast<T_DisplayItem>())
            {
                // Display items without a movie reference that carries a Ref (for example, items
                // holding only programs) are skipped and get no entry.
                var mainMovieRef = displayItem
                                                .FirstOrDefault(item => item is T_Movie_ref movie && movie.Ref != null) as T_Movie_ref;

                if (mainMovieRef is null)
                    continue;

                var mainMovieId = mainMovieRef.Ref;
                // Every movie reference in the item with a non-null ExtRef counts as a variant,
                // including the main reference if it also has one. The query is lazy and is only
                // evaluated when the converter reads VariantIds.
                var variantIds =  displayItem.
                                    Where(item => item is T_Movie_ref movie && movie.ExtRef != null).
                                    Select(extRef => (extRef as T_Movie_ref).ExtRef);

                // Indexer assignment instead of Add: if two display items name the same main id,
                // the later item's variants replace the earlier ones rather than throwing.
                linkMap[mainMovieId] = variantIds;
            }
           
            return linkMap;
        }

        /// <summary>
        /// Returns null, not an empty sequence, when the display list or movie list is missing or
        /// empty, or when no main id matches a movie. Callers therefore test for null before adding
        /// the items.
        /// </summary>
        protected virtual IEnumerable<ISearchResultItem> ExtractMovieItemsFromSearchResult([NotNull] SearchResult searchResult)
        {
            var movieList    = searchResult?.Response?.BTAResponse?.Movies;
            var displayList  = searchResult?.Response?.BTAResponse?.SearchList?.DisplayList;
            
            List<ISearchResultItem> output = null;

            if (displayList is null    || 
                !displayList.Any() || 
                movieList is null  || 
                !movieList.Any())
                return output;
            
            // The link map and mainMovieIds below use the same "first movie ref with a Ref" rule,
            // so every id found here has a link-map entry.
            var linkMap = LinkMainMovieIdsWithTheirCorrespondingVariantIds(displayList);

            // Keeps display-list order and any repeats, so the movie results come out in the order
            // the service ranked them.
            var mainMovieIds = displayList.Select(displayItem => displayItem.
                                                                        FirstOrDefault(item => item is T_Movie_ref movie && movie.Ref != null)).
                                            Where(displayItem => displayItem != null).
                                            Select(movieRref => (movieRref as T_Movie_ref).Ref).
                                            ToList();

            // Movies are keyed by MovieDetailLevel100.ExternalId, and main ids are matched against
            // that key. Grouping first keeps only the first movie per id, so ToDictionary never
            // sees a duplicate key. For example, two entries with ExternalId "A" leave just the
            // first one.
            var movieMap = movieList.
                            GroupBy(movie => movie.MovieDetailLevel100.ExternalId).
                            Select(g => g.First()).ToList().
                            ToDictionary(movie => movie.MovieDetailLevel100.ExternalId,
                                         movie => movie); // select first among duplicates

            // Searchresult is dereferenced directly here because the null checks above have
            // already passed for the Response and BTAResponse path.
            var priceList = searchResult.Response.BTAResponse.Pricing;

            // Main ids with no matching movie are dropped. For each remaining id, the converter
            // receives the movie, only the prices whose MovieRef.Ref equals that id (or null if no
            // pricing list was returned), and its variant ids.
            var items = mainMovieIds?.
                            Where(mainMovieIdx => movieMap.ContainsKey(mainMovieIdx)).
                            Select(mainMovieIdx => MovieToSearchResultItem.
                                    Convert(new MovieSearchResult
                                    {
                                        Movie     = movieMap[mainMovieIdx], 
                                        PriceList = priceList?.Where(price => price.MovieRef?.Ref == mainMovieIdx),
                                        VariantIds = linkMap[mainMovieIdx]
                                    }));


            // The lazy query is materialised into a list only when it produces at least one item,
            // which keeps the null-on-empty contract of this method.
            if (items is not null    && 
                items.Any())
                output = new List<ISearchResultItem>(items);

            return output;
        }

        /// <summary>
        /// Maps the configured languages to the catalogue filter. The result is Undefined unless
        /// exactly one language is given. A single Dutch maps to Dutch, and any other single
        /// language maps to French. Examples: [Dutch] → Dutch, [French] → French, [Dutch, French] →
        /// Undefined, null or [] → Undefined.
        /// </summary>
        protected virtual VODCatalogLanguage GetVodCatalogLanguageRequestParameterValue([CanBeNull] List<Language> languages)
        {
            VODCatalogLanguage output = VODCatalogLanguage.Undefined;
            
            if (languages?.Count == 1)
                output = languages.FirstOrDefault() == Language.Dutch ? VODCatalogLanguage.Dutch : VODCatalogLanguage.French;

            return output;
        }

        #endregion

        #region ISearchService Members

        /// <summary>
        /// Interface members are implemented explicitly and only forward to the protected virtual
        /// overloads below, so subclasses change behaviour by overriding those.
        /// </summary>
        Task<IEnumerable<ISuggestion>> ISearchService.GetSuggestions(FreeText freeText, CancellationToken? token) => GetSuggestions(freeText, token);

        #endregion

        #region SearchSelectorOrientedSearchService Members

        /// <summary>
        /// Selector-driven searches: the caller picks the BTA selector, and the selector's concrete
        /// type must match the overload.
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(ISuggestion suggestion, SuggestionSearchSelector suggestionSearchSelector, CancellationToken? token) => Search(suggestion, suggestionSearchSelector, token);

        Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(FreeText freeText, FreeTextSearchSelector freeTextSearchSelector, CancellationToken? token) => Search(freeText, freeTextSearchSelector, token);

        Task<IEnumerable<ISearchResultItem>> ISearchService.Search(ISuggestion suggestion, CancellationToken? token) => Search(suggestion, token);

        Task<IEnumerable<ISearchResultItem>> ISearchService.SearchForUILanguage(ISuggestion suggestion, Language uiLanguage, CancellationToken? cancellationToken) => SearchForUILanguage(suggestion, uiLanguage, cancellationToken);

        Task<IEnumerable<ISearchResultItem>> ISearchService.SearchExcludingUILanguage(ISuggestion suggestion, Language uiLanguage, CancellationToken? cancellationToken) => SearchExcludingUILanguage(suggestion, uiLanguage, cancellationToken);

        Task<IEnumerable<ISearchResultItem>> ISearchService.Search(FreeText freeText, CancellationToken? token) => Search(freeText, token);

        Task<IEnumerable<ISearchResultItem>> ISearchService.SearchForUILanguage(FreeText freeText, Language uiLanguage, CancellationToken? cancellationToken) => SearchForUILanguage(freeText, uiLanguage, cancellationToken);

        Task<IEnumerable<ISearchResultItem>> ISearchService.SearchExcludingUILanguage(FreeText freeText, Language uiLanguage, CancellationToken? cancellationToken) => SearchExcludingUILanguage(freeText, uiLanguage, cancellationToken);

        #endregion


        /// <summary>
        /// Suggestion search with an explicit selector. It runs the same build, call and convert
        /// steps as the other searches, but the selector from the caller replaces whatever the base
        /// parameters had.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(ISuggestion                 suggestion, 
                                                              SuggestionSearchSelector searchSelector, 
                                                              CancellationToken?       token)
        {
            // Only BTASuggestionSearchSelector carries the underlying BTA selector, so any other
            // subtype is rejected with InvalidOperationException before any request is built.
            BTASuggestionSearchSelector concreteSearchSelector = searchSelector as BTASuggestionSearchSelector;
            if (concreteSearchSelector is null)
                throw new InvalidOperationException($"The searchSelector is of an invalid type (must be of type {typeof(BTASuggestionSearchSelector).FullName} iso {searchSelector.GetType().FullName})");
                       
            var parameters = await CreateSearchRequestParameters(suggestion, concreteSearchSelector, token).ConfigureAwait(false);

            var searchResult    = await BTASearchService.Search(parameters, token).ConfigureAwait(false);

            var items = new List<ISearchResultItem>();

            // Movies are added first and programs after, so a consumer that keeps order shows VOD
            // results ahead of programs.
            var movies = ExtractMovieItemsFromSearchResult(searchResult);

            if (movies is not null && movies.Any())
                items.AddRange(movies);

            // A missing response or program list simply adds no programs, so the result is an
            // empty list rather than null.
            var programList = searchResult?.Response?.BTAResponse?.ProgramList;

            if (programList is not null && programList.Any())
                items.AddRange(programList.Select(x => ProgramToSearchResultItem.Convert(x)));


            return items;

        }

        /// <summary>
        /// Reuses the plain suggestion parameters, including the language filter, and then
        /// overrides only the selector.
        /// </summary>
        protected virtual async Task<SearchRequestParameters> CreateSearchRequestParameters(ISuggestion                  suggestion, 
                                                                                          BTASuggestionSearchSelector searchSelector, 
                                                                                          CancellationToken?          token)
        {
            var parameters = await CreateSearchRequestParameters(suggestion, token).ConfigureAwait(false);

            parameters.Selector = searchSelector?.BtaSearchSelector;

            return parameters;
        }

        /// <summary>
        /// Free-text counterpart of the selector-driven suggestion search; it requires a
        /// BTAFreeTextSearchSelector and otherwise throws InvalidOperationException.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText           freeText, 
                                                              Bellelin.TV.Search.API.SearchSelector     searchSelector, 
                                                              CancellationToken? token)
        {
            BTAFreeTextSearchSelector concreteSearchSelector = searchSelector as BTAFreeTextSearchSelector;

            if (concreteSearchSelector is null)
                throw new InvalidOperationException($"The searchSelector is of an invalid type (must be of type {typeof(BTAFreeTextSearchSelector).FullName} iso {searchSelector.GetType().FullName})");

            var parameters = await CreateSearchRequestParameters(freeText, concreteSearchSelector, token).ConfigureAwait(false);

            var searchResult = await BTASearchService.Search(parameters, token).ConfigureAwait(false);

            var items = new List<ISearchResultItem>();

            var movies = ExtractMovieItemsFromSearchResult(searchResult);

            if (movies is not null && movies.Any())
                items.AddRange(movies);

            var programList = searchResult?.Response?.BTAResponse?.ProgramList;

            if (programList is not null && programList.Any())
                items.AddRange(programList.Select(x => ProgramToSearchResultItem.Convert(x)));

            return items;
        }

        /// <summary>
        /// Same layering as the suggestion variant: the plain free-text parameters, then the
        /// caller's BTA selector.
        /// </summary>
        protected virtual async Task<SearchRequestParameters> CreateSearchRequestParameters(FreeText                  freeText, 
                                                                                              BTAFreeTextSearchSelector searchSelector, 
                                                                                              CancellationToken?        token)
        {
            var parameters = await CreateSearchRequestParameters(freeText, token).ConfigureAwait(false);

            parameters.Selector = searchSelector?.BtaSearchSelector;

            return parameters;
        }

        /// <summary>
        /// Plain suggestion search without a selector: the request carries only the term, client
        /// type and language filter.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, CancellationToken? token)
        {
            var parameters = await CreateSearchRequestParameters(suggestion, token).ConfigureAwait(false);

            var items = await PerformSuggestionSearchWithRequestParameters(parameters, token).ConfigureAwait(false);

            return items;
        }

        /// <summary>
        /// Starts the network parameters, client type and languages lookups together and awaits all
        /// three, so total latency is that of the slowest lookup. The wrapping lambda gives the
        /// base factory the concrete SearchRequestParameters type to create.
        /// </summary>
        protected virtual async Task<SearchRequestParameters> CreateSearchRequestParameters(ISuggestion suggestion, CancellationToken? token)
        {
            var outputTask     = CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new SearchRequestParameters(networkSpecificRequestParameters), token);
            var clientTypeTask = ClientTypeProvider.GetValue(token);
            var languagesTask  = LanguagesProvider.GetValue(token);

            // Reading .Result after WhenAll does not block, because all three tasks have already
            // completed; if any lookup failed, WhenAll has already thrown.
            await Task.WhenAll(outputTask, clientTypeTask, languagesTask).ConfigureAwait(false);

            var output = outputTask.Result;
            
            // A null suggestion sets a null search term instead of throwing.
            output.SearchTerm               = suggestion?.Term;
            output.VODCatalogLanguageFilter = GetVodCatalogLanguageRequestParameterValue(languagesTask?.Result.ToList());
            output.ClientType               = clientTypeTask.Result;

            return output;
        }

        /// <summary>
        /// Restricts results to the UI language by choosing a language-specific selector instead of
        /// passing the language list.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> SearchForUILanguage(ISuggestion suggestion, Language uiLanguage, CancellationToken? cancellationToken)
        {
            var parameters = await CreateSearchRequestParametersForUILanguage(suggestion, uiLanguage, cancellationToken).ConfigureAwait(false);

            var items = await PerformSuggestionSearchWithRequestParameters(parameters, cancellationToken).ConfigureAwait(false);

            return items;
        }

        protected virtual async Task<IEnumerable<ISearchResultItem>> SearchExcludingUILanguage(ISuggestion suggestion, Language uiLanguage, CancellationToken? cancellationToken)
        {
            var parameters = await CreateSearchRequestParametersExcludingUILanguage(suggestion, uiLanguage, cancellationToken).ConfigureAwait(false);

            var items = await PerformSuggestionSearchWithRequestParameters(parameters, cancellationToken).ConfigureAwait(false);

            return items;
        }

        /// <summary>
        /// The two language variants differ only in the exclude flag given to the shared private
        /// builder.
        /// </summary>
        protected virtual Task<SearchRequestParameters> CreateSearchRequestParametersForUILanguage(ISuggestion suggestion, Language uiLanguage, CancellationToken? token) => CreateSearchRequestParameters(suggestion, uiLanguage, excludeResultsInUILanguage : false, token);

        protected virtual Task<SearchRequestParameters> CreateSearchRequestParametersExcludingUILanguage(ISuggestion suggestion, Language uiLanguage, CancellationToken? token) => CreateSearchRequestParameters(suggestion, uiLanguage, excludeResultsInUILanguage : true, token);

        /// <summary>
        /// Only the network parameters and client type are fetched up front. The languages are
        /// requested afterwards, and only when the chosen selector asks for them, so selectors that
        /// do not need the filter never call that provider.
        /// </summary>
        private async Task<SearchRequestParameters> CreateSearchRequestParameters(ISuggestion suggestion, Language uiLanguage, bool excludeResultsInUILanguage, CancellationToken? token)
        {
            var outputTask     = CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new SearchRequestParameters(networkSpecificRequestParameters), token);
            var clientTypeTask = ClientTypeProvider.GetValue(token);

            await Task.WhenAll(outputTask, clientTypeTask).ConfigureAwait(false);

            var output = outputTask.Result;

            output.SearchTerm      = suggestion?.Term;
            output.ClientType      = clientTypeTask.Result;
            // Throws NotSupportedException for languages other than Dutch or French, before any
            // request is sent.
            output.Selector        = ConvertLanguageToSelectorForSuggestedSearch(uiLanguage, excludeResultsInUILanguage); 

            // When the selector does not need the language parameter, VODCatalogLanguageFilter is
            // left as the parameters object was created.
            if (output.Selector.IsFcLanguageParameterRequired)
                output.VODCatalogLanguageFilter = GetVodCatalogLanguageRequestParameterValue((await LanguagesProvider.GetValue(token).ConfigureAwait(false))?.ToList());

            return output;
        }

        /// <summary>
        /// Maps a UI language plus the include or exclude flag to one of four suggest-search
        /// selectors. For example, (French, exclude=true) gives App_SuggestSearchProgramsNotFr.
        /// </summary>
        protected static SearchSelector ConvertLanguageToSelectorForSuggestedSearch(Language language, bool excludeResultsInLanguage)
        {
            if (language == Language.Dutch && excludeResultsInLanguage)
                return SearchSelector.App_SuggestSearchProgramsNotNl;
            if (language == Language.Dutch && !excludeResultsInLanguage)
                return SearchSelector.App_SuggestSearchProgramsNl;

            if (language == Language.French && excludeResultsInLanguage)
                return SearchSelector.App_SuggestSearchProgramsNotFr;
            if (language == Language.French && !excludeResultsInLanguage)
                return SearchSelector.App_SuggestSearchProgramsFr;

            // Any language outside Dutch and French reaches this throw, whichever value the flag
            // has.
            throw new NotSupportedException($"The language '{language.Value}' is not supported.");
        }

        /// <summary>
        /// Builds the request, calls the BTA suggestions service and converts the BTA response. If
        /// the result or its response is missing, the converter is handed null.
        /// </summary>
        protected virtual async Task<IEnumerable<ISuggestion>> GetSuggestions(FreeText freeText, CancellationToken? token)
        {
            var parameters = await CreateGetSuggestionsRequestParameters(freeText, token).ConfigureAwait(false);

            var result = await BTASuggestionsService.GetSuggestions(parameters, token).ConfigureAwait(false);

            return SuggestionsConverter.Convert(result?.Response?.BTAResponse);
        }

        /// <summary>
        /// Mirrors the plain search builder but creates SuggestionsRequestParameters, again
        /// awaiting the three lookups in parallel.
        /// </summary>
        protected virtual async Task<SuggestionsRequestParameters> CreateGetSuggestionsRequestParameters(FreeText freeText, CancellationToken? token)
        {
            var outputTask     = CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new SuggestionsRequestParameters(networkSpecificRequestParameters), token);
            var clientTypeTask = ClientTypeProvider.GetValue(token);
            var languagesTask  = LanguagesProvider.GetValue(token);

            await Task.WhenAll(outputTask, clientTypeTask, languagesTask).ConfigureAwait(false);

            var output = outputTask.Result;

            output.SearchTerm               = freeText?.Term;
            output.VODCatalogLanguageFilter = GetVodCatalogLanguageRequestParameterValue(languagesTask.Result.ToList());
            output.ClientType               = clientTypeTask.Result;        

            return output;
        }

        /// <summary>
        /// Plain free-text search: the term, client type and language filter, with no selector set
        /// here.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, CancellationToken? token)
        {
            var parameters = await CreateSearchRequestParameters(freeText, token).ConfigureAwait(false);

            var items = await PerformFreeTextSearchWithRequestParameters(parameters, token).ConfigureAwait(false);

            return items;
        }

        /// <summary>
        /// Free-text search limited to results in the UI language through a direct-search selector.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> SearchForUILanguage(FreeText freeText, Language uiLanguage, CancellationToken? cancellationToken)
        {
            var parameters = await CreateSearchRequestParametersForUILanguage(freeText, uiLanguage, cancellationToken).ConfigureAwait(false);

            var items = await PerformFreeTextSearchWithRequestParameters(parameters, cancellationToken).ConfigureAwait(false);

            return items;
        }

        protected virtual async Task<IEnumerable<ISearchResultItem>> SearchExcludingUILanguage(FreeText freeText, Language uiLanguage, CancellationToken? cancellationToken)
        {
            var parameters = await CreateSearchRequestParametersExcludingUILanguage(freeText, uiLanguage, cancellationToken).ConfigureAwait(false);

            var items = await PerformFreeTextSearchWithRequestParameters(parameters, cancellationToken).ConfigureAwait(false);

            return items;
        }

        protected virtual Task<SearchRequestParameters> CreateSearchRequestParametersForUILanguage(FreeText freeText, Language uiLanguage, CancellationToken? token) => CreateSearchRequestParameters(freeText, uiLanguage, excludeResultsInUILanguage : false, token);

        protected virtual Task<SearchRequestParameters> CreateSearchRequestParametersExcludingUILanguage(FreeText freeText, Language uiLanguage, CancellationToken? token) => CreateSearchRequestParameters(freeText, uiLanguage, excludeResultsInUILanguage : true, token);

        /// <summary>
        /// Free-text version of the three-way parallel parameter build.
        /// </summary>
        protected virtual async Task<SearchRequestParameters> CreateSearchRequestParameters(FreeText freeText, CancellationToken? token)
        {
            var outputTask     = CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new SearchRequestParameters(networkSpecificRequestParameters), token);
            var clientTypeTask = ClientTypeProvider.GetValue(token);
            var languagesTask  = LanguagesProvider.GetValue(token);

            await Task.WhenAll(outputTask, clientTypeTask, languagesTask).ConfigureAwait(false);

            var output = outputTask.Result;

            output.SearchTerm               = freeText?.Term;
            output.VODCatalogLanguageFilter = GetVodCatalogLanguageRequestParameterValue(languagesTask.Result.ToList());
            output.ClientType               = clientTypeTask.Result;      

            return output;
        }

        /// <summary>
        /// Free-text twin of the private suggestion builder. It selects from the direct-search
        /// selectors and fetches languages only when the selector requires them.
        /// </summary>
        private async Task<SearchRequestParameters> CreateSearchRequestParameters(FreeText freeText, Language uiLanguage, bool excludeResultsInUILanguage, CancellationToken? token)
        {
            var outputTask     = CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new SearchRequestParameters(networkSpecificRequestParameters), token);
            var clientTypeTask = ClientTypeProvider.GetValue(token);

            await Task.WhenAll(outputTask, clientTypeTask).ConfigureAwait(false);

            var output = outputTask.Result;

            output.SearchTerm       = freeText?.Term;
            output.ClientType       = clientTypeTask.Result;
            output.Selector         = ConvertLanguageToSelectorForFreeTextSearch(uiLanguage, excludeResultsInUILanguage); 

            if (output.Selector.IsFcLanguageParameterRequired)
                output.VODCatalogLanguageFilter = GetVodCatalogLanguageRequestParameterValue((await LanguagesProvider.GetValue(token).ConfigureAwait(false))?.ToList());

            return output;
        }

        /// <summary>
        /// Sends prepared parameters to the bridge and flattens the result into movies followed by
        /// programs; it never returns null.
        /// </summary>
        private async Task<IEnumerable<ISearchResultItem>> PerformSuggestionSearchWithRequestParameters(SearchRequestParameters parameters, CancellationToken? token)
        {
            var searchResult = await BTASearchService.Search(parameters, token).ConfigureAwait(false);

            var items = new List<ISearchResultItem>();

            var movies = ExtractMovieItemsFromSearchResult(searchResult);

            if (movies is not null && movies.Any())
                items.AddRange(movies);

            var programList = searchResult?.Response?.BTAResponse?.ProgramList;

            if (programList is not null && programList.Any())
                items.AddRange(programList.Select(x => ProgramToSearchResultItem.Convert(x)));

            return items;
        }

        /// <summary>
        /// Kept separate from the suggestion path although the steps are identical, so either flow
        /// can be changed on its own.
        /// </summary>
        private async Task<IEnumerable<ISearchResultItem>> PerformFreeTextSearchWithRequestParameters(SearchRequestParameters parameters, CancellationToken? token)
        {
            var searchResult = await BTASearchService.Search(parameters, token).ConfigureAwait(false);

            var items = new List<ISearchResultItem>();

            var movies = ExtractMovieItemsFromSearchResult(searchResult);

            if (movies is not null && movies.Any())
                items.AddRange(movies);

            var programList = searchResult?.Response?.BTAResponse?.ProgramList;

            if (programList is not null && programList.Any())
                items.AddRange(programList.Select(x => ProgramToSearchResultItem.Convert(x)));

            return items;
        }

        /// <summary>
        /// Direct-search counterpart of the suggest-search mapping. For example, (Dutch,
        /// exclude=false) gives App_DirectSearchProgramsNl.
        /// </summary>
        protected static SearchSelector ConvertLanguageToSelectorForFreeTextSearch(Language language, bool excludeResultsInLanguage)
        {
            if (language == Language.Dutch && excludeResultsInLanguage)
                return SearchSelector.App_DirectSearchProgramsNotNl;
            if (language == Language.Dutch && !excludeResultsInLanguage)
                return SearchSelector.App_DirectSearchProgramsNl;

            if (language == Language.French && excludeResultsInLanguage)
                return SearchSelector.App_DirectSearchProgramsNotFr;
            if (language == Language.French && !excludeResultsInLanguage)
                return SearchSelector.App_DirectSearchProgramsFr;

            // Languages other than Dutch and French are rejected in the same way as in the
            // suggest-search mapping.
            throw new NotSupportedException($"The language '{language.Value}' is not supported.");
        }
    }
}
