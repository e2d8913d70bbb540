/*
 * Request parameters for refreshing a watch: the body is the serialized BTADocCscRefreshWatch when
 * one is set, and the base body otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class RefreshWatchRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public RefreshWatchRequestParameters()
        {
        }

        public RefreshWatchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocCscRefreshWatch DocumentRefreshWatch { get; set; }

        /// <summary>
        /// A null document falls back to the base body; otherwise the document is passed to its own
        /// Serialize method.
        /// </summary>
        public override string ToBodyString()
        {
            if (DocumentRefreshWatch == null)
                return base.ToBodyString();

            return DocumentRefreshWatch.Serialize(DocumentRefreshWatch).ToString();
        }

    }
}
