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
        /// Adds the showcase type, both detail levels, rating exclusions and content types, with
        /// language last.
        /// </summary>
        public override string ToQueryString()
        {
            string text = base.ToQueryString();
            text = AddShowcaseTypeToQueryString(text);
            text = AddDetailLevelToQueryString(text);
            text = AddDetailLevelEpgPToQueryString(text);
            text = AddExcludeExtendedRatingCodesToQueryString(text);
            text = AddContentTypesToQueryString(text);

            return AddLanguageToQueryString(text);
        }
    }
}
