/*
 * Holds the inputs of a social check-in request. The query string is the inherited base query with
 * the uids appended after it. The body is the serialized check-in document when one is set, or the
 * base body when it is not.
 */
using Bellelin.BTA.Core.Connectivity;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AddSocialCheckinRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public AddSocialCheckinRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocAddSocialCheckin DocumentAddSocialCheckin { get; set; }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            queryString = AddUidsToQueryString(queryString);
            return queryString;
        }

        public override string ToBodyString()
        {
            if (DocumentAddSocialCheckin != null)
            {
                // The document is passed to its own Serialize method, and the ToString of the
                // result becomes the request body.
                return DocumentAddSocialCheckin.Serialize(DocumentAddSocialCheckin).ToString();
            }
            // A null document falls back to the body built by the base class.
            return base.ToBodyString();
        }
    }
}
