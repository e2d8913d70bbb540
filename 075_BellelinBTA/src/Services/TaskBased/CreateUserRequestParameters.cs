/*
 * Holds the inputs of a create-user request. The query is the base query with the auth parameters
 * appended. The body is the serialized BTADocCreateUser when one is set, and the base body
 * otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
    public class CreateUserRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public CreateUserRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocCreateUser DocumentCreateUser { get; set; }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            // Auth parameters are added after the base ones, so they end the query string.
            queryString = AddAuthParameters(queryString);
            return queryString;
        }

        public override string ToBodyString()
        {
            if (DocumentCreateUser != null)
            {
                // The document is passed to its own Serialize method, and ToString of the result
                // becomes the body.
                return DocumentCreateUser.Serialize(DocumentCreateUser).ToString();
            }
            return base.ToBodyString();
        }
    }
}
