/*
 * Holds the inputs of an unlink-user request. The query is the base query with the auth parameters
 * appended. The body is the serialized BTADocUnlinkUser when one is set, and the base body
 * otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UnlinkUserRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public UnlinkUserRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocUnlinkUser DocumentUnlinkUser { get; set; }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            queryString = AddAuthParameters(queryString);
            return queryString;
        }

        public override string ToBodyString()
        {
            if (DocumentUnlinkUser != null)
            {
                // The document is passed to its own Serialize method, and ToString of the result
                // becomes the body.
                return DocumentUnlinkUser.Serialize(DocumentUnlinkUser).ToString();
            }
            return base.ToBodyString();
        }
    }
}
