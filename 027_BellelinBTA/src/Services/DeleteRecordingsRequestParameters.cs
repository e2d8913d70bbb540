/*
 * Request parameters for deleting recordings. The query is inherited, and the body is the
 * serialized delete-recordings document, or the base body when none is set.
 */
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class DeleteRecordingsRequestParameters :NetworkTypeAwareBTARequestParameters 
    {
        public BTADocDeleteRecordings DocumentDeleteRecordings { get; set; }

        public override string ToBodyString()
        {
            // The null check comes first so that Serialize is never called on a missing document.
            if (DocumentDeleteRecordings == null)
                return base.ToBodyString();

            return DocumentDeleteRecordings.Serialize(DocumentDeleteRecordings).ToString();
        }

        public DeleteRecordingsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
