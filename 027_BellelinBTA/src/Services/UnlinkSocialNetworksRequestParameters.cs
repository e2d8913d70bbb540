/*
 * Builds the request for unlinking social networks. The query is the base query plus the uids
 * added by the inherited helper. The body is the serialized unlink document when one is set,
 * otherwise the base body.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class UnlinkSocialNetworksRequestParameters : NetworkTypeAwareBTARequestParameters 
    {
        public UnlinkSocialNetworksRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters):base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            // Only the uids helper is added on top of the base query here.
            queryString = AddUidsToQueryString(queryString);
            return queryString;
        }

        public BTADocUnlinkSocialNetwork DocumentUnlinkSocialNetwork { get; set; }

        public override string ToBodyString()
        {
            // With no unlink document set, the body comes from the base class.
            if (DocumentUnlinkSocialNetwork != null)
                return DocumentUnlinkSocialNetwork.Serialize(DocumentUnlinkSocialNetwork).ToString();
            return base.ToBodyString();
        }
    }
}
