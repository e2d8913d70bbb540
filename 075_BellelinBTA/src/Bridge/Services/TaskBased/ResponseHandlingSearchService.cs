/*
 * Wraps an ISearchService so that both DoSearch and Search go through an IHandlerInjector. Each
 * passes the wrapped service's matching method, the parameters and the token to
 * StartAndInjectHandler with its own BTA HTTP response type.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
	/// Defines a class that does something after receiving a response from Intended ISearchService instances. Implements Decorator pattern for ISearchService.
    /// </summary>
	public class ResponseHandlingSearchService : IDecoratorPattern<ISearchService>, ISearchService
	{
		public virtual ISearchService DecoratedObject { get; }
		public virtual IHandlerInjector HandlerInjector { get; }

		/// <summary>
		/// The wrapped service arrives as searchService, and that is the parameter name reported in
		/// ArgumentNullException when it is null.
		/// </summary>
		public ResponseHandlingSearchService(ISearchService searchService, IHandlerInjector handlerInjector)
		{
			DecoratedObject = searchService ?? throw new ArgumentNullException(nameof(searchService));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		/// <summary>
		/// DoSearch is marked obsolete in favour of Search but is still forwarded, with
		/// BTAHttpResponseDoSearch as its response type.
		/// </summary>
		[Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
		Task<Bellelin.BTA.Services.DoSearchResult> ISearchService.DoSearch(DoSearchRequestParameters requestParameters, CancellationToken? token)
		{
			return HandlerInjector.StartAndInjectHandler<Bellelin.BTA.Services.DoSearchResult, DoSearchRequestParameters, BTAHttpResponseDoSearch>(
				DecoratedObject.DoSearch,
				requestParameters,
				token);
		}

		Task<SearchResult> ISearchService.Search(SearchRequestParameters requestParameters, CancellationToken? token)
		{
			return HandlerInjector.StartAndInjectHandler<SearchResult, SearchRequestParameters, BTAHttpResponseSearch>(
				DecoratedObject.Search,
				requestParameters,
				token);
		}
	}
}
