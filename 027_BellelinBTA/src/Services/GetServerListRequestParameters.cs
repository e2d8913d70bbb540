/*
 * Declares no parameters of its own; its query string and body are those of
 * NetworkTypeAwareBTARequestParameters.
 */
namespace Bellelin.BTA.Services
{
  public class GetServerListRequestParameters : NetworkTypeAwareBTARequestParameters
  {
    public GetServerListRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
  }
}
