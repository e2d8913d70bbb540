using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Query parameters for tastes, with paging, content types and language.
    /// </summary>
    public class GetTastesRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetTastesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            /*
             * "params" = object, optional
               "uid" = string, optional
               "contentTypes[]" = array, optional, NTV ignore this parameter
               "howMany" = string, optional
               "language[]" = array, optional
               "limit" = integer, optional, min=>1 max=>RecommendationsUtils
               "startIndex" = integer, optional , min=>0 max=>NumberMaxRecommendation-1
               "tstamp" = integer, optional
               "appData" = string, optional 
             * */


            string queryString = base.ToQueryString();
            // Content types are sent even though the parameter notes above say some back ends
            // ignore them.
            queryString = AddContentTypesToQueryString(queryString);
            queryString = AddHowManyToQueryString(queryString);
            // Limit and start index give the page; for example, limit 10 with start index 20 asks
            // for entries 20 to 29.
            queryString = AddLimitToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);
            queryString = AddLanguageToQueryString(queryString);

            return queryString;
        }
    }
}
