
/*
 * Builds the query of a user lookup: the base query, then the uids, then the auth parameters. It
 * has no body of its own, so the base body is used.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    public class GetUserRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetUserRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            queryString = AddUidsToQueryString(queryString);
            queryString = AddAuthParameters(queryString);
            return queryString;
        }
    }
}
