/*
 * Request parameters for setting the channel numbering: the body is the serialized
 * BTADocSetChannelNumbering when one is set, and the base body otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class SetChannelNumberingRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public SetChannelNumberingRequestParameters()
        {
        }

        public SetChannelNumberingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocSetChannelNumbering DocumentSetChannelNumbering { get; set; }

        /// <summary>
        /// A null document falls back to the base body; otherwise the document is passed to its own
        /// Serialize method and the result is turned into text.
        /// </summary>
        public override string ToBodyString()
        {
            if (DocumentSetChannelNumbering == null)
                return base.ToBodyString();

            return DocumentSetChannelNumbering.Serialize(DocumentSetChannelNumbering).ToString();
        }

    }
}
