/*
 * Prepares and wraps the social networks call: the parameters class appends user identifiers to
 * the base query string, and the result class supplies SELTANEXHttpResponseGetSocialNetworks as
 * the typed view of the raw HttpResponse.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;


    public class GetSocialNetworksRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetSocialNetworksRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }


        public override string ToQueryString()
        {
            // The base string is built first, so the uids are added after whatever the base class
            // contributes.
            var queryString = base.ToQueryString();

            queryString = AddUidsToQueryString(queryString);
            return queryString;
        }
    }


    public class GetSocialNetworksResult : RequestResult<SELTANEXHttpResponseGetSocialNetworks>
    {
        public GetSocialNetworksResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseGetSocialNetworks GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseGetSocialNetworks(httpResponse);
        }
    }
}
