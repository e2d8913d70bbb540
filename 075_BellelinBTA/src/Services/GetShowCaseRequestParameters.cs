/*
 * Builds a query-only showcase request, leaving the body to the base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetShowCaseRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetShowCaseRequestParameters()
        {
        }
        public GetShowCaseRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        /// <summary>
        /// Appends showcase type, detail level, EPG detail level, the extended-rating-code
        /// exclusion, content types and, last, language onto the base parameters. The order of
        /// these calls is the order of keys in the result.
        /// </summary>
        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            queryString = AddShowcaseTypeToQueryString(queryString);
            queryString = AddDetailLevelToQueryString(queryString);
            queryString = AddDetailLevelEpgPToQueryString(queryString);
            queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);
            queryString = AddContentTypesToQueryString(queryString);

            return AddLanguageToQueryString(queryString);
        }
    }
}
