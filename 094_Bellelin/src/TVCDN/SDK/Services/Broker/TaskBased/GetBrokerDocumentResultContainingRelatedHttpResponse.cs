/*
 * Document result that keeps the source HttpResponse, so a 4xx or 5xx status also marks it as an
 * error.
 */
using Bellelin.Core.HTTP1_1;

using Bellelin.TV.BrokerCDN.SDK.Services;

namespace Bellelin.TVCDN.SDK.Services.Broker.TaskBased
{
  internal class GetBrokerDocumentResultContainingRelatedHttpResponse : ResultContainingRelatedHttpResponse<string>
  {
    public GetBrokerDocumentResultContainingRelatedHttpResponse(string response, HttpResponse httpResponse) : base(response, httpResponse)
    {
    }
  }
}
