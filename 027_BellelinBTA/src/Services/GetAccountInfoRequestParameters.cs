/*
 * Builds the account info query with the network-specific values first, then the parameter added
 * by AddExcludeExtendedRatingCodesToQueryString. The body is left to the base class.
 */
using Bellelin.Core.Providers.TaskBased;


namespace Bellelin.BTA.Services
{
    public class GetAccountInfoRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();
            queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);
            return queryString;
        }

        public GetAccountInfoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
