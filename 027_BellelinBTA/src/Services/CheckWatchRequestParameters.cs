/*
 * Extends the base request parameters with auth parameters in the query string and an optional
 * serialized document as the body.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
  public class CheckWatchRequestParameters : NetworkTypeAwareBTARequestParameters
  {
    public override string ToQueryString()
    {
      var queryString = base.ToQueryString();
      // Runs after the base query string is built, so the auth pairs follow the common keys.
      queryString = base.AddAuthParameters(queryString);
      return queryString;
    }

    public BTADocCscCheckWatch DocumentCheckWatch { get; set; }

    public override string ToBodyString()
    {
      if (DocumentCheckWatch == null)
      {
        return base.ToBodyString();
      }
      return DocumentCheckWatch.Serialize(DocumentCheckWatch).ToString();
    }

    public CheckWatchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
  }
}
