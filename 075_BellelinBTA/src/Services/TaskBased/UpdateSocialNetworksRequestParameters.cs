/*
 * Holds the inputs of a social networks update. The query is the base query followed by the uids.
 * The body is the serialized BTADocUpdateSocialNetwork when one is set, and the base body
 * otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UpdateSocialNetworksRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public UpdateSocialNetworksRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            queryString = AddUidsToQueryString(queryString);
            return queryString;
        }

        public BTADocUpdateSocialNetwork DocumentUpdateSocialNetwork { get; set; }

        public override string ToBodyString()
        {
            if (DocumentUpdateSocialNetwork != null)
            {
                // The document is passed to its own Serialize method, and ToString of the result
                // becomes the request body.
                return DocumentUpdateSocialNetwork.Serialize(DocumentUpdateSocialNetwork).ToString();
            }
            // A null document falls back to the body built by the base class.
            return base.ToBodyString();
        }
    }
}
