/*
 * Adapts an injected IHttpClient into a BaseUserAgent subclass, handing each request and optional
 * cancellation token from ExecuteRequest straight to the wrapped client.
 */
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Sylatro.CMS.SDK.HTTP
{
    public class HttpClient : BaseUserAgent
    {
        private readonly IHttpClient _DecoratedHttpClient;

        internal HttpClient(IHttpClient httpClientToDecorate)
        {
            // Null is rejected here, so ExecuteRequest never has to check the wrapped client.
            _DecoratedHttpClient = httpClientToDecorate ?? throw new ArgumentNullException(nameof(httpClientToDecorate));
        }

        protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationToken)
        {
            return _DecoratedHttpClient.ExecuteRequest(request, cancellationToken);
        }
    }
}
