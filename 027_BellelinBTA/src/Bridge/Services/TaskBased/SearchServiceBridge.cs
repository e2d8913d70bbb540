/*
 * Implements ISearchService on top of a SearchService that BaseBridge builds via
 * InstantiateService from an HTTP client and base URI. DoSearch and Search are explicit interface
 * members. Each passes GetServiceAndExecuteMethod a lambda invoking the same-named SearchService
 * method with the request parameters and the token it receives, plus the caller's optional token.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    [Obsolete("2019/01/28: Use BridgingSearchService instead.")]
    public class SearchServiceBridge : Bridge.TaskBased.BaseBridge<SearchService>, ISearchService
    {
        #region Constructors

        public SearchServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        #endregion

        /// <summary>
        /// Factory used by the base class; no other setup happens here.
        /// </summary>
        protected override SearchService InstantiateService(IHttpClient httpClient, Uri baseUri)
        {
            return new SearchService(httpClient, baseUri);
        }

        #region ISearchService Members

        /// <summary>
        /// There is no protected virtual step between the interface and the lambda, so a subclass
        /// cannot override a single operation here.
        /// </summary>
        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
        Task<DoSearchResult> ISearchService.DoSearch(DoSearchRequestParameters requestParameters, CancellationToken? token)
        {
            return GetServiceAndExecuteMethod( (service, ct) => service.DoSearch(requestParameters, ct),  token);
        }

        Task<SearchResult> ISearchService.Search(SearchRequestParameters requestParameters, CancellationToken? token)
        {
            return GetServiceAndExecuteMethod( (service, ct) => service.Search(requestParameters, ct), token);
        }

        #endregion
    }
}
