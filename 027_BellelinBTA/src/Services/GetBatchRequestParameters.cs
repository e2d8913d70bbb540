/*
 * Builds a batch request. The query gets the network-specific values and then the uids, and the
 * body is the serialized DocumentGetBatch when it is set.
 */
using Bellelin.BTA.Model;
using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class GetBatchRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public BTADocGetBatch DocumentGetBatch { get; set; }
        
        public GetBatchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
            
        }

        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();
            // The uids are appended after base.ToQueryString, so they follow the network-specific
            // values.
            queryString = AddUidsToQueryString(queryString);

            return queryString;
        }

        public override string ToBodyString()
        {
            // Without a document, the base body is sent.
            if (DocumentGetBatch != null)
                return DocumentGetBatch.Serialize(DocumentGetBatch).ToString();

            return base.ToBodyString();
        }
    }
}
