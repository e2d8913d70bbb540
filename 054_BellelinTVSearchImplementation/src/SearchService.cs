/*
 * Runs TV search and suggestion lookups: it builds request parameters, sends them to a suggestions
 * backend or a search backend, and converts the replies into API result items. Each public entry
 * point is an explicit interface member that forwards to a protected virtual method, so a subclass
 * changes behavior by overriding those methods. Building a request first gets the network-specific
 * parameters from the base class and the client type concurrently, then fills in the term, a
 * language value and, for selector variants, a selector. Search replies are merged into one list
 * with movies before programs, and a missing reply gives an empty list rather than null.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.Core;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Enumeration;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Providers;
using Bellelin.TV.Search.API;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Search.Implementation
{
    /// <summary>
    /// Two interfaces named ISearchService are in scope, this API's and the backend bridge's, so
    /// both are written with full namespaces throughout to keep them apart.
    /// </summary>
    public class SearchService :
        BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices,
        Bellelin.TV.Search.API.ISearchService,
        ISearchSelectorOrientedSearchService,
        ICustomSearchSelectorOrientedSearchService,
        IVoiceSearchSelectorOrientedSearchService
    {
        #region Constructor

        /// <summary>
        /// Every dependency is required, and a null argument fails at construction with
        /// ArgumentNullException naming it. The component selector goes only to the base class,
        /// which uses it when network-specific parameters are created.
        /// </summary>
        public SearchService(
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
            ISuggestionsService btaSuggestionsService,
            Bellelin.BTA.Bridge.Services.TaskBased.ISearchService btaSearchService,
            IConverter<BTAResponseSuggestions, IEnumerable<ISuggestion>> suggestionsConverter,
            IConverter<T_Program, ISearchResultItem> programToSearchResultItem,
            IConverter<MovieSearchResult, ISearchResultItem> movieToSearchResultItem,
            IValueProvider<IEnumerable<Language>> languagesProvider,
            Bellelin.Core.Providers.TaskBased.IValueProvider<Fc_ClientType> clientTypeProvider) :
            base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            BTASuggestionsService = btaSuggestionsService ?? throw new ArgumentNullException(nameof(btaSuggestionsService));
            BTASearchService = btaSearchService ?? throw new ArgumentNullException(nameof(btaSearchService));

            SuggestionsConverter = suggestionsConverter ?? throw new ArgumentNullException(nameof(suggestionsConverter));

            ProgramToSearchResultItem = programToSearchResultItem ?? throw new ArgumentNullException(nameof(programToSearchResultItem));
            MovieToSearchResultItem = movieToSearchResultItem ?? throw new ArgumentNullException(nameof(movieToSearchResultItem));

            LanguagesProvider = languagesProvider ?? throw new ArgumentNullException(nameof(languagesProvider));
            ClientTypeProvider = clientTypeProvider ?? throw new ArgumentNullException(nameof(clientTypeProvider));
        }

        #endregion

        #region Service

        /// <summary>
        /// These get-only virtual properties are set once by the constructor; a subclass may
        /// override them to supply other collaborators.
        /// </summary>
        protected virtual ISuggestionsService BTASuggestionsService { get; }
        protected virtual Bellelin.BTA.Bridge.Services.TaskBased.ISearchService BTASearchService { get; }

        protected virtual IConverter<BTAResponseSuggestions, IEnumerable<ISuggestion>> SuggestionsConverter { get; }

        protected virtual IConverter<T_Program, ISearchResultItem> ProgramToSearchResultItem { get; }
        protected virtual IConverter<MovieSearchResult, ISearchResultItem> MovieToSearchResultItem { get; }

        protected virtual IValueProvider<IEnumerable<Language>> LanguagesProvider { get; }

        protected virtual Bellelin.Core.Providers.TaskBased.IValueProvider<Fc_ClientType> ClientTypeProvider { get; }

        /// <summary>
        /// After building the parameters and awaiting the backend, only the nested BTAResponse goes
        /// to the converter; if the result or its Response is null, the converter receives null and
        /// decides what to return.
        /// </summary>
        protected virtual async Task<IEnumerable<ISuggestion>> GetSuggestions(FreeText freeText, CancellationToken? token)
        {
            SuggestionsRequestParameters getSuggestionsRequestParameters = await CreateGetSuggestionsRequestParameters(freeText, token).ConfigureAwait(false);
            SuggestionsResult getSuggestionsResult = await BTASuggestionsService.GetSuggestions(getSuggestionsRequestParameters, token).ConfigureAwait(false);

            return SuggestionsConverter.Convert(getSuggestionsResult?.Response?.BTAResponse);
        }
        protected virtual async Task<SuggestionsRequestParameters> CreateGetSuggestionsRequestParameters(FreeText freeText, CancellationToken? token)
        {
            // The lambda wraps the network-specific values supplied by the base class into a new
            // request object; term, language and client type are filled in only after both tasks
            // finish.
            Task<SuggestionsRequestParameters> getRequestParametersTask = this.CreateNetworkSpecificRequestParameters(
                    networkSpecificRequestParameters =>
                        new SuggestionsRequestParameters
                        (
                            networkSpecificRequestParameters

                        ),
                    token
                );

            // The constructor rejects a null provider, so the completed null task is only a
            // fallback for an override of ClientTypeProvider that returns null; the client type is
            // then sent as null.
            Task<Fc_ClientType> getClientTypeTask = ClientTypeProvider?.GetValue(token) ?? Task.FromResult<Fc_ClientType>(null);

            // Both tasks run concurrently, and if either faults, the await rethrows. Reading
            // Result afterwards does not block, because both tasks have already completed.
            await Task.WhenAll(getRequestParametersTask, getClientTypeTask).ConfigureAwait(false);

            SuggestionsRequestParameters suggestionsRequestParameters = getRequestParametersTask.Result;

            // A null FreeText gives a null search term instead of throwing.
            suggestionsRequestParameters.SearchTerm = freeText?.Term;
            // If LanguagesProvider is null, the ?. operator skips ToList as well, so
            // GetLanguageRequestParameterValue receives null and the language stays null.
            suggestionsRequestParameters.Language = GetLanguageRequestParameterValue(LanguagesProvider?.GetValue().ToList());
            suggestionsRequestParameters.ClientTypeParameter = getClientTypeTask.Result;

            return suggestionsRequestParameters;
        }

        /// <summary>
        /// Follows the same reply handling as the free-text overload; only the source of the search
        /// term differs.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, CancellationToken? token)
        {
            SearchRequestParameters getRequestParameters = await CreateSearchRequestParameters(suggestion, token).ConfigureAwait(false);
            SearchResult searchResult = await BTASearchService.Search(getRequestParameters, token).ConfigureAwait(false);

            List<ISearchResultItem> searchResultItems = new List<ISearchResultItem>();

            // A null at any level of the reply chain makes both lists null, so neither branch
            // below runs.
            T_MovieList movies = searchResult?.Response?.BTAResponse?.Movies;
            T_ProgramList programs = searchResult?.Response?.BTAResponse?.ProgramList;

            if (movies != null)
            {
                // AddRange enumerates the Select at once, so every conversion happens inside this
                // call. Each movie must carry MovieDetailLevel100, because its ExternalId is read
                // without a null check and wrapped as the single entry of MovieIds.
                searchResultItems.AddRange(movies.Select(x =>
                    MovieToSearchResultItem.Convert(new MovieSearchResult
                    {
                        Movie = x,
                        MovieIds = new String[] { x.MovieDetailLevel100.ExternalId }
                    })));
            }

            // Programs are appended after movies. For example, 2 movies and 3 programs give 5
            // items, with the movies at indexes 0 and 1.
            if (programs != null)
            {
                searchResultItems.AddRange(programs.Select(x => ProgramToSearchResultItem.Convert(x)));
            }

            // The method returns an empty list, never null, when the reply has neither movies nor
            // programs.
            return searchResultItems;
        }
        /// <summary>
        /// Builds the same request as the free-text overload, except that the term comes from the
        /// suggestion.
        /// </summary>
        protected virtual async Task<SearchRequestParameters> CreateSearchRequestParameters(ISuggestion suggestion, CancellationToken? token)
        {
            Task<SearchRequestParameters> getRequestParametersTask = this.CreateNetworkSpecificRequestParameters(
                    networkSpecificRequestParameters =>
                        new SearchRequestParameters
                        (
                            networkSpecificRequestParameters
                        ),
                    token
                );

            Task<Fc_ClientType> getClientTypeTask = ClientTypeProvider?.GetValue(token) ?? Task.FromResult<Fc_ClientType>(null);

            await Task.WhenAll(getRequestParametersTask, getClientTypeTask).ConfigureAwait(false);

            SearchRequestParameters searchRequestParameters = getRequestParametersTask.Result;

            // A null suggestion gives a null search term; the rest of the request is filled in as
            // usual.
            searchRequestParameters.SearchTerm = suggestion?.Term;
            searchRequestParameters.Language = GetLanguageRequestParameterValue(LanguagesProvider?.GetValue().ToList());
            searchRequestParameters.ClientTypeParameter = getClientTypeTask.Result;

            return searchRequestParameters;
        }
        /// <summary>
        /// Sends a free-text term to the search backend and merges movies and programs exactly as
        /// the suggestion overload does.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, CancellationToken? token)
        {
            SearchRequestParameters getRequestParameters = await CreateSearchRequestParameters(freeText, token).ConfigureAwait(false);
            SearchResult searchResult = await BTASearchService.Search(getRequestParameters, token).ConfigureAwait(false);

            List<ISearchResultItem> searchResultItems = new List<ISearchResultItem>();

            T_MovieList movies = searchResult?.Response?.BTAResponse?.Movies;
            T_ProgramList programs = searchResult?.Response?.BTAResponse?.ProgramList;

            if (movies != null)
            {
                searchResultItems.AddRange(movies.Select(x =>
                    MovieToSearchResultItem.Convert(new MovieSearchResult
                    {
                        Movie = x,
                        MovieIds = new String[] { x.MovieDetailLevel100.ExternalId }
                    })));
            }

            if (programs != null)
            {
                searchResultItems.AddRange(programs.Select(x => ProgramToSearchResultItem.Convert(x)));
            }

            return searchResultItems;
        }
        /// <summary>
        /// Building the network-specific parameters and fetching the client type run concurrently,
        /// as in the suggestion overload.
        /// </summary>
        protected virtual async Task<SearchRequestParameters> CreateSearchRequestParameters(FreeText freeText, CancellationToken? token)
        {
            Task<SearchRequestParameters> getRequestParametersTask = this.CreateNetworkSpecificRequestParameters(
                    networkSpecificRequestParameters =>
                        new SearchRequestParameters
                        (
                            networkSpecificRequestParameters
                        ),
                    token
                );

            Task<Fc_ClientType> getClientTypeTask = ClientTypeProvider?.GetValue(token) ?? Task.FromResult<Fc_ClientType>(null);

            await Task.WhenAll(getRequestParametersTask, getClientTypeTask).ConfigureAwait(false);

            SearchRequestParameters searchRequestParameters = getRequestParametersTask.Result;

            searchRequestParameters.SearchTerm = freeText?.Term;
            searchRequestParameters.Language = GetLanguageRequestParameterValue(LanguagesProvider?.GetValue().ToList());
            searchRequestParameters.ClientTypeParameter = getClientTypeTask.Result;

            return searchRequestParameters;
        }

        /// <summary>
        /// Same flow as the suggestion search, but the request also carries the selector's value.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, SearchSelector searchSelector, CancellationToken? token)
        {
            SearchRequestParameters getRequestParameters = await CreateSearchRequestParameters(suggestion, searchSelector, token).ConfigureAwait(false);
            SearchResult searchResult = await BTASearchService.Search(getRequestParameters, token).ConfigureAwait(false);

            List<ISearchResultItem> searchResultItems = new List<ISearchResultItem>();

            T_MovieList movies = searchResult?.Response?.BTAResponse?.Movies;
            T_ProgramList programs = searchResult?.Response?.BTAResponse?.ProgramList;

            if (movies != null)
            {
                searchResultItems.AddRange(movies.Select(x =>
                    MovieToSearchResultItem.Convert(new MovieSearchResult
                    {
                        Movie = x,
                        MovieIds = new String[] { x.MovieDetailLevel100.ExternalId }
                    })));
            }

            if (programs != null)
            {
                searchResultItems.AddRange(programs.Select(x => ProgramToSearchResultItem.Convert(x)));
            }

            return searchResultItems;
        }
        /// <summary>
        /// Reuses the plain suggestion request and then sets Selector, so the selector is the last
        /// field written. The selector must not be null, because its Value is read without a check.
        /// </summary>
        protected virtual async Task<SearchRequestParameters> CreateSearchRequestParameters(ISuggestion suggestion, SearchSelector searchSelector, CancellationToken? token)
        {
            SearchRequestParameters result = await CreateSearchRequestParameters(suggestion, token).ConfigureAwait(false);
            result.Selector = searchSelector.Value;

            return result;
        }

        /// <summary>
        /// Each free-text selector route, including the voice ones, ends here; only the selector
        /// value varies in the request.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, SearchSelector searchSelector, CancellationToken? token)
        {
            SearchRequestParameters getRequestParameters = await CreateSearchRequestParameters(freeText, searchSelector, token).ConfigureAwait(false);
            SearchResult searchResult = await BTASearchService.Search(getRequestParameters, token).ConfigureAwait(false);

            List<ISearchResultItem> searchResultItems = new List<ISearchResultItem>();

            T_MovieList movies = searchResult?.Response?.BTAResponse?.Movies;
            T_ProgramList programs = searchResult?.Response?.BTAResponse?.ProgramList;

            if (movies != null)
            {
                searchResultItems.AddRange(movies.Select(x =>
                    MovieToSearchResultItem.Convert(new MovieSearchResult
                    {
                        Movie = x,
                        MovieIds = new String[] { x.MovieDetailLevel100.ExternalId }
                    })));
            }

            if (programs != null)
            {
                searchResultItems.AddRange(programs.Select(x => ProgramToSearchResultItem.Convert(x)));
            }

            return searchResultItems;
        }
        /// <summary>
        /// Builds on the plain free-text request and then sets Selector; a null selector throws
        /// when Value is read.
        /// </summary>
        protected virtual async Task<SearchRequestParameters> CreateSearchRequestParameters(FreeText freeText, SearchSelector searchSelector, CancellationToken? token)
        {
            SearchRequestParameters result = await CreateSearchRequestParameters(freeText, token).ConfigureAwait(false);
            result.Selector = searchSelector.Value;

            return result;
        }

        /// <summary>
        /// Maps the provider's languages to one request value. A null list gives null, and exactly
        /// one language gives that language's Value (null if the element itself is null). An empty
        /// list or two or more languages give the fixed literal below. For example, [a] gives
        /// a.Value, while [] and [a, b] both give the literal.
        /// </summary>
        protected virtual String GetLanguageRequestParameterValue(List<Language> languages)
        {
            String result = null;

            if (languages != null)
            {
                Int32 languageCount = languages.Count;

                if (languageCount == 1)
                {
                    result = languages.FirstOrDefault()?.Value;
                }
                else
                {
                    // This branch handles both zero languages and several languages, since only a
                    // count of exactly one is singled out.
                    result = "XX";
                }
            }

            return result;
        }

        #endregion

        #region ISearchService

        /// <summary>
        /// The explicit implementations below reach the API only through the interfaces and route
        /// to the protected virtual methods above, so overriding those methods changes every
        /// interface path.
        /// </summary>
        Task<IEnumerable<ISuggestion>> Bellelin.TV.Search.API.ISearchService.GetSuggestions(FreeText freeText, CancellationToken? token) =>
            GetSuggestions(freeText, token);

        Task<IEnumerable<ISearchResultItem>> Bellelin.TV.Search.API.ISearchService.Search(ISuggestion suggestion, CancellationToken? token) =>
            Search(suggestion, token);
        Task<IEnumerable<ISearchResultItem>> Bellelin.TV.Search.API.ISearchService.Search(FreeText freeText, CancellationToken? token) =>
            Search(freeText, token);

        #endregion

        #region ISearchSelectorOrientedSearchService

        /// <summary>
        /// The suggestion and free-text selector types are passed to the SearchSelector overloads,
        /// so both reach the request's Selector field the same way.
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(ISuggestion suggestion, SuggestionSearchSelector suggestionSearchSelector, CancellationToken? token) =>
            Search(suggestion, suggestionSearchSelector, token);
        Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(FreeText freeText, FreeTextSearchSelector freeTextSearchSelector, CancellationToken? token) =>
            Search(freeText, freeTextSearchSelector, token);

        #endregion

        #region ICustomSearchSelectorOrientedSearchService

        /// <summary>
        /// A custom selector goes straight to the free-text SearchSelector overload without any
        /// conversion.
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> ICustomSearchSelectorOrientedSearchService.Search(FreeText freeText, SearchSelector searchSelector, CancellationToken? token) =>
            Search(freeText, searchSelector, token);

        #endregion

        #region IVoiceSearchSelectorOrientedSearchService

        /// <summary>
        /// Both voice selector kinds use the same free-text overload, so the two requests differ
        /// only in the selector value sent.
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> IVoiceSearchSelectorOrientedSearchService.Search(FreeText freeText, VoiceSearchSelector voiceSearchSelector, CancellationToken? token) =>
            Search(freeText, voiceSearchSelector, token);
        Task<IEnumerable<ISearchResultItem>> IVoiceSearchSelectorOrientedSearchService.Search(FreeText freeText, VoicePlaySearchSelector voicePlaySearchSelector, CancellationToken? token) =>
            Search(freeText, voicePlaySearchSelector, token);

        #endregion
    }
}
