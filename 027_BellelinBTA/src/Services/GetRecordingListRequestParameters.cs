/*
 * Builds the recording-list query. It starts from the base query string and passes it through
 * twelve inherited helpers in a fixed order, covering content types, paging, sorting, series and
 * program filters, status, availability, rating exclusions, social and decoration.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetRecordingListRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();

            // Each helper receives the string the previous one returned, so the call order sets
            // the order in which the parts are added.
            queryString = AddContentTypesToQueryString(queryString);
            queryString = AddHowManyToQueryString(queryString);
            queryString = AddLimitToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);
            queryString = AddSortToQueryString(queryString);
            queryString = AddSeriesIdToQueryString(queryString);
            queryString = AddProgramIdsToQueryString(queryString);
            queryString = AddRecordingStatusToQueryString(queryString);
            queryString = AddAvailableOnToQueryString(queryString);
            queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);
            queryString = AddSocialToQueryString(queryString);
            queryString = AddDecorationToQueryString(queryString);
            
            return queryString;
        }

        public GetRecordingListRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
