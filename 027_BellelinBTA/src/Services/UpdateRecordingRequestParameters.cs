/*
 * Request parameters for updating a single recording. The query string is inherited, and the body
 * is the serialized update document, or the base body when no document is set.
 */
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class UpdateRecordingRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public UpdateRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocUpdateRecording DocumentUpdateRecording { get; set; }

        public override string ToBodyString()
        {
            // The null check comes first so that Serialize runs only on a present document.
            if (DocumentUpdateRecording == null)
                return base.ToBodyString();

            return
                DocumentUpdateRecording.Serialize(DocumentUpdateRecording).ToString();
        }
    }
}
