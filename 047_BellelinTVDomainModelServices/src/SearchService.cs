/*
 * Adapts domain-model searches to the data-model search service. The domain SearchOptions are
 * converted to the data-model form, and the search runs with the caller's paging and token. The
 * data-model ISearchResult is then converted back into a domain result holding content items. The
 * three collaborators are injected once and held read-only. The public interface entry point
 * forwards to a protected virtual Search that does the work.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Services.SearchService;
using SearchOptions = Bellelin.TV.DomainModel.SearchOptions;

namespace Bellelin.TV.DomainModelServices
{
	public class SearchService : ISearchService
	{
		#region Properties

		protected virtual Bellelin.TV.Services.SearchService.ISearchService DataModelSearchService { get; }
		protected virtual IConverter<SearchOptions, DataModel.SearchOptions> SearchOptionsConverter { get; }
		protected virtual IConverter<ISearchResult, IDomainModelResult<ICollection<IContentItem>>> SearchConverter { get; }

		#endregion

		#region Constructors

		public SearchService(
			Bellelin.TV.Services.SearchService.ISearchService searchService,
			IConverter<SearchOptions, DataModel.SearchOptions> searchOptionsConverter,
			IConverter<ISearchResult, IDomainModelResult<ICollection<IContentItem>>> searchConverter)
		{
			// Each collaborator is rejected at construction when null, so Search can call all
			// three without checks.
			DataModelSearchService = searchService ?? throw new ArgumentNullException(nameof(searchService));
			SearchOptionsConverter = searchOptionsConverter 
                ?? throw new ArgumentNullException(nameof(searchOptionsConverter));
			SearchConverter = searchConverter ?? throw new ArgumentNullException(nameof(searchConverter));
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// The defaults of page 1 and a page size of uint.MaxValue ask for the first page with no
		/// practical size limit. Both values and the token pass unchanged to the data-model
		/// service.
		/// </summary>
		protected virtual async Task<IDomainModelResult<ICollection<IContentItem>>> Search(
			            string searchItem, 
                        SearchOptions options, 
                        uint page = 1,
			            uint pageSize = uint.MaxValue, 
                        CancellationToken? token = default(CancellationToken?))
		{
			var convertedOptions = SearchOptionsConverter.Convert(options);
			var searchResult = await DataModelSearchService.Search(searchItem, 
			                                                       convertedOptions, 
			                                                       page, pageSize, token)
			                                               .ConfigureAwait(false);
			// This runs after an await that does not capture the context, so the converter may
			// execute on a thread-pool thread.
			return SearchConverter.Convert(searchResult);
		}

		/// <summary>
		/// Explicit implementation: callers reach it only through ISearchService, so the
		/// interface's defaults are the ones that apply. It hands off to the protected virtual
		/// Search, which subclasses can override.
		/// </summary>
		Task<IDomainModelResult<ICollection<IContentItem>>> ISearchService.
			Search(
                        string searchItem, 
                        SearchOptions options, 
                        uint page = 1,
			            uint pageSize = uint.MaxValue, 
                        CancellationToken? token = null)
		{
			return Search(searchItem, options, page, pageSize, token);
		}

		#endregion
	}
}
