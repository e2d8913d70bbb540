/*
 * Holds the inputs of a social rating request. The query is the base query with uids appended. The
 * body is the serialized rating document if DocumentAddSocialRatingDoc is set, and the base body
 * otherwise.
 */
using Bellelin.BTA.Core.Connectivity;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AddSocialRatingRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public BTADocAddSocialRating DocumentAddSocialRatingDoc { get; set; }

        public AddSocialRatingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            // Uids are appended after the base parameters, so they come last in the query string.
            queryString = AddUidsToQueryString(queryString);
            return queryString;
        }

        public override string ToBodyString()
        {
            if (DocumentAddSocialRatingDoc != null)
            {
                // The document serializes itself, passed as its own argument, and the string form
                // of the result is sent as the body.
                return DocumentAddSocialRatingDoc.Serialize(DocumentAddSocialRatingDoc).ToString();
            }
            return base.ToBodyString();
        }
    }
}
