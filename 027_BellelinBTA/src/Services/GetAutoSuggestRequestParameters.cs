using Selberio.Core;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.BTA.Model;
using System;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Query parameters for auto-suggest searches; the class is marked obsolete, so callers get a
    /// compiler warning.
    /// </summary>
    [Obsolete("2018/11/13: Deprecated in BTA 5.2.3 - AutoSuggestService is replaced by SuggestionsService")]
    public class GetAutoSuggestRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public override string ToQueryString()
        {
            /*
              "params" = string, optional
              "uid" = string, optional
              "count" = integer, optional, min=>0,max=>PVRUtils.max conf
              "appData" = string, optional
              "detailLevelEpgP" = ( 0 | id | basic | extended ), optional*
              
              "search" = string, required
              "language[]" = array, optional
              "contentTypes[]"= array, optional
              "range" = string, required - Obsolete, not used anymore
              "exactMatch" = ( true | false ), optional - Obsolete, not used anymore
              "limit" = integer, optional, min=>1,max=>12
              "scope" = string, optional
              "movieRating" = string, optional
              "tvRating" = string, optional
              "passParameters" = string, optional
              "puids"[i], optional
              "recorders"[i].recorderUid = string, optional
              "recorders"[i].scope = ( remote | local | any ), optional
              "tstamp" = string, optional
              "signature" = string, optional
            */

            string queryString = base.ToQueryString();
            // Steps are called through base explicitly, so they use the base class versions of
            // these methods.
            queryString = base.AddContentTypesToQueryString(queryString);
            // The search text is listed as required in the parameter list above; this step adds
            // only what the search property holds.
            queryString = base.AddSearchToQueryString(queryString);
            // The scope step is called twice in a row; whether a second scope parameter appears
            // depends on how the base step treats a key that is already present.
            queryString = base.AddScopeToQueryString(queryString);
            queryString = base.AddScopeToQueryString(queryString);
            queryString = base.AddLimitToQueryString(queryString);
            queryString = base.AddLanguageToQueryString(queryString);
            queryString = base.AddMovieRatingToQueryString(queryString);
            queryString = base.AddTVRatingToQueryString(queryString);
            queryString = base.AddPassParametersToQueryString(queryString);
            // The HD capable flag is sent here even though the parameter list above does not
            // include it.
            queryString = base.AddHDCapableToQueryString(queryString);
            queryString = base.AddRecordersToQueryString(queryString);

            return queryString;
        }

        public GetAutoSuggestRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
