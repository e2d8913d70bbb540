/*
 * Answers suggestion and search requests by building request parameters, calling a backend
 * suggestions or search service, and converting the response into result items. Each request
 * parameter object starts from base-class network-specific parameters, fetched concurrently with
 * the client type, and then gets the term, a language value and, for selector searches, a selector
 * value. Search results list movie items first, then converted programs. Movie items are the
 * movies named by each display item's main reference, each paired with its matching prices and
 * variant ids. The explicit interface members all delegate to protected virtual methods, so a
 * subclass can override any step.
 */
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.TV.Search.API;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ISearchService = Bellelin.TV.Search.API.ISearchService;

namespace Bellelin.TV.Search.Implementation
{
    public class SearchService :
        BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices,
        ISearchService,
        ISearchSelectorOrientedSearchService,
        ICustomSearchSelectorOrientedSearchService,
        IVoiceSearchSelectorOrientedSearchService
    {
        /// <summary>
        /// Every dependency is required and rejected with an ArgumentNullException naming the
        /// parameter. The component selector goes to the base class, which uses it to supply
        /// network-specific request parameters.
        /// </summary>
        public SearchService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
                                ISuggestionsService btaSuggestionsService, Bellelin.BTA.Bridge.Services.TaskBased.ISearchService btaSearchService,
                                IConverter<BTAResponseSuggestions, IEnumerable<ISuggestion>> suggestionsConverter,
                                IConverter<T_Program, ISearchResultItem> programToSearchResultItem,
                                IConverter<MovieSearchResult, ISearchResultItem> movieToSearchResultItem,
                                IValueProvider<IEnumerable<Language>> languagesProvider,
                                Bellelin.Core.Providers.TaskBased.IValueProvider<Fc_ClientType> clientTypeProvider)
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            BTASuggestionsService = btaSuggestionsService ?? throw new ArgumentNullException(nameof(btaSuggestionsService));
            BTASearchService = btaSearchService ?? throw new ArgumentNullException(nameof(btaSearchService));
            SuggestionsConverter = suggestionsConverter ?? throw new ArgumentNullException(nameof(suggestionsConverter));
            ProgramToSearchResultItem = programToSearchResultItem ?? throw new ArgumentNullException(nameof(programToSearchResultItem));
            MovieToSearchResultItem = movieToSearchResultItem ?? throw new ArgumentNullException(nameof(movieToSearchResultItem));
            LanguagesProvider = languagesProvider ?? throw new ArgumentNullException(nameof(languagesProvider));
            ClientTypeProvider = clientTypeProvider ?? throw new ArgumentNullException(nameof(clientTypeProvider));
        }

        /// <summary>
        /// Dependencies are exposed as protected virtual get-only properties so a subclass can
        /// substitute any of them without changing the constructor.
        /// </summary>
        protected virtual ISuggestionsService BTASuggestionsService { get; }
        protected virtual Bellelin.BTA.Bridge.Services.TaskBased.ISearchService BTASearchService { get; }
        protected virtual IConverter<BTAResponseSuggestions, IEnumerable<ISuggestion>> SuggestionsConverter { get; }
        protected virtual IConverter<T_Program, ISearchResultItem> ProgramToSearchResultItem { get; }
        protected virtual IConverter<MovieSearchResult, ISearchResultItem> MovieToSearchResultItem { get; }
        protected virtual IValueProvider<IEnumerable<Language>> LanguagesProvider { get; }
        protected virtual Bellelin.Core.Providers.TaskBased.IValueProvider<Fc_ClientType> ClientTypeProvider { get; }

        #region ISearchService

        /// <summary>
        /// Builds the parameters, queries the suggestions service and converts its response. If the
        /// result, its response or the inner response is missing, null is passed to the converter
        /// rather than failing here.
        /// </summary>
        protected virtual async Task<IEnumerable<ISuggestion>> GetSuggestions(FreeText freeText, CancellationToken? token)
        {
            SuggestionsRequestParameters requestParameters = await CreateGetSuggestionsRequestParameters(freeText, token).ConfigureAwait(false);

            SuggestionsResult suggestionsResult = await BTASuggestionsService.GetSuggestions(requestParameters, token).ConfigureAwait(false);

            return SuggestionsConverter.Convert(suggestionsResult?.Response?.BTAResponse);
        }

        protected virtual async Task<SuggestionsRequestParameters> CreateGetSuggestionsRequestParameters(FreeText freeText, CancellationToken? token)
        {
            // Both tasks are started before awaiting so the network-specific parameters and the
            // client type are fetched concurrently. The lambda wraps the network-specific
            // parameters in a suggestions request.
            Task<SuggestionsRequestParameters> getRequestParametersTask = CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new SuggestionsRequestParameters(networkSpecificRequestParameters), token);
            Task<Fc_ClientType> getClientTypeTask = ClientTypeProvider?.GetValue(token) ?? Task.FromResult<Fc_ClientType>(null);

            // If either task faults, WhenAll rethrows and no parameters are returned. Reading
            // Result afterwards does not block because both tasks have completed.
            await Task.WhenAll(
                            getRequestParametersTask,
                            getClientTypeTask
                            ).ConfigureAwait(false);

            SuggestionsRequestParameters requestParameters = getRequestParametersTask.Result;
            // A null freeText leaves the search term null instead of throwing.
            requestParameters.SearchTerm = freeText?.Term;
            // When there is no languages provider, the null-conditional yields a null list, and
            // the language parameter stays null.
            requestParameters.Language = GetLanguageRequestParameterValue(LanguagesProvider?.GetValue().ToList());
            requestParameters.ClientTypeParameter = getClientTypeTask.Result;

            return requestParameters;
        }

        /// <summary>
        /// Movie items come before program items in the returned list. An empty search response
        /// yields an empty list, never null.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, CancellationToken? token)
        {
            SearchRequestParameters requestParameters = await CreateSearchRequestParameters(suggestion, token).ConfigureAwait(false);

            SearchResult searchResult = await BTASearchService.Search(requestParameters, token).ConfigureAwait(false);

            List<ISearchResultItem> searchResultItems = new List<ISearchResultItem>();
            // Returns null when there are no movies or no display list, hence the null check
            // below.
            IEnumerable<ISearchResultItem> movieSearchResultItems = ExtractMovieItemsFromSearchResult(searchResult);

            if (movieSearchResultItems != null && movieSearchResultItems.Any())
            {
                searchResultItems.AddRange(movieSearchResultItems);
            }

            T_ProgramList programList = searchResult?.Response?.BTAResponse?.ProgramList;

            if (programList != null && programList.Any())
            {
                // AddRange enumerates the Select immediately, so each program is converted once
                // here.
                searchResultItems.AddRange(programList.Select(x => ProgramToSearchResultItem.Convert(x)));
            }

            return searchResultItems;
        }

        /// <summary>
        /// Mirrors the suggestions builder: network parameters and client type are fetched
        /// concurrently, and then the term, language and client type are filled in.
        /// </summary>
        protected virtual async Task<SearchRequestParameters> CreateSearchRequestParameters(ISuggestion suggestion, CancellationToken? token)
        {
            Task<SearchRequestParameters> getRequestParametersTask = CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new SearchRequestParameters(networkSpecificRequestParameters), token);
            Task<Fc_ClientType> getClientTypeTask = ClientTypeProvider?.GetValue(token) ?? Task.FromResult<Fc_ClientType>(null);

            await Task.WhenAll(
                            getRequestParametersTask,
                            getClientTypeTask
                            ).ConfigureAwait(false);

            SearchRequestParameters requestParameters = getRequestParametersTask.Result;
            requestParameters.SearchTerm = suggestion?.Term;
            requestParameters.Language = GetLanguageRequestParameterValue(LanguagesProvider?.GetValue().ToList());
            requestParameters.ClientTypeParameter = getClientTypeTask.Result;

            return requestParameters;
        }

        /// <summary>
        /// Same flow as the suggestion search, but the parameters are built from the free text.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, CancellationToken? token)
        {
            SearchRequestParameters requestParameters = await CreateSearchRequestParameters(freeText, token).ConfigureAwait(false);

            SearchResult searchResult = await BTASearchService.Search(requestParameters, token).ConfigureAwait(false);
            List<ISearchResultItem> searchResultItems = new List<ISearchResultItem>();
            IEnumerable<ISearchResultItem> movieSearchResultItems = ExtractMovieItemsFromSearchResult(searchResult);

            if (movieSearchResultItems != null && movieSearchResultItems.Any())
            {
                searchResultItems.AddRange(movieSearchResultItems);
            }

            T_ProgramList programList = searchResult?.Response?.BTAResponse?.ProgramList;

            if (programList != null && programList.Any())
            {
                searchResultItems.AddRange(programList.Select(x => ProgramToSearchResultItem.Convert(x)));
            }

            return searchResultItems;
        }

        /// <summary>
        /// Maps each display item's main movie reference to the external refs of that item's movie
        /// references. The main ref is the first T_Movie_ref with a non-null Ref. Variants are
        /// every T_Movie_ref with a non-null ExtRef, including the main entry if it has one.
        /// Example: an item holding {Ref="M1"}, {ExtRef="V1"} and {ExtRef="V2"} gives "M1" →
        /// ["V1","V2"].
        /// </summary>
        protected virtual Dictionary<string, IEnumerable<string>> LinkMainMovieIdsWithTheirCorrespondingVariantIds(T_DisplayList displayList)
        {
            Dictionary<string, IEnumerable<string>> result = new Dictionary<string, IEnumerable<string>>();

            if (displayList != null && displayList.Any())
            {
                foreach (T_DisplayItem displatItemItem in displayList)
                {
                    // Display items with no referenced movie are skipped entirely, so they
                    // contribute no key.
                    if (displatItemItem.FirstOrDefault(item => { return (item is T_Movie_ref) && (item as T_Movie_ref).Ref != null; }) is T_Movie_ref movieRef)
                    {
                        string mainRef = movieRef.Ref;
                        // The variant sequence is a deferred query over the display item,
                        // evaluated whenever the consumer enumerates it.
                        IEnumerable<string> correspondingOtherVariantsExtRefs = displatItemItem.Where(item => (item is T_Movie_ref) && (item as T_Movie_ref).ExtRef != null).Select(extRef => (extRef as T_Movie_ref).ExtRef);
                        // The indexer rather than Add means a later display item with the same
                        // main ref replaces the earlier entry instead of throwing.
                        result[mainRef] = correspondingOtherVariantsExtRefs;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Produces converted movie items in display-list order, or null when either list is
        /// missing or empty or no main id matches a movie.
        /// </summary>
        protected virtual IEnumerable<ISearchResultItem> ExtractMovieItemsFromSearchResult(SearchResult searchResult)
        {
            T_MovieList movieList = searchResult?.Response?.BTAResponse?.Movies;
            T_DisplayList displayList = searchResult?.Response?.BTAResponse?.DisplayList;
            List<ISearchResultItem> listResult = null;

            if (displayList != null && displayList.Any() &&
                movieList != null && movieList.Any())
            {
                Dictionary<string, IEnumerable<string>> linkMap = LinkMainMovieIdsWithTheirCorrespondingVariantIds(displayList);
                // Uses the same first-Ref rule as the link map, so every id here is a key in
                // linkMap and the lookup below cannot miss. Order follows the display list, not
                // the movie list.
                List<string> mainMovieIds = displayList.Select(displayItem => displayItem.FirstOrDefault(item => { return (item is T_Movie_ref) && (item as T_Movie_ref).Ref != null; })).Where(displayItem => displayItem != null).Select(movieRref => (movieRref as T_Movie_ref).Ref).ToList();

                // Keeps only the first movie per external id, so duplicate ids do not make
                // ToDictionary throw. Example: two movies with external id "A" leave only the
                // first one in the map.
                Dictionary<string, T_Movie> movieMap = movieList.GroupBy(movie => movie.MovieDetailLevel100.ExternalId).Select(g => g.First()).ToList().ToDictionary(movie => movie.MovieDetailLevel100.ExternalId, movie => movie);
                // No null checks are needed here: movieList being non-null already implies that
                // the response chain exists.
                T_Pricing priceList = searchResult.Response.BTAResponse.Pricing;
                // Main ids with no matching movie are dropped before conversion. Each item gets
                // its movie, the prices whose movie ref equals the id, and its variant ids.
                IEnumerable<ISearchResultItem> movieSearchResultItems = mainMovieIds?.Where(mainMovieIdx => movieMap.ContainsKey(mainMovieIdx))
                                                                                   .Select
                                                                                   (
                                                                                       mainMovieIdx =>
                                                                                        {
                                                                                           return MovieToSearchResultItem.Convert
                                                                                           (
                                                                                               new MovieSearchResult
                                                                                               {
                                                                                                   Movie = movieMap[mainMovieIdx],
                                                                                                   PriceList = priceList?.Where(price => price.MovieRef?.Ref == mainMovieIdx),
                                                                                                   VariantIds = linkMap[mainMovieIdx]
                                                                                               }
                                                                                           );
                                                                                       }
                                                                                   );

                // Copying into a list fixes the converted items, so later enumeration by callers
                // does not re-run the converter.
                if (movieSearchResultItems != null && movieSearchResultItems.Any())
                {
                    listResult = new List<ISearchResultItem>(movieSearchResultItems);
                }
            }

            return listResult;
        }
        #endregion


        #region ISearchSelectorOrientedSearchService

        /// <summary>
        /// Same flow as the plain suggestion search, except the request also carries the selector's
        /// value.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, SearchSelector searchSelector, CancellationToken? token)
        {
            SearchRequestParameters requestParameters = await CreateSearchRequestParameters(suggestion, searchSelector, token).ConfigureAwait(false);

            SearchResult searchResult = await BTASearchService.Search(requestParameters, token).ConfigureAwait(false);

            List<ISearchResultItem> searchResultItems = new List<ISearchResultItem>();
            IEnumerable<ISearchResultItem> movieSearchResultItems = ExtractMovieItemsFromSearchResult(searchResult);

            if (movieSearchResultItems != null && movieSearchResultItems.Any())
            {
                searchResultItems.AddRange(movieSearchResultItems);
            }

            T_ProgramList programList = searchResult?.Response?.BTAResponse?.ProgramList;

            if (programList != null && programList.Any())
            {
                searchResultItems.AddRange(programList.Select(x => ProgramToSearchResultItem.Convert(x)));
            }

            return searchResultItems;
        }

        /// <summary>
        /// Builds the ordinary suggestion parameters first and only then sets the selector. The
        /// searchSelector must be non-null because its Value is read directly.
        /// </summary>
        protected virtual async Task<SearchRequestParameters> CreateSearchRequestParameters(ISuggestion suggestion, SearchSelector searchSelector, CancellationToken? token)
        {
            SearchRequestParameters requestParameters = await CreateSearchRequestParameters(suggestion, token).ConfigureAwait(false);
            requestParameters.Selector = searchSelector.Value;

            return requestParameters;
        }

        /// <summary>
        /// Same flow as the plain free-text search, with the selector's value added to the request.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, SearchSelector searchSelector, CancellationToken? token)
        {
            SearchRequestParameters requestParameters = await CreateSearchRequestParameters(freeText, searchSelector, token).ConfigureAwait(false);

            SearchResult searchResult = await BTASearchService.Search(requestParameters, token).ConfigureAwait(false);

            List<ISearchResultItem> searchResultItems = new List<ISearchResultItem>();
            IEnumerable<ISearchResultItem> movieSearchResultItems = ExtractMovieItemsFromSearchResult(searchResult);

            if (movieSearchResultItems != null && movieSearchResultItems.Any())
            {
                searchResultItems.AddRange(movieSearchResultItems);
            }

            T_ProgramList programList = searchResult?.Response?.BTAResponse?.ProgramList;

            if (programList != null && programList.Any())
            {
                searchResultItems.AddRange(programList.Select(x => ProgramToSearchResultItem.Convert(x)));
            }

            return searchResultItems;
        }

        /// <summary>
        /// Reuses the free-text builder and then overwrites the selector. A null searchSelector
        /// throws here.
        /// </summary>
        protected virtual async Task<SearchRequestParameters> CreateSearchRequestParameters(FreeText freeText, SearchSelector searchSelector, CancellationToken? token)
        {
            SearchRequestParameters requestParameters = await CreateSearchRequestParameters(freeText, token).ConfigureAwait(false);
            requestParameters.Selector = searchSelector.Value;

            return requestParameters;
        }

        /// <summary>
        /// Null input gives null. Exactly one language gives that language's value, or null if the
        /// element is null. Zero or several languages both give the fixed string below, since an
        /// empty list also takes the else branch.
        /// </summary>
        protected virtual string GetLanguageRequestParameterValue(List<Language> languages)
        {
            string result = null;

            if (languages != null)
            {
                if (languages.Count == 1)
                {
                    result = languages.FirstOrDefault()?.Value;
                }
                else
                {
                    result = "XX";
                }
            }

            return result;
        }

        #endregion


        #region ISearchService implementation

        /// <summary>
        /// The explicit implementations only forward to the protected virtual methods, so
        /// overriding those changes behaviour through every interface.
        /// </summary>
        Task<IEnumerable<ISuggestion>> ISearchService.GetSuggestions(FreeText freeText, CancellationToken? token)
        {
            return GetSuggestions(freeText, token);
        }

        Task<IEnumerable<ISearchResultItem>> ISearchService.Search(ISuggestion suggestion, CancellationToken? token)
        {
            return Search(suggestion, token);
        }

        Task<IEnumerable<ISearchResultItem>> ISearchService.Search(FreeText freeText, CancellationToken? token)
        {
            return Search(freeText, token);
        }

        #endregion


        #region ISearchSelectorOrientedSearchService implementation

        /// <summary>
        /// The derived selector types are passed as SearchSelector, so each reaches the same
        /// selector-based search and differs only in the Value it contributes.
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(ISuggestion suggestion, SuggestionSearchSelector suggestionSearchSelector, CancellationToken? token)
        {
            return Search(suggestion, suggestionSearchSelector, token);
        }

        Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(FreeText freeText, FreeTextSearchSelector freeTextSearchSelector, CancellationToken? token)
        {
            return Search(freeText, freeTextSearchSelector, token);
        }

        #endregion


        #region ICustomSearchSelectorOrientedSearchService implementation

        Task<IEnumerable<ISearchResultItem>> ICustomSearchSelectorOrientedSearchService.Search(FreeText freeText, SearchSelector searchSelector, CancellationToken? token)
        {
            return Search(freeText, searchSelector, token);
        }

        #endregion


        #region IVoiceSearchSelectorOrientedSearchService implementation

        /// <summary>
        /// Both voice selector kinds go through the same free-text selector search; only the
        /// selector value sent in the request differs.
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> IVoiceSearchSelectorOrientedSearchService.Search(FreeText freeText, VoiceSearchSelector voiceSearchSelector, CancellationToken? token)
        {
            return Search(freeText, voiceSearchSelector, token);
        }

        Task<IEnumerable<ISearchResultItem>> IVoiceSearchSelectorOrientedSearchService.Search(FreeText freeText, VoicePlaySearchSelector voicePlaySearchSelector, CancellationToken? token)
        {
            return Search(freeText, voicePlaySearchSelector, token);
        }

        #endregion
    }
}
