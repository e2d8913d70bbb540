/*
 * Request parameters for duplicating a single recording. The query string is inherited unchanged,
 * and the body is the serialized duplicate document, or the base body when the document is null.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class DuplicateRecordingRequestParameters : NetworkTypeAwareBTARequestParameters
    {   

        public BTADocDuplicateRecording DocumentDuplicateRecording { get; set; }
    
        public override string ToBodyString()
        {
            // The null check runs before Serialize, so a missing document falls back to the base
            // body.
            if (DocumentDuplicateRecording == null)
                return base.ToBodyString();
           
            return DocumentDuplicateRecording.Serialize(DocumentDuplicateRecording).ToString();
        }

        public DuplicateRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
