/*
 * Request parameters for setting channel numbering. The query string is inherited unchanged, and
 * the body is the serialized channel-numbering document, or the base body when the document is
 * null.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class SetChannelNumberingRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public BTADocSetChannelNumbering DocumentSetChannelNumbering { get; set; }
        
        public override string ToBodyString()
        {
                // The null check guards the Serialize call on the next return.
                if (DocumentSetChannelNumbering == null)
                return base.ToBodyString();
           
                return DocumentSetChannelNumbering.Serialize(DocumentSetChannelNumbering).ToString();
        }

        public SetChannelNumberingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
