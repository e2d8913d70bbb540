/*
 * Adapts an IHttpClient to BaseUserAgent by forwarding each request and optional cancellation
 * token to the wrapped client.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.HTTP.TaskBased;

namespace Bellelin.TV.BOOT.SDK.HTTP
{
    public class HttpClient : BaseUserAgent
    {
        #region Fields
        private readonly IHttpClient _DecoratedHttpClient;
        #endregion

        #region Constructors
        internal HttpClient(IHttpClient httpClientToDecorate)
        {
            // Rejecting null here keeps the readonly field non-null for every later forward.
            _DecoratedHttpClient = httpClientToDecorate ?? throw new ArgumentNullException(nameof(httpClientToDecorate));
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the wrapped task unawaited, so its result or fault passes straight through.
        /// </summary>
        protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationtoken)
            => _DecoratedHttpClient.ExecuteRequest(request, cancellationtoken);
        #endregion
    }
}
