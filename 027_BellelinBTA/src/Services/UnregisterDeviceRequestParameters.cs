/*
 * Builds the unregister request body from DocumentUnregisterDevice, serialized to text when it is
 * set. A null document means the inherited body is used, and no query keys are added.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
  public class UnregisterDeviceRequestParameters : NetworkTypeAwareBTARequestParameters
  {
    public BTADocUnregisterDevice DocumentUnregisterDevice { get; set; }

    public override string ToBodyString()
    {
      if (DocumentUnregisterDevice == null)
      {
        return base.ToBodyString();
      }
      return DocumentUnregisterDevice.Serialize(DocumentUnregisterDevice).ToString();
    }

    public UnregisterDeviceRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
  }
}
