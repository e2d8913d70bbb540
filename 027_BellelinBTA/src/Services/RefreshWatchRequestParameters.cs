/*
 * Builds the refresh-watch request body. When DocumentRefreshWatch is set, it is serialized with
 * itself as the argument and its text is the body; when it is null, the base class body is used.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
  public class RefreshWatchRequestParameters : NetworkTypeAwareBTARequestParameters
  {
    public BTADocCscRefreshWatch DocumentRefreshWatch { get; set; }

    public override string ToBodyString()
    {
      if (DocumentRefreshWatch == null)
      {
        return base.ToBodyString();
      }
      return DocumentRefreshWatch.Serialize(DocumentRefreshWatch).ToString();
    }

    public RefreshWatchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
  }
}
