/*
 * Builds the query of a friends lookup: the base query, then the limit, how-many and start-index
 * parameters, in that order.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetFriendsRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetFriendsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            // Each step takes the string built so far and returns the extended one, so reordering
            // these lines reorders the parameters.
            queryString = AddLimitToQueryString(queryString);
            queryString = AddHowManyToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);
            return queryString;
        }
    }
}
