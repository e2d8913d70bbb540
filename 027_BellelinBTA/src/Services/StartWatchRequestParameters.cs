/*
 * Supplies the start-watch request body by serializing DocumentStartWatch when it is set, and
 * otherwise returning the base class body; query parameters come from the base class.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
  public class StartWatchRequestParameters : NetworkTypeAwareBTARequestParameters
  {
    public BTADocCscStartWatch DocumentStartWatch { get; set; }

    public override string ToBodyString()
    {
      if (DocumentStartWatch == null)
      {
        return base.ToBodyString();
      }
      return DocumentStartWatch.Serialize(DocumentStartWatch).ToString();
    }

    public StartWatchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
  }
}
