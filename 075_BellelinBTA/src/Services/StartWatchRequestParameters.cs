/*
 * Request parameters for starting a watch: the body is the serialized BTADocCscStartWatch when one
 * is set, and the base body otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class StartWatchRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public StartWatchRequestParameters()
        {
        }

        public StartWatchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocCscStartWatch DocumentStartWatch { get; set; }

        /// <summary>
        /// A null document falls back to the base body; otherwise the document is passed to its own
        /// Serialize method.
        /// </summary>
        public override string ToBodyString()
        {
            if (DocumentStartWatch == null)
                return base.ToBodyString();

            return DocumentStartWatch.Serialize(DocumentStartWatch).ToString();
        }

    }
}
