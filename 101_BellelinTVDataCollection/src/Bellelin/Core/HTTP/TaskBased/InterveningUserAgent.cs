using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.Core.HTTP.TaskBased
{
    /// <summary>
    /// A user agent that sends each request to the decorated client through an intervention handler (which may
    /// rewrite the request before, watch the send, and rewrite or re-invoke on the response after).
    /// Written for the build: no part declares it, though the SDK HTTP clients build it over their handlers
    /// (101 DataCollection.HttpClient with AuthorizationContextInterventionHandler, 075 BTA Factory, 128) and
    /// 087's XMLResponseConvertingUserAgent derives from it with a (client, handler) constructor.
    /// </summary>
    public class InterveningUserAgent : BaseDecoratingUserAgent
    {
        public InterveningUserAgent(IHttpClient httpClientToDecorate, IInterventionHandler<HttpRequest, HttpResponse> interventionHandler)
            : base(httpClientToDecorate)
        {
            InterventionHandler = interventionHandler ?? throw new ArgumentNullException(nameof(interventionHandler));
        }

        protected virtual IInterventionHandler<HttpRequest, HttpResponse> InterventionHandler { get; }

        protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationToken)
        {
            return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(
                request, InterventionHandler, DecoratedHttpClient.ExecuteRequest, cancellationToken);
        }
    }
}
