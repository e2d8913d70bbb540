/*
 * Turns a search from the TV layer into a call on the BTA search service and turns the reply back
 * into TV data. Search asks the base class's network-specific factory for a parameter object and
 * fills in the term, content types, language, rating limits and paging. It sends that object
 * through BTASearchService.DoSearch and converts the reply with SearchResultConverter. It then
 * asks ServerProvider to fill image sources on the returned items. SearchResult wraps a
 * DoSearchResult: it takes its Error from the response and fills Results only when no error came
 * out of that conversion.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Services.SearchService;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.Core.ComponentSelection.TaskBased;

namespace Bellelin.TV.BTAIntegration.Services.SearchService
{
    public class SearchService : Bellelin.BTA.Bridge.TaskBased.BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, Bellelin.TV.Services.SearchService.ISearchService
    {
        /// <summary>
        /// Unlike the other dependencies, this one is stored without a null check, so it can be
        /// null.
        /// </summary>
        private readonly ILogService<System.Exception> ExceptionLogService;
        public SearchService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
                             Bellelin.BTA.Bridge.Services.TaskBased.ISearchService btaSearchService,
                             IConverter<DataModel.ContentType, BTA.Model.C_ContentType> contentTypeConverter,
                             IConverter<DoSearchResult, Bellelin.TV.Services.SearchService.ISearchResult> searchResultConverter, 
                             ILogService<System.Exception> exceptionLogService,
                             IValueProvider<ServerType, Server> serverProvider) 
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // A null dependency fails at construction with ArgumentNullException rather than later
            // during a search.
            BTASearchService = btaSearchService ?? throw new System.ArgumentNullException(nameof(btaSearchService));
            ContentTypeConverter = contentTypeConverter ?? throw new System.ArgumentNullException(nameof(contentTypeConverter));
            SearchResultConverter = searchResultConverter ?? throw new System.ArgumentNullException(nameof(searchResultConverter));
            ServerProvider = serverProvider ?? throw new System.ArgumentNullException(nameof(serverProvider));
            this.ExceptionLogService = exceptionLogService;
        }

        #region Implementation ISearchService
        protected virtual Bellelin.BTA.Bridge.Services.TaskBased.ISearchService BTASearchService { get; }
        protected virtual IConverter<DataModel.ContentType, BTA.Model.C_ContentType> ContentTypeConverter { get; }
        protected virtual IConverter<DoSearchResult, Bellelin.TV.Services.SearchService.ISearchResult> SearchResultConverter { get; }
        public IValueProvider<ServerType, Server> ServerProvider { get; }

        /// <summary>
        /// The lambda receives the network-specific parameters chosen by the base class and builds
        /// the search-specific object around them. Paging is applied afterwards to the awaited
        /// object.
        /// </summary>
        protected virtual async Task<DoSearchRequestParameters> CreateSearchRequestParameters(string searchTerm, SearchOptions options, uint page, uint pageSize, CancellationToken? token)
        {
            DoSearchRequestParameters result = await CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
                                                                                            {
                                                                                                var param = new DoSearchRequestParameters(networkSpecificRequestParameters);
                                                                                                param.Scope = Fs_Scope.All;
                                                                                                param.Search = searchTerm;
                                                                                                // When options or options.Types is null,
                                                                                                // ContentTypes stays null rather than becoming an
                                                                                                // empty list. Otherwise each type is converted one
                                                                                                // by one.
                                                                                                param.ContentTypes = options?.Types?.Select(x => ContentTypeConverter.Convert(x))
                                                                                                                            ?.ToList();
                                                                                                // SingleOrDefault gives null for an empty list but
                                                                                                // throws InvalidOperationException when more than
                                                                                                // one language is passed.
                                                                                                param.Language = options?.Languages?.SingleOrDefault()?.ISOName;
                                                                                                // The same AdvisedMinimumAge limit feeds both the
                                                                                                // movie rating and the TV rating.
                                                                                                param.MovieRating = options?.MaximumRating?.AdvisedMinimumAge;
                                                                                                param.TVRating = options?.MaximumRating?.AdvisedMinimumAge;
                                                                                                param.UnlockedPackagesOnly = true;
                                                                                                return param;
                                                                                            }).ConfigureAwait(false);
            // Pages are 1-based and the start index is 1-based too: page 3 with pageSize 20 gives
            // (2 * 20) + 1 = 41. Page 0 leaves StartIndex as the constructor set it.
            if (page > 0)
            {
                uint startIndex = ((page - 1) * pageSize) + 1;
                // The uint value is clamped to Int32.MaxValue before the cast, so it cannot turn
                // negative.
                result.StartIndex = startIndex > System.Int32.MaxValue ? System.Int32.MaxValue : (int) startIndex;
            }
            // A pageSize of 0 leaves HowMany untouched. Larger values are clamped to
            // Int32.MaxValue, like StartIndex.
            if (pageSize > 0)
            {
                result.HowMany = pageSize > System.Int32.MaxValue ? System.Int32.MaxValue : (int) pageSize;
            }

            return result;
        }
        protected virtual async Task<Bellelin.TV.Services.SearchService.ISearchResult> Search(string searchItem, SearchOptions options, uint page, uint pageSize, CancellationToken? token)
        {
            DoSearchRequestParameters requestParams = await CreateSearchRequestParameters(searchItem, options, page, pageSize, token).ConfigureAwait(false);
            DoSearchResult btaResult = await BTASearchService.DoSearch(requestParams, token)
                                                             .ConfigureAwait(false);
            // The result is converted without an error check; an error result with null Results
            // is returned as is.
            var result = this.SearchResultConverter.Convert(btaResult);

            // Image sources are set only when conversion produced a result with a non-null item
            // list, so a result that carries an error skips this step.
            if (result?.Results != null)
            {
                await ServerProvider.SetImageSources(result.Results).ConfigureAwait(false);
            }

            return result;
        }
        /// <summary>
        /// The explicit interface member only forwards to the protected virtual Search, so an
        /// override there also changes what interface callers get.
        /// </summary>
        Task<Bellelin.TV.Services.SearchService.ISearchResult> Bellelin.TV.Services.SearchService.ISearchService.Search(string searchItem, SearchOptions options, uint page, uint pageSize, CancellationToken? token) 
        {
            return Search(searchItem, options, page, pageSize, token);
        }
        #endregion
    }
    /// <summary>
    /// Error and Results are exclusive: Results is filled only when the response's error converts
    /// to null.
    /// </summary>
    class SearchResult : Bellelin.TV.Services.BaseResult, Bellelin.TV.Services.SearchService.ISearchResult
    {
        public SearchResult(DoSearchResult btaSearchResult)
        {
            if (btaSearchResult == null)
                throw new System.ArgumentNullException(nameof(btaSearchResult));

            // Reads btaSearchResult.Response.Error, so a result with a null Response throws
            // NullReferenceException here.
            Error = ConvertToError(btaSearchResult);
            if (Error == null)
                this.Results = ConvertBTASearchResult(btaSearchResult.Response);
        }

        /// <summary>
        /// Counts only the items held in this result, not a backend total across pages, and gives 0
        /// when Results is null.
        /// </summary>
        public virtual int TotalNumberOfResults => Results?.Count ?? 0;
        public virtual IList<IContentItem> Results { get; }

        private DataModel.Error ConvertToError(DoSearchResult btaSearchResult) => 
            Bellelin.TV.BTAIntegration.Converters.ConverterFactory.ErrorConverter.Convert(btaSearchResult.Response.Error);
        /// <summary>
        /// If ConverterFactory.SearchConverter is null, the null-conditional call leaves Results
        /// null.
        /// </summary>
        private IList<DataModel.IContentItem> ConvertBTASearchResult(BTAHttpResponseDoSearch btaDoSearchResult) => 
            Bellelin.TV.BTAIntegration.Converters.ConverterFactory.SearchConverter?.Convert(btaDoSearchResult);
    }
}
