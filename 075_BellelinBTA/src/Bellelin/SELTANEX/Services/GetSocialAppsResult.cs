/*
 * Pairs request parameters and a result wrapper for the social apps call. The parameters class
 * only forwards its network-type parameters to the base, so query and body are built there, and
 * the result turns the raw HttpResponse into a SELTANEXHttpResponseGetSocialApps.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;


    public class GetSocialAppsRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetSocialAppsRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

    }


    public class GetSocialAppsResult : RequestResult<SELTANEXHttpResponseGetSocialApps>
    {
        public GetSocialAppsResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseGetSocialApps GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseGetSocialApps(httpResponse);
        }
    }
}
