/*
 * Prepares a social rating request, with the base query parameters followed by the uids. The body
 * is the serialized BTADocAddSocialRating when DocumentAddSocialRatingDoc is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class AddSocialRatingRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public AddSocialRatingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters
            ) : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocAddSocialRating DocumentAddSocialRatingDoc { get; set; }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            return AddUidsToQueryString(queryString);
        }

        public override string ToBodyString()
        {
            // A null document leaves the body to the base class, so a rating request sent without
            // one carries only the base body.
            if (this.DocumentAddSocialRatingDoc != null)
            {
                return this.DocumentAddSocialRatingDoc.Serialize(this.DocumentAddSocialRatingDoc).ToString();
            }
            return base.ToBodyString();
        }

    }
}
