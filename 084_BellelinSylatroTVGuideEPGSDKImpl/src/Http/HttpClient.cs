/*
 * Adapts an injected HTTP client to the BaseUserAgent base class. Each request the base class
 * executes is forwarded unchanged, together with its cancellation token, to the wrapped client.
 * Only code in this assembly can construct one, and a null client is rejected.
 */
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Http
{
    public class HttpClient :
        BaseUserAgent
    {
        internal HttpClient(IHttpClient httpClientToDecorate)
        {
            _DecoratedHttpClient = httpClientToDecorate ?? throw new ArgumentNullException(nameof(httpClientToDecorate));
        }
        private readonly IHttpClient _DecoratedHttpClient;

        protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationtoken)
            => _DecoratedHttpClient.ExecuteRequest(request, cancellationtoken);
    }

}
