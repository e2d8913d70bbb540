/*
 * Builds the query of a social lookup. The social parameter comes first after the base query, then
 * the limit, how-many and start-index paging parameters. It has no body of its own, so the base
 * body is used.
 */
using Selberio.Core;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetSocialRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetSocialRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            // Each Add step returns the extended string, so the line order sets the parameter
            // order.
            queryString = AddSocialToQueryString(queryString);
            queryString = AddLimitToQueryString(queryString);
            queryString = AddHowManyToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);
            return queryString;
        }
    }
}
