/*
 * Builds the recommendation and tastes requests and wraps their responses.
 * GetRecoRequestParameters threads one query string through a fixed sequence of Add* helpers. It
 * overrides several of those helpers so that a parameter is only added when it fits the request.
 * UIDs go only with WatchWith, external and program IDs only with SimilarTo, and taste only with
 * ListBased. Recorders are added only when the content types include Npvr, and start and end dates
 * only when they include Epg. GetTastesRequestParameters uses a short list with no such
 * conditions, and each Result class wraps the raw response through the base-constructor hook.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetReco : BTABaseHttpResponse<BTAResponseGetReco>
    {
        public BTAHttpResponseGetReco(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }

    public class BTAHttpResponseGetTastes : BTABaseHttpResponse<BTAResponseGetTastes>
    {
        public BTAHttpResponseGetTastes(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }
    public class GetRecoRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        /// <summary>
        /// Parameterless overload, delegating to the base class's parameterless constructor with no
        /// network-type-specific parameters supplied.
        /// </summary>
        public GetRecoRequestParameters() : base() { }

        public GetRecoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        /// <summary>
        /// The helpers called here are virtual, so the overrides below decide which steps return
        /// the string unchanged. The call order fixes the order in which the remaining parameters
        /// are applied.
        /// </summary>
        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();

            queryString = AddUidsToQueryString(queryString);
            queryString = AddContentTypesToQueryString(queryString);
            queryString = AddRecommendationTypeToQueryString(queryString);
            queryString = AddLanguageToQueryString(queryString);
            queryString = AddHowManyToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);
            queryString = AddPassParametersToQueryString(queryString);
            queryString = AddHDCapableToQueryString(queryString);
            queryString = AddRootCategoryIdToQueryString(queryString);
            queryString = AddExternalIdsToQueryString(queryString);
            queryString = AddProgramIdsToQueryString(queryString);
            queryString = AddRecordersToQueryString(queryString);
            queryString = AddIncludeAllRecordingsToQueryString(queryString);
            queryString = AddProfileWizardToQueryString(queryString);
            queryString = AddMovieRatingToQueryString(queryString);
            queryString = AddTVRatingToQueryString(queryString);
            queryString = AddStartDateToQueryString(queryString);
            queryString = AddEndDateToQueryString(queryString);
            queryString = AddTasteToQueryString(queryString);
            queryString = AddDetailLevelEpgPToQueryString(queryString);
            queryString = AddDecorationToQueryString(queryString);
            queryString = AddSocialToQueryString(queryString);

            return queryString;
        }

        /// <summary>
        /// Example: with RecommendationType set to SimilarTo, this returns queryString untouched,
        /// so no UIDs are sent even if they are set.
        /// </summary>
        protected override string AddUidsToQueryString(string queryString)
        {
            return RecommendationType == Reco_Type.WatchWith ? base.AddUidsToQueryString(queryString) : queryString;
        }

        protected override string AddExternalIdsToQueryString(string queryString)
        {
            // External IDs and program IDs share the SimilarTo test, so they are added or skipped
            // together.
            return RecommendationType == Reco_Type.SimilarTo ? base.AddExternalIdsToQueryString(queryString) : queryString;
        }

        protected override string AddProgramIdsToQueryString(string queryString)
        {
            return RecommendationType == Reco_Type.SimilarTo ? base.AddProgramIdsToQueryString(queryString) : queryString;
        }

        protected override string AddRecordersToQueryString(string queryString)
        {
            // ContentTypes may be null. In that case ?. yields null and null == true is false, so
            // a missing list skips recorders just as a list without Npvr does.
            return ContentTypes?.Exists(c => c == C_ContentType.Npvr) == true ? base.AddRecordersToQueryString(queryString) : queryString;
        }

        protected override string AddStartDateToQueryString(string queryString)
        {
            // Start date and end date use the same Epg test, so a request gets both date
            // parameters or neither.
            return ContentTypes?.Exists(c => c == C_ContentType.Epg) == true ? base.AddStartDateToQueryString(queryString) : queryString;
        }

        protected override string AddEndDateToQueryString(string queryString)
        {
            return ContentTypes?.Exists(c => c == C_ContentType.Epg) == true ? base.AddEndDateToQueryString(queryString) : queryString;
        }

        protected override string AddTasteToQueryString(string queryString)
        {
            // Taste is only passed for ListBased. Every other recommendation type leaves the
            // string as it is.
            return RecommendationType == Reco_Type.ListBased ? base.AddTasteToQueryString(queryString) : queryString;
        }
    }

    public class GetRecoResult : RequestResult<BTAHttpResponseGetReco>
    {
        public GetRecoResult(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }

        protected override BTAHttpResponseGetReco GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
        {
            // Invoked by the RequestResult constructor, and the wrapper it returns becomes
            // Response.
            return new BTAHttpResponseGetReco(httpResponse);
        }
    }
    public class GetTastesRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetTastesRequestParameters() : base() { }

        public GetTastesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        /// <summary>
        /// No helper is overridden here, so each step runs with the base behaviour. Both HowMany
        /// and Limit are applied, and the base helpers decide what unset values produce.
        /// </summary>
        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();

            queryString = AddContentTypesToQueryString(queryString);
            queryString = AddHowManyToQueryString(queryString);
            queryString = AddLimitToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);
            queryString = AddLanguageToQueryString(queryString);

            return queryString;

        }
    }

    public class GetTastesResult : RequestResult<BTAHttpResponseGetTastes>
    {
        public GetTastesResult(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }

        protected override BTAHttpResponseGetTastes GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetTastes(httpResponse);
        }
    }
}
