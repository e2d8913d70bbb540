/*
 * Builds the Nte2 swimlane query by appending, after the network-specific values, the swimlane id,
 * query type, query name, query parameters and the extended rating codes exclusion, in that order.
 */
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class GetNte2SwimlaneRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetNte2SwimlaneRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();
            // Each helper takes and returns the whole string, so every step must be assigned back.
            queryString = AddSwLaneIdToQueryString(queryString);
            queryString = AddQueryTypeToQueryString(queryString);
            queryString = AddQueryNameToQueryString(queryString);
            queryString = AddQueryParametersToQueryString(queryString);
            queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);

            return queryString;
        }
    }
}
