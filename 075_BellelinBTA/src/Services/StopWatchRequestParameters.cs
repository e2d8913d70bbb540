/*
 * Request parameters for stopping a watch: the body is the serialized BTADocCscStopWatch when one
 * is set, and the base body otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class StopWatchRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public StopWatchRequestParameters()
        {
        }

        public StopWatchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocCscStopWatch DocumentStopWatch { get; set; }

        /// <summary>
        /// A null document falls back to the base body; otherwise the document is passed to its own
        /// Serialize method.
        /// </summary>
        public override string ToBodyString()
        {
            if (DocumentStopWatch == null)
                return base.ToBodyString();

            return DocumentStopWatch.Serialize(DocumentStopWatch).ToString();
        }

    }
}
