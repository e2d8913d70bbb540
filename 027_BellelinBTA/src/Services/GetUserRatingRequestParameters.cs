/*
 * Builds the user rating query with the network-specific values first, then content types, limit,
 * start index, language, the unlocked package filters, the extended rating codes exclusion, the
 * DetailLevelEpgP value and the average ratings flag.
 */
using Bellelin.BTA.Model;
using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class GetUserRatingRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetUserRatingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            // Each Add helper returns a new string that must be assigned back, and the order of
            // these calls fixes the parameter order in the query.
            var queryString = base.ToQueryString();
            queryString = AddContentTypesToQueryString(queryString);
            queryString = AddLimitToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);
            queryString = AddLanguageToQueryString(queryString);
            queryString = AddUnlockedPackagesToQueryString(queryString);
            queryString = AddUnlockedPackagesOnlyToQueryString(queryString);
            queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);
            queryString = AddDetailLevelEpgPToQueryString(queryString);
            queryString = AddAverageRatingsRequestedToQueryString(queryString);
            return queryString;
        }
    }
}
