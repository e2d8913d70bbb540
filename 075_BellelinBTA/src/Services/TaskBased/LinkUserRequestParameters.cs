/*
 * Holds the inputs of a link-user request. The query is the base query with the auth parameters
 * appended. The body is the serialized BTADocLinkUser when one is set, and the base body
 * otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
    public class LinkUserRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public LinkUserRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocLinkUser DocumentLinkUser { get; set; }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            queryString = AddAuthParameters(queryString);
            return queryString;
        }

        public override string ToBodyString()
        {
            if (DocumentLinkUser != null)
            {
                // The document serializes itself, passed as its own argument, and the string form
                // is the body.
                return DocumentLinkUser.Serialize(DocumentLinkUser).ToString();
            }
            return base.ToBodyString();
        }
    }
}
