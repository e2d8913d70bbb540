/*
 * Adds nothing to its base; the query string and body come wholly from
 * NetworkTypeAwareBTARequestParameters.
 */
namespace Bellelin.BTA.Services
{
  public class GetDeviceListRequestParameters : NetworkTypeAwareBTARequestParameters
  {
    public GetDeviceListRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
  }
}
