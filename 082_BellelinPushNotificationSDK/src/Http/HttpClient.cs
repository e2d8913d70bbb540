/*
 * Plugs an injected IHttpClient into BaseUserAgent by forwarding each ExecuteRequest call, with
 * the request and token unchanged, and returning its task.
 */
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;

using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.PushNotification.SDK.Http
{
    public class HttpClient : BaseUserAgent
    {
        private readonly IHttpClient _DecoratedHttpClient;

        /// <summary>
        /// A null client is refused here, so the forwarding call never needs its own check.
        /// </summary>
        internal HttpClient(IHttpClient httpClientToDecorate) => _DecoratedHttpClient = httpClientToDecorate ?? throw new ArgumentNullException(nameof(httpClientToDecorate));

        protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationtoken) => _DecoratedHttpClient.ExecuteRequest(request, cancellationtoken);
    }
}
