/*
 * Decorates an ISearchService so that both search operations are launched via
 * IHandlerInjector.StartAndInjectHandler rather than called on the wrapped service directly. Each
 * operation supplies its own response type as the third type argument: BTAHttpResponseDoSearch or
 * BTAHttpResponseSearch.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Collections.Concurrent;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class ResponseHandlingSearchService : IDecoratorPattern<ISearchService>, ISearchService
    {
        /// <summary>
        /// Virtual and read on every call, so an override changes which service or injector handles
        /// requests.
        /// </summary>
        public virtual ISearchService DecoratedObject { get; }
        public virtual IHandlerInjector HandlerInjector { get; }

        /// <summary>
        /// Rejects null for either argument with an ArgumentNullException naming that parameter.
        /// </summary>
        public ResponseHandlingSearchService(ISearchService searchService, IHandlerInjector handlerInjector)
        {
            DecoratedObject = searchService ?? throw new ArgumentNullException(nameof(searchService));
            HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
        }

        #region ISearchService Members

        /// <summary>
        /// Kept for callers of the deprecated DoSearch; it follows the same path as Search with
        /// DoSearch-specific types.
        /// </summary>
        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
        Task<DoSearchResult> ISearchService.DoSearch(DoSearchRequestParameters requestParameters, CancellationToken? token)
        {
            return HandlerInjector.StartAndInjectHandler<DoSearchResult, DoSearchRequestParameters, BTAHttpResponseDoSearch>(DecoratedObject.DoSearch, requestParameters, token);
        }

        Task<SearchResult> ISearchService.Search(SearchRequestParameters requestParameters, CancellationToken? token)
        {
            return HandlerInjector.StartAndInjectHandler< SearchResult, SearchRequestParameters, BTAHttpResponseSearch >(DecoratedObject.Search, requestParameters, token);
        }
        #endregion
    }
}
