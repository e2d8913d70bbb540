/*
 * Adds nothing beyond its constructor; the query string and body come entirely from the base
 * class.
 */
namespace Bellelin.BTA.Services
{
  public class GetGlobalDataRequestParameters : NetworkTypeAwareBTARequestParameters
  {

    public GetGlobalDataRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
  }
}
