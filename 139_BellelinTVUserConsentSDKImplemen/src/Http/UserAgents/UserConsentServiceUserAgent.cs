/*
 * User agent that passes each request and cancellation token unchanged to the decorated HTTP
 * client. Only code with internal access to this assembly can construct it around an IHttpClient.
 */
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.UserConsent.SDK.Implementation.Http.UserAgents
{
    public class UserConsentServiceUserAgent : BaseDecoratingUserAgent
    {
        protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token)
        {
            return DecoratedHttpClient.ExecuteRequest(request, token);
        }

        internal UserConsentServiceUserAgent(IHttpClient httpClient) : base(httpClient)
        {
        }
    }
}
