/*
 * Holds the inputs of a social recommendation request. The query is the base query followed by the
 * uids. The body is the serialized recommendation document when DocumentAddSocialReco is set, and
 * the base body when it is null.
 */
using Bellelin.BTA.Core.Connectivity;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AddSocialRecoRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public AddSocialRecoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            queryString = AddUidsToQueryString(queryString);
            return queryString;
        }

        public BTADocAddSocialReco DocumentAddSocialReco { get; set; }

        public override string ToBodyString()
        {
            if (DocumentAddSocialReco != null)
            {
                // The document is passed to its own Serialize method, and ToString of the result
                // becomes the body.
                return DocumentAddSocialReco.Serialize(DocumentAddSocialReco).ToString();
            }
            // A null document falls back to the base body.
            return base.ToBodyString();
        }
    }
}
