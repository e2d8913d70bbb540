/*
 * Request parameters for the watch check that add auth parameters to the base query and send the
 * serialized BTADocCscCheckWatch as the body when it is set.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class CheckWatchRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public CheckWatchRequestParameters()
        {
        }

        public CheckWatchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocCscCheckWatch DocumentCheckWatch { get; set; }

        /// <summary>
        /// AddAuthParameters receives the finished base query string, and its return value is what
        /// goes out; no other keys are added here.
        /// </summary>
        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            queryString = AddAuthParameters(queryString);
            return queryString;
        }

        public override string ToBodyString()
        {
            // A null document falls back to the base body instead of being serialized.
            if (DocumentCheckWatch == null)
                return base.ToBodyString();

            return DocumentCheckWatch.Serialize(DocumentCheckWatch).ToString();
        }

    }
}
