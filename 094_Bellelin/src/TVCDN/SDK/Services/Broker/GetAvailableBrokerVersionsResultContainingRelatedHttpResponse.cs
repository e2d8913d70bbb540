/*
 * Available-versions result that also keeps the source HttpResponse, so a 4xx or 5xx status marks
 * it as an error too.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BrokerCDN.SDK.Services;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TVCDN.SDK.Services.Broker
{
  internal class GetAvailableBrokerVersionsResultContainingRelatedHttpResponse : ResultContainingRelatedHttpResponse<ResponseGetAvailableBrokerVersions>
  {
    public GetAvailableBrokerVersionsResultContainingRelatedHttpResponse(ResponseGetAvailableBrokerVersions response, HttpResponse httpResponse) : base(response, httpResponse)
    {
    }
  } 
}
