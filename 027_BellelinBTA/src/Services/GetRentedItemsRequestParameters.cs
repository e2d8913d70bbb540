/*
 * Builds the rented-items query. It starts from the base query string and appends content types,
 * excluded extended rating codes, detail level and EPG detail level, in that order.
 */
using Selberio.Core;
using Bellelin.BTA.Model;

using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetRentedItemsRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();

            queryString = AddContentTypesToQueryString(queryString);
            queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);
            // Both detailLevel and detailLevelEpgP are added; they are separate parameters.
            queryString = AddDetailLevelToQueryString(queryString);
            queryString = AddDetailLevelEpgPToQueryString(queryString);

            return queryString;
        }

        public GetRentedItemsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
