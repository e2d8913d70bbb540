/*
 * Wraps an HTTP client and hands each request, with its optional cancellation token, straight to
 * the wrapped client, leaving request and response unchanged.
 */
using Bellelin.Core.HTTP.TaskBased;
using System.Threading;
using System.Threading.Tasks;
using HTTP1_1 = Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.UserProfile.Http
{
    public sealed class UserProfileUserAgent : BaseDecoratingUserAgent
    {
        /// <summary>
        /// Internal, so only code in this assembly can build one around a client.
        /// </summary>
        internal UserProfileUserAgent(HTTP1_1.TaskBased.IHttpClient httpClient) : base(httpClient) { }

        protected override Task<HTTP1_1.HttpResponse> ExecuteRequest(HTTP1_1.HttpRequest request, CancellationToken? token = null)
        {
            return DecoratedHttpClient.ExecuteRequest(request, token);
        }
    }
}
