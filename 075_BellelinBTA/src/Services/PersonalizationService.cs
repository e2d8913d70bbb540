/*
 * Builds the profile-wizard request and wraps its response. GetProfileWizardRequestParameters
 * extends the base query string with limit and language. GetProfileWizardResult passes the raw
 * HTTP response to BTAHttpResponseGetProfileWizard through the base-constructor hook.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetProfileWizard : BTABaseHttpResponse<BTAResponseGetProfileWizard>
    {
        public BTAHttpResponseGetProfileWizard(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }

    public class GetProfileWizardRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetProfileWizardRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        /// <summary>
        /// Starts from the base query, then passes the string through each helper in turn. Each
        /// helper returns the updated string, so the limit step runs before the language step.
        /// </summary>
        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();

            queryString = AddLimitToQueryString(queryString);
            queryString = AddLanguageToQueryString(queryString);

            return queryString;
        }
    }

    public class GetProfileWizardResult : RequestResult<BTAHttpResponseGetProfileWizard>
    {
        public GetProfileWizardResult(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }

        protected override BTAHttpResponseGetProfileWizard GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetProfileWizard(httpResponse);
        }
    }
}
