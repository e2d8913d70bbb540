/*
 * Exposes SuggestionsService through the inherited bridge, which provides the HTTP client and base
 * URI used by InstantiateService; marked obsolete in favour of BridgingSuggestionsService. The
 * explicit interface method forwards to a protected virtual one so subclasses can override it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{	
	[Obsolete("2019/01/28: Use " + nameof(BridgingSuggestionsService) + " instead.")]
	public class SuggestionsServiceBridge : BaseBridge<SuggestionsService>, ISuggestionsService
    {
        public SuggestionsServiceBridge(IHttpClientProvider httpClientProvider, Core.IUriProvider baseUriProvider) : base(httpClientProvider, baseUriProvider)
        {
        }

        protected override SuggestionsService InstantiateService(IHttpClient httpClient, Uri baseUri)
        {
            return new SuggestionsService(httpClient, baseUri);
        }

        protected virtual Task<SuggestionsResult> GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // Unlike the token and wish list bridges, the caller's token goes to
            // GetServiceAndExecuteMethod and the token the lambda receives is passed on to the
            // service.
            return GetServiceAndExecuteMethod<SuggestionsResult>
                ((service, token) => service.GetSuggestions(requestParameters, token), cancellationToken);
        }

        Task<SuggestionsResult> ISuggestionsService.GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return GetSuggestions(requestParameters, cancellationToken);
        }
    }
}
