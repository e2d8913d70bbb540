/*
 * Builds the channel request query string by taking the common keys from the base class and then
 * appending the channel-metadata and extended-rating-code options, in that order.
 */
using Selberio.Core;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Services
{
  public class GetChannelsRequestParameters : NetworkTypeAwareBTARequestParameters
  {
    public override string ToQueryString()
    {
      var queryString = base.ToQueryString();

      queryString = AddIncludeChannelMetaData(queryString);
      queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);

      return queryString;
    }

    public GetChannelsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
  }
}
