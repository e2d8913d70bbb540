/*
 * Domain-level search that converts domain options to data-model options, runs the data-model
 * search service, and converts its result back into domain content items. All three collaborators
 * are injected and required. Each call goes through the options converter, the backend search and
 * then the result converter, in that order.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Services.SearchService;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ISearchResult = Bellelin.TV.Services.SearchService.ISearchResult;

namespace Bellelin.TV.DomainModelServices
{
    public class SearchService : ISearchService
    {
        public SearchService(
            Bellelin.TV.Services.SearchService.ISearchService searchService,
            IConverter<SearchOptions, Bellelin.TV.DataModel.SearchOptions> searchOptionsConverter,
            IConverter<ISearchResult, IDomainModelResult<ICollection<IContentItem>>> searchConverter)
        {
            this.DataModelSearchService = searchService ?? throw new ArgumentNullException("searchService");
            this.SearchOptionsConverter = searchOptionsConverter ?? throw new ArgumentNullException("searchOptionsConverter");
            this.SearchConverter = searchConverter ?? throw new System.ArgumentNullException("searchConverter");
        }

        protected virtual Bellelin.TV.Services.SearchService.ISearchService DataModelSearchService { get; }
        protected virtual IConverter<SearchOptions, Bellelin.TV.DataModel.SearchOptions> SearchOptionsConverter { get; }
        protected virtual IConverter<ISearchResult, IDomainModelResult<ICollection<IContentItem>>> SearchConverter { get; }

        /// <summary>
        /// Null options reach the options converter, which gives null, and that null is sent to the
        /// backend. The defaults of page 1 and pageSize uint.MaxValue apply only to calls made on
        /// this method directly; calls through the interface carry the caller's values.
        /// </summary>
        protected virtual async Task<IDomainModelResult<ICollection<IContentItem>>> Search(string searchItem, SearchOptions options, uint page = 1, uint pageSize = uint.MaxValue, CancellationToken? token = null)
        {
            Bellelin.TV.DataModel.SearchOptions convertedOptions = this.SearchOptionsConverter.Convert(options);

            var searchResult = await this.DataModelSearchService.Search(searchItem, convertedOptions, page, pageSize, token).ConfigureAwait(false);

            return this.SearchConverter.Convert(searchResult);
        }

        /// <summary>
        /// Forwards to the virtual method so that subclasses can change the search flow.
        /// </summary>
        Task<IDomainModelResult<ICollection<IContentItem>>> ISearchService.Search(string searchItem, SearchOptions options, uint page, uint pageSize, CancellationToken? token)
        {
            return this.Search(searchItem, options, page, pageSize, token);
        }
    }
}
