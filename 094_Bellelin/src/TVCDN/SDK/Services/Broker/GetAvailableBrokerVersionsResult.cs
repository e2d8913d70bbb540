/*
 * Plain result for the available-versions call; it is an error only when the parsed response is
 * null.
 */
using Bellelin.TV.BrokerCDN.SDK.Services;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TVCDN.SDK.Services.Broker
{
  internal class GetAvailableBrokerVersionsResult : Result<ResponseGetAvailableBrokerVersions>
  {
    public GetAvailableBrokerVersionsResult(ResponseGetAvailableBrokerVersions response) : base(response)
    {
    }
  }
}
