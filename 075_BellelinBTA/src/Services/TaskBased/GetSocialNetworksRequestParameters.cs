
/*
 * Builds the query of a social networks lookup by appending the uids to the base query. It has no
 * body of its own, so the base body is used.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    public class GetSocialNetworksRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetSocialNetworksRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            queryString = AddUidsToQueryString(queryString);
            return queryString;
        }
    }
}
