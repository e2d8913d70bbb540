/*
 * Adds no members; both the query string and the body are inherited unchanged from
 * NetworkTypeAwareBTARequestParameters.
 */
namespace Bellelin.BTA.Services
{
  public class GetDeviceRegistrationsRequestParameters : NetworkTypeAwareBTARequestParameters
  {
    public GetDeviceRegistrationsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
  }
}
