/*
 * Builds the update-device request body by serializing DocumentUpdateDevice when it is set, and
 * falls back to the base class body when it is null.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
  public class UpdateDeviceRequestParameters : NetworkTypeAwareBTARequestParameters
  {
    public BTADocUpdateDevice_v51 DocumentUpdateDevice { get; set; }

    public override string ToBodyString()
    {
      if (DocumentUpdateDevice == null)
      {
        return base.ToBodyString();
      }
      return DocumentUpdateDevice.Serialize(DocumentUpdateDevice).ToString();
    }

    public UpdateDeviceRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
  }
}
