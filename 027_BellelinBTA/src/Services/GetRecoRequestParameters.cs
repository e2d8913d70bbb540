using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Query parameters for recommendations; several overrides below send a parameter only when the
    /// recommendation type or content types call for it.
    /// </summary>
    public class GetRecoRequestParameters : NetworkTypeAwareBTARequestParameters
    {

        public GetRecoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            /*
                 *   "params" = object, optional
                    "uid" = string, optional
                    "language[]" = array, optional, min=>tbd, max=>tbd
                    "contentTypes[]" = array, optional, min=>tbd, max=>tbd
                    "puids[n]" = array, optional, min=>6, max=>10 {required type =>url (no missing pieces)}
                    "externalIds[n]" = array, optional, min=>tbd, max=>tbd
            "programIds[n]" = array, optional, min=>tbd, max=>tbd
            "recommendationType" = string, required
            "detailLevelEpgP" = string, optional
            "howMany" = string, required
            "startIndex" = integer, optional , min=>0 max=>NumberMaxRecommendation
            "limit" = integer, optional, min=>1 max=>PVRUtils.max conf
            "passParameters" = string, optional
            "includeAllRecordings" = boolean, optional, false by default
            "startDate" = long, optional
            "endDate" = long, optional
            "hdCapable" = string, optional
            "rootCategoryId" = string, optional
            "recorders[0].recorderUid" = string, optional, min=>1 max=>1
            "recorders[0].scope" = string, optional, default value "any", min=>1 max=>1, values (remote | local | any)
            "excludeExtRatings" = string, optional
            "decoration" = string, optional
            "profileWizard" = string, optional
            "social" = string, optional, default value "false"
            "defaultProfileParams" = boolean, optional
            "tstamp" = string, optional
            "signature" = string, optional
            "appData" = string, optional 
                 * 
                 * */

            string queryString = base.ToQueryString();
            // Uids are sent only for WatchWith recommendations.
            queryString = AddUidsToQueryString(queryString);
            queryString = AddContentTypesToQueryString(queryString);
            queryString = AddRecommendationTypeToQueryString(queryString);
            queryString = AddLanguageToQueryString(queryString);
            queryString = AddHowManyToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);
            queryString = AddPassParametersToQueryString(queryString);
            queryString = AddHDCapableToQueryString(queryString);
            queryString = AddRootCategoryIdToQueryString(queryString);
            // External ids and program ids are sent only for SimilarTo recommendations.
            queryString = AddExternalIdsToQueryString(queryString);
            queryString = AddProgramIdsToQueryString(queryString);
            // Recorders are sent only when NPVR content is among the requested content types.
            queryString = AddRecordersToQueryString(queryString);
            queryString = AddIncludeAllRecordingsToQueryString(queryString);
            queryString = AddProfileWizardToQueryString(queryString);
            queryString = AddMovieRatingToQueryString(queryString);
            queryString = AddTVRatingToQueryString(queryString);
            // Start and end dates are sent only when EPG content is among the requested content
            // types.
            queryString = AddStartDateToQueryString(queryString);
            queryString = AddEndDateToQueryString(queryString);
            // Taste is sent only for ListBased recommendations.
            queryString = AddTasteToQueryString(queryString);
            queryString = AddDetailLevelEpgPToQueryString(queryString);
            queryString = AddDecorationToQueryString(queryString);
            queryString = AddSocialToQueryString(queryString);

            return queryString;
        }

        /// <summary>
        /// Uids are dropped for every recommendation type except WatchWith.
        /// </summary>
        protected override string AddUidsToQueryString(string queryString)
        {
            if (RecommendationType != Reco_Type.WatchWith) return queryString;

            return base.AddUidsToQueryString(queryString);
        }

        /// <summary>
        /// External ids belong only to SimilarTo requests; for any other type the query is returned
        /// unchanged.
        /// </summary>
        protected override string AddExternalIdsToQueryString(string queryString)
        {
            if (RecommendationType != Reco_Type.SimilarTo) return queryString;
            return base.AddExternalIdsToQueryString(queryString);
        }

        /// <summary>
        /// Program ids belong only to SimilarTo requests; for any other type the query is returned
        /// unchanged.
        /// </summary>
        protected override string AddProgramIdsToQueryString(string queryString)
        {
            if (RecommendationType != Reco_Type.SimilarTo) return queryString;

            return base.AddProgramIdsToQueryString(queryString);
        }
        /// <summary>
        /// Recorders go out only when the content types include NPVR. A null ContentTypes sends no
        /// recorders.
        /// </summary>
        protected override string AddRecordersToQueryString(string queryString)
        {
            if (ContentTypes == null || !ContentTypes.Exists(c => c == C_ContentType.Npvr))
                return queryString;

            return base.AddRecordersToQueryString(queryString);
        }

        /// <summary>
        /// The start date goes out only when the content types include EPG; a null ContentTypes
        /// sends no start date.
        /// </summary>
        protected override string AddStartDateToQueryString(string queryString)
        {
            if (ContentTypes == null || !ContentTypes.Exists(c => c == C_ContentType.Epg))
                return queryString;

            return base.AddStartDateToQueryString(queryString);
        }

        /// <summary>
        /// The end date has the same EPG condition as the start date, so the two are always sent or
        /// dropped together.
        /// </summary>
        protected override string AddEndDateToQueryString(string queryString)
        {
            if (ContentTypes == null || !ContentTypes.Exists(c => c == C_ContentType.Epg))
                return queryString;

            return base.AddEndDateToQueryString(queryString);
        }

        /// <summary>
        /// Taste is dropped for every recommendation type except ListBased.
        /// </summary>
        protected override string AddTasteToQueryString(string queryString)
        {
            if (RecommendationType != Reco_Type.ListBased) return queryString;

            return base.AddTasteToQueryString(queryString);
        }
    }
}
