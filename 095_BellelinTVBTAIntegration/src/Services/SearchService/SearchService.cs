/*
 * Runs catalog searches against the BTA search service. A call builds DoSearchRequestParameters
 * from the search term, options, current streaming resource policy and paging, using the base
 * class's network-specific parameter factory. It then sends them with BTASearchService.DoSearch.
 * The raw result goes through SearchResultConverter, and when the converted result has items,
 * ServerProvider sets their image sources before the result is returned. Every dependency except
 * the exception log service must be non-null.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.SearchService;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ISearchService = Bellelin.TV.Services.SearchService.ISearchService;
using Server = Bellelin.TV.BTAIntegration.Model.Server;
using DoSearchResult = Bellelin.BTA.Services.DoSearchResult;
using DoSearchRequestParameters = Bellelin.BTA.Services.DoSearchRequestParameters;

namespace Bellelin.TV.BTAIntegration.Services.SearchService
{
	/// <summary>
	/// Search over the entire catalog
	/// </summary>
	public class SearchService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, ISearchService
	{
		#region private variables
		private readonly ILogService<Exception> ExceptionLogService;
		#endregion

		#region public constructor
		public SearchService(IComponentSelector<IFactory<BTA.Services.INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
								BTA.Bridge.Services.TaskBased.ISearchService btaSearchService,
								IReadOnlyStreamingResourcePolicyProvider streamingResourcePolicyProvider,
								IConverter<DataModel.ContentType, BTA.Model.C_ContentType> contentTypeConverter,
								IConverter<BTA.Services.DoSearchResult, ISearchResult> searchResultConverter,
								ILogService<Exception> exceptionLogService,
								IValueProvider<ServerType, Server> serverProvider)
			: base(networkSpecificRequestParameterFactoryComponentSelector)
		{
			BTASearchService = btaSearchService ?? throw new ArgumentNullException(nameof(btaSearchService));
			ContentTypeConverter = contentTypeConverter ?? throw new ArgumentNullException(nameof(contentTypeConverter));
			SearchResultConverter = searchResultConverter ?? throw new ArgumentNullException(nameof(searchResultConverter));
			ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
			ExceptionLogService = exceptionLogService;
			StreamingResourcePolicyProvider = streamingResourcePolicyProvider ?? throw new ArgumentNullException(nameof(streamingResourcePolicyProvider));
		}
		#endregion

		#region protected properties

		protected virtual BTA.Bridge.Services.TaskBased.ISearchService BTASearchService { get; }

		protected virtual IConverter<ContentType, C_ContentType> ContentTypeConverter { get; }

		protected virtual IConverter<BTA.Services.DoSearchResult, ISearchResult> SearchResultConverter { get; }

		protected virtual IReadOnlyStreamingResourcePolicyProvider StreamingResourcePolicyProvider { get; }
		
		public IValueProvider<ServerType, Server> ServerProvider { get; }
		#endregion

		protected virtual async Task<BTA.Services.DoSearchRequestParameters> CreateSearchRequestParameters(string searchTerm, SearchOptions options, uint page, uint pageSize, CancellationToken? token)
        {
			// The policy is fetched first because HDCapable depends on it: only the HD policy asks
			// for HD-capable results.
			StreamingResourcePolicy streamingResourcePolicy = await StreamingResourcePolicyProvider.GetStreamingResourcePolicy(token).ConfigureAwait(false);
			// The base class supplies the network-specific parameters, and the lambda sets the
			// rest. Scope is always All and UnlockedPackagesOnly is always true. Language uses
			// SingleOrDefault, so more than one language in the options throws
			// InvalidOperationException. The same advised minimum age limits both movie and TV
			// ratings.
			BTA.Services.DoSearchRequestParameters searchParameters = await CreateNetworkSpecificRequestParameters<DoSearchRequestParameters>(networkSpecificRequestParameters =>
			{
				return new DoSearchRequestParameters(networkSpecificRequestParameters)
				{
					Scope = Fs_Scope.All,
					Language = options?.Languages?.SingleOrDefault()?.ISOName,
					ContentTypes = options?.Types?.Select(x => ContentTypeConverter.Convert(x)).ToList(),
					Search = searchTerm,
					MovieRating = options?.MaximumRating?.AdvisedMinimumAge,
					TVRating = options?.MaximumRating?.AdvisedMinimumAge,
					UnlockedPackagesOnly = true,
					HDCapable = streamingResourcePolicy == StreamingResourcePolicy.HD
				};
			}, default(CancellationToken?)).ConfigureAwait(false);

			// Pages are 1-based: page 3 with pageSize 20 gives StartIndex (2*20)+1 = 41. Page 0
			// leaves StartIndex at its default, and a start index above int.MaxValue is clamped to
			// it.
			if (page > 0)
			{
				uint startIndex = ((page - 1) * pageSize) + 1;
				searchParameters.StartIndex = startIndex > int.MaxValue ? int.MaxValue : (int)startIndex;
			}

			// A pageSize of 0 leaves HowMany unset; larger values are clamped to int.MaxValue.
			if (pageSize > 0)
			{
				searchParameters.HowMany = pageSize > int.MaxValue ? int.MaxValue : (int)pageSize;
			}

			return searchParameters;
		}

		/// <summary>
		/// The caller's token reaches the policy lookup and DoSearch, while the image step below
		/// runs with no cancellation token.
		/// </summary>
		protected virtual async Task<ISearchResult> Search(string searchItem, SearchOptions options, uint page, uint pageSize, CancellationToken? token)
		{
			BTA.Services.DoSearchRequestParameters searchParameters = await CreateSearchRequestParameters(searchItem, options, page, pageSize, token).ConfigureAwait(false);
			DoSearchResult btaSearchResult = await BTASearchService.DoSearch(searchParameters, token).ConfigureAwait(false);
			ISearchResult searchResult = SearchResultConverter.Convert(btaSearchResult);
			// Image sources are filled in after conversion; an error result with null Results
			// is returned as is.
			if (searchResult?.Results != null)
			{
				await ServerProvider.SetImageSources(searchResult.Results, default(CancellationToken?)).ConfigureAwait(false);
			}
			return searchResult;
		}

		/// <summary>
		/// This explicit interface method forwards to the protected virtual Search, so a subclass
		/// override also changes what ISearchService callers get.
		/// </summary>
		Task<ISearchResult> ISearchService.Search(string searchItem, SearchOptions options, uint page, uint pageSize, CancellationToken? token)
		{
			return Search(searchItem, options, page, pageSize, token);
		}
	}
}
