using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.TV.AVR.SDK.HTTP
{
    /// <summary>
    /// The AVR SDK's own HTTP client: Factory.CreateHttpClient wraps the decorated user-agent chain
    /// in it, and the SDK services (and 087's container) take this type. It only forwards requests.
    /// </summary>
    public class HttpClient : BaseUserAgent
    {
        private readonly IHttpClient _DecoratedHttpClient;

        internal HttpClient(IHttpClient httpClientToDecorate)
        {
            _DecoratedHttpClient = httpClientToDecorate ?? throw new ArgumentNullException("httpClientToDecorate");
        }

        protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationToken)
        {
            return _DecoratedHttpClient.ExecuteRequest(request, cancellationToken);
        }
    }
}
