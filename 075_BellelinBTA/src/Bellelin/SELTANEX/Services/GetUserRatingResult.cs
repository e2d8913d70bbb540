/*
 * Defines the user rating call: a typed response over SELTANEXResponseGetUserRating, request
 * parameters that build a long query string, and a result that wraps the raw HttpResponse in the
 * typed response. The query is the base string passed through a chain of helpers, each returning
 * an extended copy that the next one receives.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;


    public class SELTANEXHttpResponseGetUserRating : SELTANEXBaseHttpResponse<SELTANEXResponseGetUserRating>
    {
        public SELTANEXHttpResponseGetUserRating(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }


    public class GetUserRatingRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetUserRatingRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }


        public override string ToQueryString()
        {
            // Content types, limit, start index, language, the two package filters, rating-code
            // exclusion and detail level are applied in this order on top of the base query.
            var queryString = base.ToQueryString();

            queryString = AddContentTypesToQueryString(queryString);
            queryString = AddLimitToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);
            queryString = AddLanguageToQueryString(queryString);
            queryString = AddUnlockedPackagesToQueryString(queryString);
            queryString = AddUnlockedPackagesOnlyToQueryString(queryString);
            queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);
            queryString = AddDetailLevelEpgPToQueryString(queryString);

            // Average ratings are requested last, after every other value has been added.
            queryString = AddAverageRatingsRequestedToQueryString(queryString);
            return queryString;
        }
    }


    public class GetUserRatingResult : RequestResult<SELTANEXHttpResponseGetUserRating>
    {
        public GetUserRatingResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseGetUserRating GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseGetUserRating(httpResponse);
        }
    }
}
