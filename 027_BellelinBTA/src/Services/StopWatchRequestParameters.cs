/*
 * Stop-watch follows the same pattern: a non-null DocumentStopWatch is serialized into the body
 * text, and a null one leaves the base class body in place.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
  public class StopWatchRequestParameters : NetworkTypeAwareBTARequestParameters
  {
    public BTADocCscStopWatch DocumentStopWatch { get; set; }

    public override string ToBodyString()
    {
      if (DocumentStopWatch == null)
      {
        return base.ToBodyString();
      }
      return DocumentStopWatch.Serialize(DocumentStopWatch).ToString();
    }

    public StopWatchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
  }
}
