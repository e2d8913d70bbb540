/*
 * Builds the series-recording-list query. It starts from the base query and appends content types,
 * howMany, limit, start index and excluded extended rating codes, in that order.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetSeriesRecordingListRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            /**
             * https://{host}:8081/bta/nptv/{api-version}/npvrSeries.json?
params=<parameters>
&appData=<appData>
&contentTypes[]=<contentTypes[0]>...&contentTypes[n]=<contentTypes[n]>
&count=<count>
&excludeExtRatings=<excludeExtRatings>
&limit=<limit>
&startIndex=<startIndex>
&uid=<uid>
             */

            queryString = AddContentTypesToQueryString(queryString);
            // The template above lists a count parameter, while the code here calls the howMany
            // helper.
            queryString = AddHowManyToQueryString(queryString);
            queryString = AddLimitToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);
            // Excluded rating codes are appended last, after the paging parameters.
            queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);
            return queryString;

        }

        public GetSeriesRecordingListRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
