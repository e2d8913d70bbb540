/*
 * Builds the add-recording request body. If a document is set, it is serialized and its text
 * becomes the body; otherwise the base class body is returned unchanged.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
  public class AddRecordingRequestParameters : NetworkTypeAwareBTARequestParameters
  {
    public BTADocAddRecording DocumentAddRecording { get; set; }

    public override string ToBodyString()
    {
      if (DocumentAddRecording == null)
      {
        return base.ToBodyString();
      }
      return DocumentAddRecording.Serialize(DocumentAddRecording).ToString();
    }

    public AddRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters) { }
  }
}
