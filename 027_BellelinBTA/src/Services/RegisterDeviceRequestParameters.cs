/*
 * Holds an optional device registration document and sends it, serialized to text, as the request
 * body. With no document the base body is returned, and the query string is inherited.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
  public class RegisterDeviceRequestParameters : NetworkTypeAwareBTARequestParameters
  {
    public BTADocRegisterDevice_v51 DocumentRegisterDevice { get; set; }

    public override string ToBodyString()
    {
      if (DocumentRegisterDevice == null)
      {
        return base.ToBodyString();
      }
      return DocumentRegisterDevice.Serialize(DocumentRegisterDevice).ToString();
    }

    public RegisterDeviceRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
  }
}
