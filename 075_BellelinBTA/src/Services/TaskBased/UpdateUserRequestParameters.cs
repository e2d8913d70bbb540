/*
 * Holds the inputs of a user update. The query is the base query with the auth parameters
 * appended. The body is the serialized BTADocUpdateUser when one is set, and the base body
 * otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UpdateUserRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public UpdateUserRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocUpdateUser DocumentUpdateUser { get; set; }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            queryString = AddAuthParameters(queryString);
            return queryString;
        }

        public override string ToBodyString()
        {
            if (DocumentUpdateUser != null)
            {
                // The document serializes itself, passed as its own argument, and the string form
                // is the body.
                return DocumentUpdateUser.Serialize(DocumentUpdateUser).ToString();
            }
            return base.ToBodyString();
        }
    }
}
