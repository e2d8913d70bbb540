/*
 * Adapts an IHttpClient to the BaseUserAgent type by forwarding each request and cancellation
 * token unchanged to the wrapped client and returning its response task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.BTA.SDK.HTTP
{
    /// <summary>
    /// Represents a user agent for calling methods on the BTA web service.
    /// </summary>
    public class HttpClient : BaseUserAgent
    {
        /// <summary>
        /// The constructor is internal, so only this assembly can create one. A null client is
        /// rejected here rather than on the first request.
        /// </summary>
        internal HttpClient(IHttpClient httpClientToDecorate)
        {
            _DecoratedHttpClient = httpClientToDecorate ?? throw new ArgumentNullException(nameof(httpClientToDecorate));
        }
        
        protected override Task<Core.HTTP1_1.HttpResponse> ExecuteRequest(Core.HTTP1_1.HttpRequest request, CancellationToken? cancellationtoken)
        {
            return _DecoratedHttpClient.ExecuteRequest(request, cancellationtoken);
        }
        
        private readonly IHttpClient _DecoratedHttpClient;
    }
}
