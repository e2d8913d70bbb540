/*
 * Builds a query-only request for the series-recording list. It adds content types, how-many,
 * limit and start-index values, and finally the extended-rating-code exclusion, to the base
 * parameters. ToBodyString is not overridden, so the base body is sent.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetSeriesRecordingListRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        /// <summary>
        /// The parameterless form does not pass network-specific parameters to the base.
        /// </summary>
        public GetSeriesRecordingListRequestParameters()
        {
        }
        public GetSeriesRecordingListRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters
            )
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            queryString = AddContentTypesToQueryString(queryString);
            queryString = AddHowManyToQueryString(queryString);
            queryString = AddLimitToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);
            return AddExcludeExtendedRatingCodesToQueryString(queryString);
        }        
    }
}
